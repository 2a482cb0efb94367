/*
 * Wraps a MouseEventArgs by copying its button, clicks, position and wheel delta, and adds a
 * settable IsButtonUp flag that starts false.
 */
using System.Windows.Forms;

namespace MyVerticalColorPicker.Operations
{
    public class AppMouseEventArgsExtended : MouseEventArgs
    {
        private bool _bIsButtonUp;
        public AppMouseEventArgsExtended(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
           
        }
        public bool IsButtonUp
        {
            get { return _bIsButtonUp; }
            set { _bIsButtonUp = value; }
        }
    }
}
