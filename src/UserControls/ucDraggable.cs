/*
 * Shows one colour chip as four text values in a small panel that the user can drag, nudge with
 * keys, resize, reset, dock, hide and copy from. A drag of the body runs through three handlers:
 * MouseDown stores the grab point and sets _bIsDragging, MouseMove shifts Left and Top by the
 * cursor's offset from that point, and MouseUp clears the flag. A resize through the grip picture
 * box sizes only Outline while the mouse moves, then sets the real size, clamped to the lower
 * limits, on left-button release. The Parent is cast to Panel wherever scroll state is read. The
 * public Call_ methods run the button handlers with null arguments.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MyVerticalColorPicker.UserControls
{
    public partial class ucDraggable : UserControl
    {
        public ucDraggable()
        {
            this.InitializeComponent();

            // Minimum width and height, in pixels, that a grip resize can leave; other code may
            // change them through LowerWidthLimit and LowerHeightLimit.
            _lowerWidthLimit = 35;
            _lowerHeightLimit = 35;

            _iStartClickX = 0;
            _iStartClickY = 0;
            _iStartClickScrollX = 0;
            _iStartClickScrollY = 0;
            _bIsDragging = false;
            _bIsDraggingSize = false;
            
        }

        #region Mouse Event Functions - ucDraggable
        private void ucDraggable_MouseMove(object sender, MouseEventArgs e)
        {
            if (_bIsDragging)
            {
                // A move event is applied only if the parent panel's scroll offsets are the same
                // as at the previous move event, so a move that comes with a scroll is skipped.
                if (_iStartClickScrollX == ((Panel)this.Parent).HorizontalScroll.Value && _iStartClickScrollY == ((Panel)this.Parent).VerticalScroll.Value)
                {
                    // e.X is relative to this control, which moves with the cursor, so the grab
                    // point stays under the cursor: grabbed at (10,5), an event at (14,5) adds 4
                    // to Left.
                    this.Left += e.X - _iStartClickX;
                    this.Top += e.Y - _iStartClickY;
                }
            }
            
            // Updated on every move, dragging or not, so the baseline is current when a drag
            // starts.
            _iStartClickScrollX = ((Panel)this.Parent).HorizontalScroll.Value;
            _iStartClickScrollY = ((Panel)this.Parent).VerticalScroll.Value;
            
        }

        private void ucDraggable_MouseDown(object sender, MouseEventArgs e)
        {
            // No button check: any mouse button starts a body drag.
            _iStartClickX = e.X;
            _iStartClickY = e.Y;

            _bIsDragging = true;
        }

        private void ucDraggable_MouseUp(object sender, MouseEventArgs e)
        {
            _bIsDragging = false;
        }

        #endregion

        #region Mouse Event Functions - PictureBox (for Resizing)

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startResizePoint = new Point(e.X, e.Y);
                startResizeSize = this.Size;

                Point screenPoint = this.PointToScreen(this.Location);
                // PointToScreen(Location) minus Location is the screen position of the client
                // origin: Location (50,20) with client origin at (300,200) gives (350,220), then
                // (300,200), then (299,199) after the one-pixel step for the border.
                Outline.Show((new Point(screenPoint.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1)), this.Size);

                (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
                (sender as Control).MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            }
        }

        /// <summary>
        /// OnMouseMove
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // Only the outline follows the cursor; the control keeps its size until release. The
            // pointer is read from itself: under Mono a position left of the grip comes in the
            // event with Y as -1.
            Point pointer = (sender as Control).PointToClient(Cursor.Position);
            // Outline size is the start size plus how far the pointer has moved within the grip:
            // 130x126, grabbed at (5,5), pointer at (25,-5) gives 150x116. No limits apply until
            // release.
            Outline.Resize(new Size(startResizeSize.Width + pointer.X - startResizePoint.X, startResizeSize.Height + pointer.Y - startResizePoint.Y));
        }

        /// <summary>
        /// OnMouseUp
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
                Point pointer = (sender as Control).PointToClient(Cursor.Position);
                // Width and Height are unchanged since MouseDown, so they match startResizeSize
                // here.
                int newWidth = this.Width + pointer.X - startResizePoint.X;
                int newHeight = this.Height + pointer.Y - startResizePoint.Y;

                // Only lower bounds are enforced: a width that works out to 25 becomes 35, and
                // there is no upper limit.
                if (newWidth < _lowerWidthLimit)
                {
                    newWidth = _lowerWidthLimit;
                }
                if (newHeight < _lowerHeightLimit)
                {
                    newHeight = _lowerHeightLimit;
                }
                this.Size = new Size(newWidth, newHeight);
                Outline.Hide();
            }
        }

        #endregion

        #region Functions that aren't used for anything (yet)

        private void ucDraggable_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        #region Getters and Setters
        /// <summary>
        /// A new limit takes effect at the next grip release; the current size is not rechecked.
        /// </summary>
        public int LowerWidthLimit
        {
            get { return _lowerWidthLimit; }
            set { _lowerWidthLimit = value; }
        }

        public int LowerHeightLimit
        {
            get { return _lowerHeightLimit; }
            set { _lowerHeightLimit = value; }
        }

        /// <summary>
        /// W, A, S and D move the control by one pixel; the control must have focus to receive the
        /// keys.
        /// </summary>
        private void ucDraggable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.D)
            {
                this.Left += 1;
            }
            else if (e.KeyCode == Keys.A)
            {
                this.Left -= 1;
            }
            else if (e.KeyCode == Keys.W)
            {
                this.Top -= 1;
            }
            else if (e.KeyCode == Keys.S)
            {
                this.Top += 1;
            }
        }

        /// <summary>
        /// The four values live only in the text boxes, so edits the user types there show up in
        /// these getters and in Copy All.
        /// </summary>
        public String rgb
        {
            get
            {
                return this.txtColorChipRGB.Text;
            }
            set
            {
                this.txtColorChipRGB.Text = value;
            }
        }

        public String rgbHex
        {
            get
            {
                return this.txtColorChipRGBHex.Text;
            }
            set
            {
                this.txtColorChipRGBHex.Text = value;
            }
        }

        public String webSafe
        {
            get
            {
                return this.txtColorChipWebSafe.Text;
            }
            set
            {
                this.txtColorChipWebSafe.Text = value;
            }
        }

        public String webSafeHex
        {
            get
            {
                return this.txtColorChipWebSafeHex.Text;
            }
            set
            {
                this.txtColorChipWebSafeHex.Text = value;
            }
        }
        #endregion


        public void Call_btnNormalSize_Click()
        {
            btnNormalSize_Click(null, null);
        }

        private void btnNormalSize_Click(object sender, EventArgs e)
        {
            // Restores the designer size of 130x126 without checking the lower limits.
            this.Size = new Size(130, 126);
        }

        public void Call_button1_Click() {
            button1_Click(null, null);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only hides the control; it stays in the parent's Controls and keeps its values.
            this.Hide();
        }

        public void Call_btnPositionWindow_Click() {
            btnPositionWindow_Click(null, null);
        }

        private void btnPositionWindow_Click(object sender, EventArgs e)
        {
            // Places the control against the parent's right edge with a 19-pixel gap when the
            // vertical scrollbar shows and 2 otherwise: a parent 400 wide and this 130 wide gives
            // Left 251 or 268.
            if (((Panel)this.Parent).VerticalScroll.Visible)
            {
                this.Left = this.Parent.Width - this.Width - 19;
            }
            else
            {
                this.Left = this.Parent.Width - this.Width - 2;
            }
            
            this.Top = 2;
        }

        private void btnCloseColorChipPropertiesWindow_Click(object sender, EventArgs e)
        {
        }

        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        public void Call_btnCopy_Click() {
            btnCopy_Click(null, null);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder tmpStringBuilder = new StringBuilder();

                // Copies four lines in the order RGB, RGB hex, WebSafe, WebSafe hex, each ending
                // with AppDefs.NEWLINE, the last one included.
                tmpStringBuilder.Append(this.txtColorChipRGB.Text + AppDefs.NEWLINE);
                tmpStringBuilder.Append(this.txtColorChipRGBHex.Text + AppDefs.NEWLINE);
                tmpStringBuilder.Append(this.txtColorChipWebSafe.Text + AppDefs.NEWLINE);
                tmpStringBuilder.Append(this.txtColorChipWebSafeHex.Text + AppDefs.NEWLINE);


                Clipboard.SetText(tmpStringBuilder.ToString());

            }
            catch (Exception ex)
            {
                // A clipboard failure is shown in a message box captioned with the program name
                // instead of being thrown.
                MessageBox.Show("Could not copy to Clipboard because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }
    }
}
