using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MyVerticalColorPicker.Operations
{
    /// <summary>
    /// Follows the mouse anywhere on the screen by reading Control.MousePosition and
    /// Control.MouseButtons on a thread-pool timer, so it needs no native hook and no message loop.
    /// Each change of position or buttons raises OnMouseActivity with an AppMouseEventArgsExtended
    /// in screen coordinates. The keyboard is not followed.
    /// </summary>
    public class AppHookOperations
    {
        public event MouseEventHandler OnMouseActivity;
        private System.Threading.Timer _mouseTimer;
        private Point _lastPosition;
        private MouseButtons _lastButtons;

        public AppHookOperations(bool installMouseHook, bool installKeyboardHook)
        {
            if (installMouseHook)
            {
                _mouseTimer = new System.Threading.Timer(MouseTimer_Tick, null, 0, 10);
            }
        }

        /// <summary>
        /// Stops following the mouse when uninstallMouseHook is true. The other two arguments have
        /// nothing to act on.
        /// </summary>
        public void Stop(bool uninstallMouseHook, bool uninstallKeyboardHook, bool throwExceptions)
        {
            if (uninstallMouseHook && _mouseTimer != null)
            {
                _mouseTimer.Dispose();
                _mouseTimer = null;
            }
        }

        /// <summary>
        /// A release reports the buttons that went up, with IsButtonUp set; otherwise Button holds
        /// the buttons that are down. Clicks is 1 when Button holds any button. The lock keeps two
        /// overlapping ticks from reporting the same change twice.
        /// </summary>
        private void MouseTimer_Tick(object state)
        {
            lock (this)
            {
                Point position = Control.MousePosition;
                MouseButtons buttons = Control.MouseButtons;
                if (position == _lastPosition && buttons == _lastButtons)
                {
                    return;
                }
                MouseButtons released = _lastButtons & ~buttons;
                MouseButtons button = released != MouseButtons.None ? released : buttons;
                _lastPosition = position;
                _lastButtons = buttons;
                AppMouseEventArgsExtended e = new AppMouseEventArgsExtended(new MouseEventArgs(button
                    , button == MouseButtons.None ? 0 : 1, position.X, position.Y, 0));
                e.IsButtonUp = released != MouseButtons.None;
                if (OnMouseActivity != null) OnMouseActivity(this, e);
            }
        }
    }
}
