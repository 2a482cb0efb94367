using System;
using System.IO;

namespace MyVerticalColorPicker
{
    /// <summary>
    /// Implements common general operations that manipulate
    /// files on the file system.
    /// </summary>
    public class AppFileOperations
    {
        /// <summary>
        /// Stores an appropriate response (such as an error
        /// or a successs message) from a method that creates
        /// a text file filled with the supplied content.
        /// </summary>
        private string _error;

        /// <summary>
        /// Initializes the _error to an empty string.
        /// </summary>
        public AppFileOperations()
        {
            _error = String.Empty;
        }

        /// <summary>
        /// Creates a text file at the given path on
        /// the file system.
        /// </summary>
        /// <param name="filePath">
        /// Contains the path of the file to be created.
        /// </param>
        /// <param name="content">
        /// Contains content to be used to fill the new file.
        /// </param>
        /// <returns>
        /// Returns true if the file was successfully created and
        /// filled with the content; false otherwise.
        /// </returns>
        public bool CreateTextFile(String filePath, String content)
        {
            // Creates any missing parent directories, then writes the file. A plain file name has
            // no directory part and is written in the current folder. On failure it returns
            // false and Error holds the message. Error is not cleared on success, so it may still
            // hold an earlier message.
            try
            {
                string folder = System.IO.Path.GetDirectoryName(filePath);
                if (!String.IsNullOrEmpty(folder) && !System.IO.Directory.Exists(folder))
                {
                    System.IO.Directory.CreateDirectory(folder);
                }
                // With append set to false, an existing file is overwritten. This constructor
                // writes UTF-8 without a byte order mark.
                StreamWriter sw = new StreamWriter(filePath, false);
                sw.Write(content);
                sw.Close();
            }
            catch(Exception ex)
            {
                _error = "Could not create file with given content because "
                    + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Stores an appropriate response (such as an error
        /// or a successs message) from a method that creates
        /// a text file filled with the supplied content.
        /// </summary>
        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }
    }
}
