/*
 * A small bordered control that can be dragged with the mouse inside its parent Panel, nudged one
 * pixel at a time with W, A, S and D, and resized by dragging the grip picture box. During a
 * resize, Outline shows the prospective size, and the control itself is resized only when the left
 * button is released, clamped to at least LowerWidthLimit by LowerHeightLimit. Dragging needs the
 * parent to be a Panel, because its scroll positions are read on every mouse move.
 */
namespace MyVerticalColorPicker.UserControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ucDraggableSimpleButton : UserControl
    {
        private Color _iBeforeDragging = Color.White;
        private int _lowerWidthLimit;
        private int _lowerHeightLimit;
        private frmMain _frmMain;
        private bool _bIsDragging;
        private bool _bIsDraggingSize;
        /// <summary>
        /// Offset within this control where the drag started; the control moves so that this point
        /// stays under the cursor.
        /// </summary>
        private int _iStartClickX;
        private int _iStartClickY;
        /// <summary>
        /// Panel scroll positions seen at the previous mouse move, used to skip a move while the
        /// panel is scrolling.
        /// </summary>
        private int _iStartClickScrollX;
        private int _iStartClickScrollY;
        /// <summary>
        /// Grip-relative mouse point and control size at the start of a resize; both outline sizing
        /// and the final size are measured from them.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;

        public ucDraggableSimpleButton()
        {
            this.InitializeComponent();
            // The 35-pixel limits apply only when a resize ends; the control's designed size of 25
            // by 25 is below them.
            _lowerWidthLimit = 35;
            _lowerHeightLimit = 35;
            _iStartClickX = 0;
            _iStartClickY = 0;
            _iStartClickScrollX = 0;
            _iStartClickScrollY = 0;
            _bIsDragging = false;
            _bIsDraggingSize = false;
        }

        private void ucDraggableSimpleButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (_bIsDragging)
            {
                // A move is applied only if the panel has not scrolled since the last event,
                // because scrolling shifts the control under a still cursor and would otherwise
                // add an unwanted jump.
                if (_iStartClickScrollX == (this.Parent as Panel).HorizontalScroll.Value &&
                    _iStartClickScrollY == (this.Parent as Panel).VerticalScroll.Value)
                {
                    // e.X is relative to this control, so moving by e.X minus the grab offset
                    // returns the grab point to the cursor: a grab at 10 with the mouse now at 14
                    // moves the control 4 pixels right.
                    this.Left += e.X - _iStartClickX;
                    this.Top += e.Y - _iStartClickY;
                }
            }

            // Updated on every move, dragging or not, so the first drag step compares against
            // fresh scroll values.
            _iStartClickScrollX = (this.Parent as Panel).HorizontalScroll.Value;
            _iStartClickScrollY = (this.Parent as Panel).VerticalScroll.Value;
        } // end private void ucDraggableSimpleButton_MouseMove(object sender, MouseEventArgs e)

        private void ucDraggableSimpleButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts a drag, not just the left one.
            _iStartClickX = e.X;
            _iStartClickY = e.Y;
            _bIsDragging = true;           
        } // end private void ucDraggableSimpleButton_MouseDown(object sender, MouseEventArgs e)

        private void ucDraggableSimpleButton_MouseUp(object sender, MouseEventArgs e)
        {
            _bIsDragging = false;
        } // end private void ucDraggableSimpleButton_MouseUp(object sender, MouseEventArgs e)

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startResizePoint = new Point(e.X, e.Y);
                startResizeSize = this.Size;
                Point position = this.PointToScreen(this.Location);
                // PointToScreen(Location) minus Location is this control's client origin on
                // screen: with the origin at (300, 200) and Location (40, 50), the screen point is
                // (340, 250), and the outline starts at (299, 199), one pixel out for the border.
                Outline.Show(new Point(position.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);

                (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
                (sender as Control).MouseMove += new MouseEventHandler(pictureBox1_MouseMove); 
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // The outline follows the mouse without the lower limits; the clamp is applied only on
            // release.
            Outline.Resize(new Size(startResizeSize.Width + mouseEventArgs.X - startResizePoint.X, startResizeSize.Height + mouseEventArgs.Y - startResizePoint.Y));
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
                // Mouse coordinates here are relative to the grip. A 25-wide control grabbed at X
                // 10 and released at X 40 becomes 55 wide, while a result of 30 is raised to the
                // 35 limit.
                int iWidth = this.Width + e.X - startResizePoint.X;
                int iHeight = this.Height + e.Y - startResizePoint.Y;
                if (iWidth < _lowerWidthLimit)
                {
                    iWidth = _lowerWidthLimit;
                }

                if (iHeight < _lowerHeightLimit)
                {
                    iHeight = _lowerHeightLimit;
                }

                // The outline is hidden only after the new size is applied.
                this.Size = new Size(iWidth, iHeight);
                Outline.Hide();
            }
        }

        private void ucDraggableSimpleButton_Paint(object sender, PaintEventArgs e)
        {
              
        } // end private void ucDraggableSimpleButton_Paint(object sender, PaintEventArgs e)

        public int LowerWidthLimit
        {
            set
            {
                _lowerWidthLimit = value;
            }
            get
            {
                return _lowerWidthLimit;
            }
        }

        public int LowerHeightLimit
        {
            set
            {
                _lowerHeightLimit = value;
            }
            get
            {
                return _lowerHeightLimit;
            }
        }

        private void ucDraggableSimpleButton_KeyDown(object sender, KeyEventArgs e)
        {
            // D and A move the control one pixel right and left; W and S move it up and down,
            // since Top grows downward.
            if (e.KeyCode == Keys.D)
            {
                this.Left = this.Left + 1;
            }
            else if (e.KeyCode == Keys.A)
            {
                this.Left = this.Left - 1;
            }
            else if (e.KeyCode == Keys.W)
            {
                this.Top = this.Top - 1;
            }
            else if (e.KeyCode == Keys.S)
            {
                this.Top = this.Top + 1;
            }
        }

        public frmMain FrmMain
        {
            set
            {
                _frmMain = value;
            }
            get
            {
                return _frmMain;
            }
        }

        private void btnPositionWindow_Click(object sender, EventArgs e)
        {            
        }
    }
}
