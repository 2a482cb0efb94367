using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker
{
    public partial class frmMagnifierForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled by InitializeForm when it returns false.
        /// </summary>
        public string Error = String.Empty;
        /// <summary>
        /// Windows message sent when the session is ending (logoff or shutdown).
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x11;
        /// <summary>
        /// Static, so it is shared by every instance of this form.
        /// </summary>
        private static bool systemShutdown = false;

        #region Initialize Private Widgets / Variables

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;        
        private System.Windows.Forms.TrackBar trackBarZoom;
        private System.Windows.Forms.CheckBox chkMagnifierHiLite;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox picMagnifier;
        private System.Windows.Forms.Panel pnlColors;
        private System.Windows.Forms.Label lblCurrentRGBColor;
        private System.Windows.Forms.Panel pnlCurrentColor;
        private System.Windows.Forms.ImageList imageList2020;
        private System.Windows.Forms.Label lblPressControlToGrabColor;
 
        private int hiLiteShiftX, hiLiteShiftY;
        private int heightInZoomSteps;
        private int widthInZoomSteps;
        private int bmpMagnifyWidth, bmpMagnifyHeight;
        private float x, y;
        private Rectangle dest;
        private int w, h, offSetX, offSetY;
        private Graphics captureGraphics;
        private int zoomFactor, halfZoomFactor;
        private Bitmap bmpPixelUnderCursor;
        private Color colorUnderCursor;
        private Bitmap _bmpPickColor;
        private Color _colorPickColor;
        private bool _bDocumentComplete;
        private bool _bIsPickElementWithMouse;
        private bool _bIsElementLocked;
        private bool _bMagnifierOn;
        private Bitmap _bmpMagnifierCaptureFromDesktop, _bmpMagnifierDrawOnThis;
        private HtmlElement _lockedHtmlElement;
        private Graphics _graphicsShowMagnifier;
        private Pen _penToDraw;
        private bool _bAllowPaletteChanged;
        private string _sInitialDocumentSnapShot;
        private frmMain _frmMain;
        private AppMagnifierOperations _magnifierOperations;

        #endregion Initialize Private Widgets / Variables        

        #region Constructors

        /// <summary>
        /// Constructor.  Nothing special.
        /// </summary>
        public frmMagnifierForm(frmMain _frmMainParam)
        {
            /* Call Auto generated code */
            InitializeComponent();

            /* Set window reference */
            this._frmMain = _frmMainParam;            

            /* Initialize Widgets & Variables */
            _bDocumentComplete = false;
            _bIsPickElementWithMouse = false;
            _bIsElementLocked = false;
            _bMagnifierOn = false;
            _bAllowPaletteChanged = false;
            // Initial buffers match the picture box. MouseActivity resizes them later.
            _bmpMagnifierCaptureFromDesktop = new System.Drawing.Bitmap(picMagnifier.Width, picMagnifier.Height);
            _bmpMagnifierDrawOnThis = new System.Drawing.Bitmap(picMagnifier.Width, picMagnifier.Height);
            _penToDraw = new Pen(Color.Black, 1);
            this.TopMost = true;
        }

        /// <summary>
        /// Sets the title of the magnifier window.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = "Magnifier Window";
            }
            catch (Exception vException)
            {
                this.Error = "Could not initialize magnifier form because " + vException.Message;
                return false;
            }
            return true;
        }

        #endregion Constructors

        #region Event Handling Subroutines

        public void MouseActivity(Object sender, MouseEventArgs e)
        {
            // Any failure in a frame is swallowed, so the mouse handler never throws. That frame
            // is simply not redrawn.
            try
            {
                /* Grab the color of the pixel under the cursor */
                bmpPixelUnderCursor = AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, 0, 0, new System.Drawing.Size(1, 1));
                colorUnderCursor = bmpPixelUnderCursor.GetPixel(0, 0);
                bmpPixelUnderCursor.Dispose();

                /* Update current color */
                pnlCurrentColor.BackColor = colorUnderCursor;
                lblCurrentRGBColor.Text = "RGB: " + colorUnderCursor.R + "," + colorUnderCursor.G + "," + colorUnderCursor.B;

                /* Set the zoom factor */
                zoomFactor =  trackBarZoom.Value;
                // Integer halving, so an odd zoom rounds down (5 gives 2).
                halfZoomFactor = zoomFactor / 2;

                /* Do some error checking */
                if ((zoomFactor >= 2) && (picMagnifier.Width >= 1) && (picMagnifier.Height >= 1))
                {
                    /* Check if image dimensions can be resized */
                    if (_bmpMagnifierCaptureFromDesktop.Width != picMagnifier.Width 
                        || _bmpMagnifierCaptureFromDesktop.Height != picMagnifier.Height)
                    {
                        // Both buffers are rebuilt whenever the picture box has been resized, so
                        // capture and stretch always match its current size. The old draw buffer
                        // is still shown, so it is disposed once the new one replaces it.
                        _bmpMagnifierCaptureFromDesktop.Dispose();
                        _bmpMagnifierCaptureFromDesktop = 
                            new System.Drawing.Bitmap(picMagnifier.Width, picMagnifier.Height);
                        _bmpMagnifierDrawOnThis = 
                            new System.Drawing.Bitmap(picMagnifier.Width, picMagnifier.Height);
                    }
                    /* Initialize offset values */
                    offSetX = picMagnifier.Width / zoomFactor / 2;
                    offSetY = picMagnifier.Height / zoomFactor / 2;

                    /* Capture the image around the mouse cursor */
                    _bmpMagnifierCaptureFromDesktop.Dispose();
                    _bmpMagnifierCaptureFromDesktop = 
                        AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, offSetX, offSetY, 
                        new System.Drawing.Size(picMagnifier.Width, picMagnifier.Height));

                    /* Draw the captured image into the appropriate bitmap buffer */
                    captureGraphics = Graphics.FromImage(_bmpMagnifierCaptureFromDesktop);

                    /* Initialize appropriate values to stretch image */
                    using (captureGraphics)
                    {
                        dest = new Rectangle(0, 0, picMagnifier.Width, picMagnifier.Height);
                        // Only the top-left w x h source pixels are stretched over the whole box.
                        // Example: width 342 at zoom 4 takes 85 pixels, each drawn about 4 pixels
                        // wide.
                        w = picMagnifier.Width / zoomFactor;
                        h = picMagnifier.Height / zoomFactor;
                        x = picMagnifier.Left - (float)picMagnifier.Width / (2 * zoomFactor) + picMagnifier.Width / zoomFactor;
                        y = picMagnifier.Top - (float)picMagnifier.Height / (2 * zoomFactor) + picMagnifier.Height / zoomFactor;

                        bmpMagnifyWidth = _bmpMagnifierCaptureFromDesktop.Width;
                        bmpMagnifyHeight = _bmpMagnifierCaptureFromDesktop.Height;

                        /* Set up the "Stretch" Graphics object to draw */
                        _graphicsShowMagnifier = Graphics.FromImage(_bmpMagnifierDrawOnThis);
                        using (_graphicsShowMagnifier)
                        {
                            // Nearest-neighbour keeps each source pixel a sharp block instead of
                            // blending it with its neighbours.
                            _graphicsShowMagnifier.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;

                            /* Stretch the image, and draw it start at 0, 0 in the bitmap */
                            _graphicsShowMagnifier.DrawImage(_bmpMagnifierCaptureFromDesktop, dest, 0, 0, w, h, GraphicsUnit.Pixel);

                            /* Draw hi-lite location */
                            if (chkMagnifierHiLite.Checked)
                            {
                                hiLiteShiftX = 0;
                                hiLiteShiftY = 0;
                                // Counts how many source pixels fit across the buffer. If the
                                // count is even, the centre falls between two blocks and the
                                // square shifts by half a zoom step. If it is odd, it shifts a
                                // whole step. Example: height 126, zoom 4 gives 31, which is odd,
                                // so hiLiteShiftY = 4 and the square's top is 63 - 4 = 59.
                                heightInZoomSteps = bmpMagnifyHeight / zoomFactor;
                                widthInZoomSteps = bmpMagnifyWidth / zoomFactor;

                                if ((heightInZoomSteps % 2f) == 0f)
                                    hiLiteShiftY = halfZoomFactor;
                                else
                                    hiLiteShiftY = zoomFactor;

                                if ((widthInZoomSteps % 2f) == 0f)
                                    hiLiteShiftX = halfZoomFactor;
                                else
                                    hiLiteShiftX = zoomFactor;

                                // The pen colour follows the shared highlight colour and is
                                // reassigned only when that colour has changed.
                                if (_penToDraw.Color != AppCurrentContext.GetInstance().HiLiteColor)
                                {
                                    _penToDraw.Color = AppCurrentContext.GetInstance().HiLiteColor;
                                }

                                _graphicsShowMagnifier.DrawRectangle(_penToDraw,
                                picMagnifier.Width / 2 - hiLiteShiftX,
                                picMagnifier.Height / 2 - hiLiteShiftY, zoomFactor, zoomFactor);
                            }
                            if (picMagnifier.Image != null && picMagnifier.Image != _bmpMagnifierDrawOnThis)
                                picMagnifier.Image.Dispose();
                            picMagnifier.Image = _bmpMagnifierDrawOnThis;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Event Handling Subroutines

        public PictureBox PicMagnifier
        {
            get { return picMagnifier; }
            set { picMagnifier = value; }
        }

        public CheckBox HiLiteCheckBox
        {
            get { return chkMagnifierHiLite; }
            set { chkMagnifierHiLite = value; }
        }

        #region Event Handler

        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            // Keeps the label in step with the slider. Its range of 2 to 36 always passes the zoom
            // >= 2 check.
            this.lblZoomFactor.Text = "x " + trackBarZoom.Value;
        }

        #region System Close Clean Up

        /// <summary>
        /// Cancels every close except one that follows a session-end query, so the window stays
        /// alive and only hides through the main form. The flag is reset so the next ordinary close
        /// is cancelled again. Without the flag this form would block Windows logoff or shutdown.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (systemShutdown)
            {
                MyVerticalColorPicker.frmMagnifierForm.systemShutdown = false;
                return;
            }
            /* User Pressed END button instead of force close */
            e.Cancel = true;
        }

        /// <summary>
        /// Mono raises OnClosing on Application.Exit as well (Windows raises only FormClosing
        /// there), so the cancel above kept the exit items from ending the program. An exit asked
        /// for by the application goes ahead, as on Windows.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                e.Cancel = false;
            }
            base.OnFormClosing(e);
        }

        #endregion System Close Clean Up

        #endregion Event Handler

        #region USER32 OS Libraries

        /// <summary>
        /// The flag is set before base processing, so the close that Windows sends after the query
        /// passes through OnClosing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == MyVerticalColorPicker.frmMagnifierForm.WM_QUERYENDSESSION)
            {
                MyVerticalColorPicker.frmMagnifierForm.systemShutdown = true;
            }
            base.WndProc(ref m);
        }

        #endregion USER32 OS Libraries

        /// <summary>
        /// Invoke Main Window from Magnifier
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close button does not close this form. It hands control to the main window.
            this._frmMain.Call_BtnMagnifier_Click();
        }

        private void frmMagnifierForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the key before its child controls. It only works while
            // this window has focus.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                // Nothing is stored until MagnifierOperations has been assigned.
                if (_magnifierOperations != null)
                {
                    _magnifierOperations.SignalMainForm(String.Empty, "STORE COLOR", this.pnlCurrentColor.BackColor);
                }
            }
        }

        #region Properties

        public AppMagnifierOperations MagnifierOperations
        {
            get { return _magnifierOperations; }
            set { _magnifierOperations = value; }
        }

        #endregion Properties
    }
}
