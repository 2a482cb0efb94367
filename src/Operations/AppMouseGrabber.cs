/*
 * Runs a mouse hook on its own thread and relays the hook's mouse events to subscribers of
 * OnMouseActivityX. Setup starts the thread. Run creates the hook and records either success or
 * the exception message in Error, then pumps messages until another thread sets StopMouseGrabber,
 * after which it stops the hook. The success flag and Error are how the starting thread learns
 * whether the hook was installed.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MyVerticalColorPicker.Operations
{
    public class AppMouseGrabber
    {
        private bool _successfulMouseGrab;
        public string Error;
        private Thread myThread;
        private bool _stopMouseGrabber;
        public event MouseEventHandler OnMouseActivityX;
        private AppHookOperations _mouseHook;
        private int _x;
        private int _y;
        private MouseEventArgs _mouseEventArgs;

        public AppMouseGrabber()
        {
            this._stopMouseGrabber = false;
            this._successfulMouseGrab = false;
            this.Error = String.Empty;
        }

        public void Run()
        {
            try
            {
                _mouseHook = new AppHookOperations(true, false);
                _successfulMouseGrab = true;
                // The handler is attached only after the hook object exists, so a failing
                // constructor leaves nothing subscribed.
                this._mouseHook.OnMouseActivity += new MouseEventHandler(MouseActivity_GetMouseState);
            }
            catch (Exception exc)
            {
                _successfulMouseGrab = false;
                Error = exc.Message;
            }

            if (!_successfulMouseGrab)
            {
                return;
            }
            // DoEvents keeps this thread's message queue serviced while the hook is active, and
            // the 1 ms sleep keeps the loop from spinning a core. Setting StopMouseGrabber to true
            // is the only way out of the loop.
            while (!this._stopMouseGrabber)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(1);
            }
            try
            {
                // Failures while stopping the hook are ignored, so Run ends without throwing.
                _mouseHook.Stop(true, false, false);
            }
            catch 
            {

            }
        }

        public void Setup( )
        {
            myThread = new Thread(new ThreadStart(this.Run));
            // A fresh GUID suffix keeps thread names distinct when several grabbers are created.
            myThread.Name = "Mouse Grabber"+Guid.NewGuid().ToString();
            myThread.Start( );
        }

        public void MouseActivity_GetMouseState(object sender, MouseEventArgs e)
        {
            try
            {
                // Exceptions thrown by subscribers are discarded here and never reach the hook
                // that raised the event.
                if (OnMouseActivityX != null) OnMouseActivityX(sender, e);
            }
            catch
            {
            }
        }

        public bool StopMouseGrabber
        {
            get { return this._stopMouseGrabber; }
            set { this._stopMouseGrabber = value; }
        }

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        public MouseEventArgs MouseEventArgs
        {
            get { return _mouseEventArgs; }
            set { _mouseEventArgs = value; }
        }

        public bool SuccessfulMouseGrab
        {
            get { return this._successfulMouseGrab; }
            set { this._successfulMouseGrab = value; }
        }
    }
}
