/*
 * Keeps one translucent, borderless, always-on-top black form as a shared overlay that callers
 * place and size through static methods. Show creates the form on first use. Before that, Hide,
 * Resize and Move do nothing, and GetLocation and GetSize return zero values.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
    public class Outline : Form
    {
        private static Outline outline;

        public Outline()
        {
            this.SuspendLayout();
            // A zero client size keeps the new form from covering anything until Show gives it a
            // size.
            this.ClientSize = new System.Drawing.Size(0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.BackColor = Color.Black;
            this.Opacity = 0.4;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.ControlBox = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public static void Show(Point location, Size size)
        {
            if (outline == null)
            {
                outline = new Outline();
                // The first call shows the form before placing it; later calls move it, resize it
                // and show it again.
                outline.Show();
            }
            outline.Location = location;
            outline.Size = size;
            outline.Show();
        }

        public static void Hide()
        {
            // The cast calls the instance Hide inherited from Control; an uncast outline.Hide()
            // here would resolve to this static method instead.
            if (outline != null)
            {
                ((Control)outline).Hide();
            }
        }

        public static void Resize(Size size)
        {
            if (outline != null)
            {
                outline.Size = size;
            }
        }

        public static void Move(Point point)
        {
            if (outline != null)
            {
                outline.Location = point;
            }
        }

        public static Point GetLocation()
        {
            if (outline != null)
            {
                return outline.Location;
            }
            return new Point(0, 0);
        }

        public static Size GetSize()
        {
            if (outline != null)
            {
                return outline.Size;
            }
            return new Size(0, 0);
        }
    }
}
