using System;
using System.Collections.Generic;

namespace MyVerticalColorPicker
{
    /// <summary>
    /// Stores a collection of colors with associated information such as
    /// the name of the palette and the date when the collection
    /// was created.
    /// </summary>
    public class AppColorPalette
    {
        /// <summary>
        /// Stores the palette name for the collection of colors.
        /// </summary>
        private string paletteName;

        /// <summary>
        /// Stores the palette description for the collection of colors.
        /// </summary>
        private string paletteDescription;

        /// <summary>
        /// Stores the name of the palette file that contains exactly the
        /// same information stored by this object.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Stores the date the palette was added to this object.
        /// </summary>
        private string dateAdded;

        /// <summary>
        /// Stores the collection of RGB colors.
        /// </summary>
        private List<AppRGBColor> colors;

        /// <summary>
        /// Stores a unique ID to this object.
        /// </summary>
        private string guid;

        /// <summary>
        /// Constructor
        /// Initializes parameters.
        /// </summary>
        public AppColorPalette()
        {
            // Each field starts non-null, so a new palette can be listed without further setup.
            paletteName = String.Empty;
            paletteDescription = String.Empty;
            fileName = String.Empty;
            // The date is captured at construction, not when the palette is listed, and is stored
            // as text in the current culture's format.
            dateAdded = System.DateTime.Now.ToString();
            // Colors starts empty, so Colors.Count is 0 for a new palette.
            colors = new List<AppRGBColor>();
            // A fresh Guid makes separately built palettes distinct in list matching unless Guid
            // is later set. Guid.ToString yields lowercase hex with hyphens, and list matching
            // uppercases both sides before comparing.
            this.guid = System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Gets or sets the name of the collection of colors.
        /// </summary>
        public string PaletteName
        {
            get { return paletteName; }
            set { paletteName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the file that has been
        /// loaded or that has been saved.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Gets or sets the date the palette was added.
        /// </summary>
        public string DateAdded
        {
            get { return dateAdded; }
            set { dateAdded = value; }
        }

        /// <summary>
        /// Gets or sets a list of colors.
        /// </summary>
        public List<AppRGBColor> Colors
        {
            get { return colors; }
            set { colors = value; }
        }

        /// <summary>
        /// Gets or sets the unique ID of this object.
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// Gets or sets the description associated with the
        /// palette name.
        /// </summary>
        public string PaletteDescription
        {
            get { return paletteDescription; }
            set { paletteDescription = value; }
        }
    }
}
