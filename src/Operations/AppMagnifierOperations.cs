/*
 * Runs a magnifier window from a polling loop that other code steers through public properties.
 * Run creates the magnifier form, hides it and initializes it. Every few milliseconds it then
 * pumps messages, and while BMagnifierShowing is true it passes the latest Sender and
 * ObjMouseEventArgs to the form whenever X, Y, Clicks or ButtonIsUp has changed since the last
 * pass. Setting BStopMagnifierForm ends the loop, after which BAfterFinally is true.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MyVerticalColorPicker.Operations
{
    /// <summary>
    /// Size
    /// </summary>
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    public class AppMagnifierOperations : AppGeneralOperations
    {
        private frmMagnifierForm magnifierForm;
        private int x;
        private int y;
        private int clicks;
        private bool buttonIsUp;
        /// <summary>
        /// The last_* fields hold the values from the last forwarded mouse activity; comparing them
        /// with the current fields decides whether the form gets another MouseActivity call.
        /// </summary>
        private int last_x;
        private int last_y;
        private int last_clicks;
        private bool last_buttonIsUp;
        /// <summary>
        /// While this is true the loop skips its work, so a caller can set X, Y, Clicks, ButtonIsUp
        /// and the event arguments together without a half-updated set being forwarded.
        /// </summary>
        private bool _settingXAndY;

        frmMain _frmMain;
        private bool _bMagnifierShowing;
        object sender;
        System.Windows.Forms.MouseEventArgs _objMouseEventArgs;
        bool _bMagnifierFormShownOnce;
        private bool _bStopMagnifierForm;
        private bool _bAfterFinally;
        private bool _bToolTipsActive;

        /// <summary>
        /// Both stop flags start false, so Run's loop keeps going until BStopMagnifierForm is set,
        /// and the form's first reveal still makes its one-time Show call.
        /// </summary>
        public AppMagnifierOperations()
        {
            SettingXAndY = false;
            BMagnifierFormShownOnce = false;
            _bStopMagnifierForm = false;
            _bAfterFinally = false;
        }

        public void SignalMainForm(string errorResponse
            , string instruction, Object result)
        {
            try
            {
                // Invoke runs the main form's delegate on the thread that owns its handle and
                // waits for it to return; any exception is discarded, so the caller gets no sign
                // of failure.
                _frmMain.Invoke(_frmMain._dlgDelegateColorGrabbed, new Object[] {errorResponse
                    , instruction, result});
            }
            catch (Exception)
            {
            }
        }

        public void Run()
        {
            try
            {
                {
                    // Showing and then hiding the form creates its window but leaves it invisible
                    // until BMagnifierShowing turns true.
                    magnifierForm = new frmMagnifierForm(_frmMain);
                    magnifierForm.MagnifierOperations = this;
                    magnifierForm.Show();
                    magnifierForm.BringToFront();
                    magnifierForm.TopMost = true;
                    magnifierForm.BringToFront();
                    magnifierForm.Visible = false;
                    if (!magnifierForm.InitializeForm())
                    {
                        // On failure the loop never starts, but the finally block still sets
                        // BAfterFinally.
                        MessageBox.Show("Could not initialize magnifier form because " + magnifierForm.Error, AppCurrentContext.GetInstance().ProgramName);
                        return;
                    }
                    while (!this._bStopMagnifierForm)
                    {
                        // DoEvents processes pending window messages, and the 4 ms sleep keeps the
                        // poll from spinning at full speed.
                        Application.DoEvents();
                        Thread.Sleep(4);
                        Application.DoEvents();
                        if (this.SettingXAndY)
                        {
                            continue;
                        }
                        if (this.BMagnifierShowing)
                        {
                            magnifierForm.TopMost = true;
                            // For example, if X changes from 100 to 101 while last_x is 100, the
                            // activity is forwarded and last_x becomes 101; the next tick sees
                            // equal values and forwards nothing.
                            if ((this.x != this.last_x) || (this.y != this.last_y) ||
                                (this.clicks != this.last_clicks)
                                || (this.buttonIsUp != this.last_buttonIsUp))
                            {
                                // The last_* values are updated only after a forward, so a change
                                // seen while Sender or the event arguments are null is tried again
                                // on later ticks.
                                if (this.sender != null &&
                                    this._objMouseEventArgs != null)
                                {
                                    magnifierForm.MouseActivity(this.sender
                                        , this._objMouseEventArgs);
                                    magnifierForm.TopMost = true;
                                    this.last_x = this.x;
                                    this.last_y = this.y;
                                    this.last_clicks = this.clicks;
                                    this.last_buttonIsUp = this.buttonIsUp;

                                }
                            }
                            if (!magnifierForm.Visible)
                            {
                                // The extra Show call happens only the first time the form is
                                // revealed; later reveals only set Visible.
                                if (!this._bMagnifierFormShownOnce)
                                {
                                    magnifierForm.Show();
                                    magnifierForm.BringToFront();
                                    magnifierForm.TopMost = true;
                                    this._bMagnifierFormShownOnce = true;
                                }
                                magnifierForm.Visible = true;
                                magnifierForm.BringToFront();
                                magnifierForm.TopMost = true;
                            }
                        }
                        else
                        {
                            if (magnifierForm.Visible)
                            {
                                magnifierForm.Visible = false;
                                magnifierForm.TopMost = true;
                            }
                        }
                        Application.DoEvents();
                    } //end while
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs however Run ends, including the early return and swallowed exceptions,
                // so other code can poll BAfterFinally to learn that the loop has finished.
                _bAfterFinally = true;
            }
        }

        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        public bool BMagnifierShowing
        {
            get { return _bMagnifierShowing; }
            set { _bMagnifierShowing = value; }
        }

        public bool SettingXAndY
        {
            get { return _settingXAndY; }
            set { _settingXAndY = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public System.Windows.Forms.MouseEventArgs ObjMouseEventArgs
        {
            get { return _objMouseEventArgs; }
            set { _objMouseEventArgs = value; }
        }

        public object Sender
        {
            get { return sender; }
            set { sender = value; }
        }

        public bool BMagnifierFormShownOnce
        {
            get { return _bMagnifierFormShownOnce; }
            set { _bMagnifierFormShownOnce = value; }
        }

        public bool BStopMagnifierForm
        {
            get { return _bStopMagnifierForm; }
            set { _bStopMagnifierForm = value; }
        }

        public bool BAfterFinally
        {
            get { return _bAfterFinally; }
            set { _bAfterFinally = value; }
        }

        public bool MagnifierWindowVisible
        {
            get
            {
                // This reads the form created by Run, so it throws NullReferenceException if read
                // before Run has assigned it.
                return magnifierForm.Visible;
            }
        }

        public bool BToolTipsActive
        {
            get { return _bToolTipsActive; }
            set { _bToolTipsActive = value; }
        }

        public int Clicks
        {
            get { return clicks; }
            set { clicks = value; }
        }

        public bool ButtonIsUp
        {
            get { return buttonIsUp; }
            set { buttonIsUp = value; }
        }

    }
}
