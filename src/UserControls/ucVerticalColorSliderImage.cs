using System;
using System.Drawing;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker.UserControls
{
    /// <summary>
    /// A vertical strip of one channel, its top the highest value (H 1 or 255) and its bottom 0,
    /// with a marker on both sides at the current value. Pressing or dragging the left button
    /// sets that channel and raises Scroll; setting RGB or HSL from code does not.
    /// </summary>
    public class ucVerticalColorSliderImage : UserControl
    {
        public enum eDrawStyle { Hue, Red, Green, Blue }

        /// <summary>
        /// Width of the margin on each side that holds the marker.
        /// </summary>
        private const int MARKER_WIDTH = 8;

        private eDrawStyle _drawStyle = eDrawStyle.Hue;
        private AppColorOperations.HSL _hsl = new AppColorOperations.HSL();
        private Color _rgb = Color.Black;

        /// <summary>
        /// Hides UserControl's own Scroll; raised only by the mouse, after RGB and HSL hold the new value.
        /// </summary>
        public new event EventHandler Scroll;

        public ucVerticalColorSliderImage()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public eDrawStyle DrawStyle
        {
            get { return _drawStyle; }
            set { _drawStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Setting it also sets RGB.
        /// </summary>
        public AppColorOperations.HSL HSL
        {
            get { return _hsl; }
            set
            {
                _hsl = value;
                _rgb = AppColorOperations.HSL_to_RGB(value);
                Invalidate();
            }
        }

        /// <summary>
        /// Setting it also sets HSL.
        /// </summary>
        public Color RGB
        {
            get { return _rgb; }
            set
            {
                _rgb = value;
                _hsl = AppColorOperations.RGB_to_HSL(value);
                Invalidate();
            }
        }

        /// <summary>
        /// The colour drawn at value v (0 to 1): for Hue, hue v at the current S and L; otherwise
        /// the channel alone at v * 255.
        /// </summary>
        private Color ColorAt(double v)
        {
            int c = (int)Math.Round(v * 255);
            switch (_drawStyle)
            {
                case eDrawStyle.Red: return Color.FromArgb(c, 0, 0);
                case eDrawStyle.Green: return Color.FromArgb(0, c, 0);
                case eDrawStyle.Blue: return Color.FromArgb(0, 0, c);
                default: return AppColorOperations.HSL_to_RGB(new AppColorOperations.HSL { H = v, S = _hsl.S, L = _hsl.L });
            }
        }

        /// <summary>
        /// The current value of this slider's channel, 0 to 1.
        /// </summary>
        private double Value
        {
            get
            {
                switch (_drawStyle)
                {
                    case eDrawStyle.Red: return _rgb.R / 255.0;
                    case eDrawStyle.Green: return _rgb.G / 255.0;
                    case eDrawStyle.Blue: return _rgb.B / 255.0;
                    default: return _hsl.H;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int bottom = Math.Max(Height - 1, 1);
            using (Pen pen = new Pen(Color.Black))
            {
                for (int y = 0; y < Height; y++)
                {
                    pen.Color = ColorAt(1 - (double)y / bottom);
                    e.Graphics.DrawLine(pen, MARKER_WIDTH, y, Width - MARKER_WIDTH - 1, y);
                }
            }

            int markerY = (int)Math.Round((1 - Value) * bottom);
            e.Graphics.FillPolygon(Brushes.Black, new Point[] { new Point(0, markerY - 5), new Point(MARKER_WIDTH - 1, markerY), new Point(0, markerY + 5) });
            e.Graphics.FillPolygon(Brushes.Black, new Point[] { new Point(Width - 1, markerY - 5), new Point(Width - MARKER_WIDTH, markerY), new Point(Width - 1, markerY + 5) });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                SetValueFromPointer(e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                SetValueFromPointer(e.Y);
        }

        /// <summary>
        /// Sets this slider's channel to the value at height y (clamped to the strip), then raises Scroll.
        /// </summary>
        private void SetValueFromPointer(int y)
        {
            double v = Math.Min(1, Math.Max(0, 1 - (double)y / Math.Max(Height - 1, 1)));
            int c = (int)Math.Round(v * 255);
            switch (_drawStyle)
            {
                case eDrawStyle.Red: RGB = Color.FromArgb(c, _rgb.G, _rgb.B); break;
                case eDrawStyle.Green: RGB = Color.FromArgb(_rgb.R, c, _rgb.B); break;
                case eDrawStyle.Blue: RGB = Color.FromArgb(_rgb.R, _rgb.G, c); break;
                default: HSL = new AppColorOperations.HSL { H = v, S = _hsl.S, L = _hsl.L }; break;
            }

            if (Scroll != null)
                Scroll(this, new EventArgs());
        }
    }
}
