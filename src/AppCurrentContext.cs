/*
 * Holds application-wide settings and services in one lazily created instance: the program name,
 * color-item size, highlight color, the working and palette folders under the roaming
 * application-data folder, and the mouse grabber. The private constructor sets the defaults and
 * tries to create the palette folder, so that folder is made during the first GetInstance call.
 * CreateAndStartMouseGrabber stores a new grabber on the shared instance and starts its thread,
 * and any failure ends up in the grabber's Error field for the caller to read. The tooltip helpers
 * wrap long text and show it centred on a control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;
using System.Threading;
using System.Text;

namespace MyVerticalColorPicker
{

    // App Current Context. Singleton instance.

    public class AppCurrentContext
    {
        private string _programName;
        private Color _colorHiLiteColor;
        private AppMouseGrabber _appMouseGrabber;
        private bool _mouseTrappedMagnifier;
        /// <summary>
        /// The single shared instance, created on the first GetInstance call; the only assignment
        /// to it is in GetInstance.
        /// </summary>
        private static AppCurrentContext _appCurrentInstance;
        private string _sWorkingFolder;
        private string _sFolderAddOns;
        private string _sFolderColorPalettes;
        /// <summary>
        /// Width and height of one color item; both start at 60.
        /// </summary>
        private int _colorItemWidth;
        private int _colorItemHeight;

        private AppCurrentContext()
        {
            _colorItemWidth = 60;
            _colorItemHeight = 60;
            _programName = "My Vertical Color Picker";
            //here goes the folder path!
            _sFolderAddOns = @"\GarmeDor\MyVerticalColorPicker";
            // Plain concatenation joins the two parts because the subfolder string starts with a
            // backslash, which Path.Combine would treat as a rooted path and return on its own.
            this._sWorkingFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + _sFolderAddOns;

            _sFolderColorPalettes = Path.Combine(_sWorkingFolder,"ColorPalettes");
            // CreateDirectory also creates the missing working folder above the palette folder. A
            // failure only shows a message box, so construction still completes and keeps the
            // palette path even if the folder does not exist.
            if (!Directory.Exists(_sFolderColorPalettes))
            {
                try
                {
                    Directory.CreateDirectory(_sFolderColorPalettes);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Could not create color palette folder because " + exc.Message);
                }
            }
            _colorHiLiteColor = Color.Black;
            _mouseTrappedMagnifier = false;
        }

        /// <summary>
        /// Creates the instance on the first call, and every later call returns that same object.
        /// </summary>
        public static AppCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppCurrentContext();
            }
            return _appCurrentInstance;
        }

        /// <summary>
        /// Shows toolTipString, wrapped by GetTextForToolTip, in white on red. The anchor is half
        /// the control's width and height, which is its centre in client coordinates, and the tip
        /// stays for presence milliseconds.
        /// </summary>
        public void ShowToolTipForControl(ToolTip toolTip1, String toolTipString, Control control,int presence)
        {
            String toolTipText = GetTextForToolTip(toolTipString);
            int halfWidth = control.Width / 2;
            int halfHeight = control.Height / 2;
            //The Show method takes a string to display and a
            //point (at which the tooltip will be displayed).  The latter
            //can either be defined using a Point struct 
            //or using two integers. The latter is used here.
            toolTip1.BackColor = Color.Red;
            toolTip1.ForeColor = Color.White;
            toolTip1.Show(toolTipText, control, halfWidth, halfHeight, presence);
        }

        /// <summary>
        /// Copies str one character at a time and inserts AppDefs.NEWLINE after a space at or past
        /// every 65th index, so lines break at word boundaries near 65 characters. Index 0 is
        /// skipped, an empty string returns empty, and str must not be null.
        /// </summary>
        public string GetTextForToolTip(String str)
        {
            if (str.Equals(String.Empty))
            {
                return "";
            }
            int i = 0;
            StringBuilder stringBuilder = new StringBuilder();

            bool requiresChopping = false;

            for (i = 0; i < str.Length; i++)
            {
                stringBuilder.Append(str[i]);
                if (requiresChopping)
                {
                    if (str[i].Equals(' ') || (str[i].Equals(" ")))
                    {
                        stringBuilder.Append(AppDefs.NEWLINE);
                        requiresChopping = false;
                    }
                }
                // Example: if index 65 holds a letter, requiresChopping is set and the break goes
                // after the next space, say at index 70; if index 130 is a space, the break
                // follows it directly.
                if (i != 0 && (i % 65) == 0)
                {
                    if ((str[i].Equals(' ')) || (str[i].Equals(" ")))
                    {
                        stringBuilder.Append(AppDefs.NEWLINE);
                        requiresChopping = false;
                    }
                    else
                    {
                        requiresChopping = true;
                    }
                }
            }
            return stringBuilder.ToString();
        }

        public void CreateAndStartMouseGrabber()
        {
            // The grabber is stored on the shared instance before it starts, so code reading
            // MouseGrabber sees the new object.
            AppCurrentContext.GetInstance().MouseGrabber = new AppMouseGrabber();
            try
            {
                AppCurrentContext.GetInstance().MouseGrabber.Setup();
                // Setup returns as soon as the thread starts; the 700 ms pause gives Run time to
                // create the hook and set SuccessfulMouseGrab or Error before the caller reads
                // them.
                Thread.Sleep(700);
            }
            catch (Exception exc)
            {
                // The grab has not succeeded, so the caller shows this reason.
                AppCurrentContext.GetInstance().MouseGrabber.Error = exc.Message;
            }
        }

        public String ProgramName
        {
            get { return _programName; }
            set { _programName = value; }
        }

        public String SWorkingFolder
        {
            get { return this._sWorkingFolder; }
            set { this._sWorkingFolder = value; }
        }

        public String FolderColorPalettes
        {
            get { return _sFolderColorPalettes; }
            set { _sFolderColorPalettes = value; }
        }

        public int ColorItemWidth
        {
            get { return _colorItemWidth; }
            set { _colorItemWidth = value; }
        }

        public int ColorItemHeight
        {
            get { return _colorItemHeight; }
            set { _colorItemHeight = value; }
        }

        public Color HiLiteColor
        {
            get { return _colorHiLiteColor; }
            set { _colorHiLiteColor = value; }
        }

        public bool MouseTrappedMagnifier
        {
            get { return this._mouseTrappedMagnifier; }
            set { this._mouseTrappedMagnifier = value; }
        }

        public AppMouseGrabber MouseGrabber
        {
            get { return this._appMouseGrabber; }
            set { this._appMouseGrabber = value; }
        }
    }
}
