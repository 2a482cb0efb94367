/*
 * Shows one RGB color as a draggable, resizable tile inside a scrolling Panel. The back color
 * comes from an AppRGBColor, and the paint handler writes the color's components and key on top.
 * Pressing the body starts a move that follows the pointer until release. Pressing the
 * bottom-right grip picture box previews a new size through Outline and applies a clamped size on
 * release. Every pointer move over the body is also forwarded to MovingAcrossColorItem
 * subscribers, and the W, A, S and D keys nudge the tile by one pixel.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker.UserControls
{
    public partial class ucColorItem : UserControl
    {
        /// <summary>
        /// Minimum width, applied only when a grip resize is released and exposed through
        /// LowerWidthLimit.
        /// </summary>
        private int _lowerWidthLimit;
        private int _lowerHeightLimit;
        private bool _bIsDragging;
        private bool _bIsDraggingSize;
        /// <summary>
        /// Pointer position within this control at mouse-down, used as the grab point while moving
        /// the body.
        /// </summary>
        private int _iStartClickX;
        private int _iStartClickY;
        /// <summary>
        /// Parent Panel scroll offsets seen at the previous move event; a move step is applied only
        /// when the panel has not scrolled since then.
        /// </summary>
        private int _iStartClickScrollX;
        private int _iStartClickScrollY;
        /// <summary>
        /// Grip-relative press point and control size captured when a resize starts.
        /// </summary>
        private Point startResizePoint;
        private Size startResizeSize;
        private ucColorItem.MovingAcrossColorItemHandler _movingAcrossColorItem;
        AppRGBColor rgbColor;
        private Font _fontVerdanaSmall;
        private Font _fontVerdana;
        private System.Drawing.Pen _penColorName;
        private System.Drawing.Brush _brushColorName;
        public ucColorItem()
        {
            InitializeComponent();
            _fontVerdana = new Font("Verdana", 8.25f);
            _fontVerdanaSmall = new Font("Verdana", 5.25f);
            _penColorName = new Pen(Color.Black);
            _brushColorName = _penColorName.Brush;
            
            // -- 35 x 35 minimum control size limit being hard coded
            _lowerWidthLimit = 35;
            _lowerHeightLimit = 35;
            _iStartClickX = 0;
            _iStartClickY = 0;
            _iStartClickScrollX = 0;
            _iStartClickScrollY = 0;
            _bIsDragging = false;
            _bIsDraggingSize = false;
            // Starts as white so the RenderItem call below gives a white tile before any color is
            // assigned.
            rgbColor = new AppRGBColor();
            rgbColor.R = 255;
            rgbColor.G = 255;
            rgbColor.B = 255;
            RenderItem();
        }

        Color _iBeforeDragging = Color.White;
        /// <summary>
        /// The accessors are synchronized, so adding and removing handlers lock on this instance.
        /// </summary>
        public event MovingAcrossColorItemHandler MovingAcrossColorItem
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { _movingAcrossColorItem += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { _movingAcrossColorItem -= value; }
        }
        /// <summary>
        /// Requires Parent to be a Panel, because any other parent makes the casts below throw.
        /// </summary>
        private void ucColorItem_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwarded before the drag logic on every move, whether or not a button is down, with
            // this control passed as the extra argument.
            if (_movingAcrossColorItem != null)
            {
                // -- delegate move
                _movingAcrossColorItem(sender, e, this);
            }

        

            // -- if mouse is dragging and the user DID NOT scroll
            // -- around, else it will be able to drag extra pixels...
            if (_bIsDragging && _iStartClickScrollX == ((Panel)this.Parent).HorizontalScroll.Value &&
                    _iStartClickScrollY == ((Panel)this.Parent).VerticalScroll.Value)
            {
                // The pointer is taken relative to this control, so moving by the offset from the
                // grab point keeps the pointer at that grab point. For example, grabbed at X=10 and
                // now at X=14, Left grows by 4. It is read from the pointer itself: under Mono a
                // position left of the control comes in the event with Y as -1.
                Point pointer = this.PointToClient(Cursor.Position);
                this.Left += pointer.X - _iStartClickX;
                this.Top += pointer.Y - _iStartClickY;
            }
            // Recorded on every move, so the next event compares against the latest scroll
            // position, and a scroll between two moves skips one step instead of shifting the
            // tile.
            _iStartClickScrollX = ((Panel)this.Parent).HorizontalScroll.Value;
            _iStartClickScrollY = ((Panel)this.Parent).VerticalScroll.Value;
        }

        private void ucColorItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts a body drag, and the offset is relative to this control.
            _iStartClickX = e.X;
            _iStartClickY = e.Y;
            _bIsDragging = true;
        }

        private void ucColorItem_MouseUp(object sender, MouseEventArgs e)
        {
            _bIsDragging = false;
        }

        /// <summary>
        /// Copies rgbColor into BackColor and falls back to white when it is null; the RgbColor
        /// setter does not call this, so callers call it after assigning a color.
        /// </summary>
        public void RenderItem()
        {
            if (rgbColor != null)
            {
                
                this.BackColor = System.Drawing.Color.FromArgb(rgbColor.R, rgbColor.G, rgbColor.B);
            }
            else
            {
                this.BackColor = System.Drawing.Color.White;
            }
        }

        public AppRGBColor RgbColor
        {
            get
            {
                return rgbColor;
            }
            set
            {
                rgbColor = value;
            }
        }

        

        /// <summary>
        /// A left press on the grip records the start state and re-subscribes MouseMove as
        /// remove-then-add. This includes the handler attached in InitializeComponent, so exactly
        /// one handler runs during the drag and the release removes it.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = this.Size;
            Point pScrnPos = this.PointToScreen(this.Location);
            // Subtracting Location from PointToScreen(Location) gives the screen origin of the
            // client area, less one pixel. For example, with the client origin at screen (300,200)
            // and Location (40,50), the point passed is (299,199).
            Outline.Show(new Point(pScrnPos.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);
            (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
            (sender as Control).MouseMove += new MouseEventHandler(pictureBox1_MouseMove);
            
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // The preview is not clamped to the lower limits. Only the final size on release is
            // clamped. The pointer is read as in ucColorItem_MouseMove.
            Point pointer = (sender as Control).PointToClient(Cursor.Position);
            Outline.Resize(new Size(startResizeSize.Width + pointer.X - startResizePoint.X, startResizeSize.Height + pointer.Y - startResizePoint.Y));
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
           
            (sender as Control).MouseMove -= new MouseEventHandler(pictureBox1_MouseMove);
            Point pointer = (sender as Control).PointToClient(Cursor.Position);
            // The final size is measured from the current Width and Height plus the pointer offset
            // from the press point, then clamped. For example, a 146-wide tile released 200 pixels
            // left of the press point gives -54, which is raised to the width limit.
            int width = this.Width + pointer.X - startResizePoint.X;
            int height = this.Height + pointer.Y - startResizePoint.Y;

            if (width < _lowerWidthLimit)
            {
                width = _lowerWidthLimit;
            }
            if (height < _lowerHeightLimit)
            {
                height = _lowerHeightLimit;
            }
            this.Size = new Size(width, height);
            
            Outline.Hide();
        }

        public int LowerWidthLimit
        {
            get
            {
                return _lowerWidthLimit;
            }
            set
            {
                _lowerWidthLimit = value;
            }
        }
        public int LowerHeightLimit
        {
            get
            {
                return _lowerHeightLimit;
            }
            set
            {
                _lowerHeightLimit = value;
            }
        } 

        /// <summary>
        /// The text is redrawn on every paint, and nothing is drawn when rgbColor is null.
        /// </summary>
        private void ucColorItem_Paint(object sender, PaintEventArgs e)
        {
            if (rgbColor != null)
            {
                // Tiles narrower than 80 pixels use the 5.25-point font and place the key 10
                // pixels above the bottom instead of 20. The RGB text starts one eighth of the
                // height down, which is 18 pixels for the default 146 height.
                if (this.Width < 80)
                {
                    e.Graphics.DrawString(rgbColor.R + "," + rgbColor.G + "," + rgbColor.B, _fontVerdanaSmall, _brushColorName, 5, this.Height / 8);
                    if (rgbColor.ItemKey != null)
                    {
                        e.Graphics.DrawString(rgbColor.ItemKey, _fontVerdanaSmall, _brushColorName, 5, this.Height - 10);
                    }
                }
                else
                {
                    e.Graphics.DrawString(rgbColor.R + "," + rgbColor.G + "," + rgbColor.B, _fontVerdana, _brushColorName, 5, this.Height / 8);
                    if (rgbColor.ItemKey != null)
                    {
                        e.Graphics.DrawString(rgbColor.ItemKey, _fontVerdana, _brushColorName, 5, this.Height - 20);
                    }
                }
            }
        }

        /// <summary>
        /// Handler type for MovingAcrossColorItem, where extra carries the ucColorItem that raised
        /// it.
        /// </summary>
        public delegate void MovingAcrossColorItemHandler(object sender, EventArgs e, object extra);

        /// <summary>
        /// W, A, S and D move the tile by one pixel up, left, down and right, and other keys are
        /// ignored.
        /// </summary>
        private void ucColorItem_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.D)
            {
                this.Left +=1;
                return;
            }
            if(e.KeyCode == Keys.A)
            {
                this.Left -=1;
                return;
            }
            if(e.KeyCode == Keys.W)
            {
                this.Top -=1;
                return;
            }
            if(e.KeyCode == Keys.S)
            {
                this.Top +=1;
                return;
            }
        }
    }
}
