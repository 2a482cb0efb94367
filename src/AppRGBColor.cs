using System;

namespace MyVerticalColorPicker
{
    /// <summary>
    /// Class AppRGBColor encapsulates the red, green, and
    /// blue components of a color.
    /// </summary>
    public class AppRGBColor
    {
        /// <summary>
        /// The components are not range-checked. Callers must keep each one within 0 to 255.
        /// </summary>
        private int r;
        private int g;
        private int b;
        private System.Drawing.Point controlPosition;
        private System.Drawing.Size controlSize;
        private string itemKey;
        private string itemDescription;

        /// <summary>
        /// Constructor
        /// Initializes parameters.
        /// </summary>
        public AppRGBColor()
        {
            // A new instance is white (255, 255, 255), with zero position and size and an empty
            // key and description.
            r = 255;
            g = 255;
            b = 255;
            controlPosition = new System.Drawing.Point(0, 0);
            controlSize = new System.Drawing.Size(0, 0);
            itemKey = String.Empty;
            itemDescription = String.Empty;
        }

        /// <summary>
        /// Returns a copy of this object.
        /// </summary>
        /// <returns>
        /// Returns a copy of this object.
        /// </returns>
        public AppRGBColor GetCopy()
        {
            // The copy shares nothing that can change. Point and Size are structs and strings are
            // immutable, so edits to the copy never reach this object.
            AppRGBColor to = new AppRGBColor();
            to.R = R;
            to.G = G;
            to.B = B;
            to.ControlPosition = new System.Drawing.Point(
                this.controlPosition.X
                , this.controlPosition.Y);
            to.ControlSize = new System.Drawing.Size(
                this.controlSize.Width
                , this.controlSize.Height);
            to.ItemKey = this.ItemKey;
            to.ItemDescription = this.ItemDescription;
            return to;
        }

        /// <summary>
        /// Returns a copy of the supplied object.
        /// </summary>
        /// <param name="rgbColor">
        /// Contains the object to be copied.
        /// </param>
        /// <returns>
        /// Returns a copy of rgbColor.
        /// </returns>
        public AppRGBColor GetCopy(AppRGBColor rgbColor)
        {
            // Copies rgbColor, not this instance, which stays untouched. Throws
            // NullReferenceException if rgbColor is null, since no check is made.
            AppRGBColor to = new AppRGBColor();
            to.R = rgbColor.R;
            to.G = rgbColor.G;
            to.B = rgbColor.B;
            to.ControlPosition = new System.Drawing.Point(
                rgbColor.ControlPosition.X
                , rgbColor.ControlPosition.Y);
            to.ControlSize = new System.Drawing.Size(
                rgbColor.ControlSize.Width
                , rgbColor.ControlSize.Height);
            to.ItemKey = rgbColor.ItemKey;
            to.ItemDescription = rgbColor.ItemDescription;
            return to;
        }

        /// <summary>
        /// Gets or sets the red component of the color.
        /// </summary>
        public int R
        {
            get { return r; }
            set { r = value; }
        }

        /// <summary>
        /// Gets or sets the green component of the color.
        /// </summary>
        public int G
        {
            get { return g; }
            set { g = value; }
        }

        /// <summary>
        /// Gets or sets the blue component of the color.
        /// </summary>
        public int B
        {
            get { return b; }
            set { b = value; }
        }

        /// <summary>
        /// Gets or sets the position of the control circle in
        /// the form.
        /// </summary>
        public System.Drawing.Point ControlPosition
        {
            get { return controlPosition; }
            set { controlPosition = value; }
        }

        /// <summary>
        /// Gets or sets the size of the control circle in the
        /// form.
        /// </summary>
        public System.Drawing.Size ControlSize
        {
            get { return controlSize; }
            set { controlSize = value; }
        }

        /// <summary>
        /// Gets or sets the key of the color.
        /// </summary>
        public String ItemKey
        {
            get { return itemKey; }
            set { itemKey = value; }
        }

        /// <summary>
        /// Gets or sets the description of the color.
        /// </summary>
        public String ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }
    }
}
