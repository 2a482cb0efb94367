/*
 * Shows three vertical sliders for red, green and blue in a small borderless, topmost window and
 * combines them into one colour. Scrolling any slider calls EmitColorChanged. That method takes
 * the red channel from the red slider, the green channel from the green slider and the blue
 * channel from the blue slider, stores the result in SelectedColor and raises ColorChanged. The
 * context menu asks the owning frmMain, reached through FrmMain, to show or hide this picker and
 * the hue picker and to arrange them. Most menu items do nothing until FrmMain has been assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;
using MyVerticalColorPicker.UserControls;

namespace MyVerticalColorPicker
{
    public class frmHorizontalRGBColorPicker : Form
    {
        private System.ComponentModel.IContainer components;

        private Panel pnlMain;
        private UserControls.ucVerticalColorSliderImage ucVerticalColorSliderImageBlue;
        private UserControls.ucVerticalColorSliderImage ucVerticalColorSliderImageRed;
        private UserControls.ucVerticalColorSliderImage ucVerticalColorSliderImageGreen; 
        private ContextMenuStrip ctxMenu;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem huePickerThenRGBToolStripMenuItem;
        private ToolStripMenuItem rGBThenHuePickerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem closeQuickColorPickerToolStripMenuItem;
        private ToolStripMenuItem switchToHuePickerToolStripMenuItem;
        private ToolStripMenuItem onlyRGBPickerToolStripMenuItem;
        private ToolStripMenuItem onlyHuePickerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;

        private frmMain _frmMain;
        /// <summary>
        /// Raised only by EmitColorChanged, after _selectedColor has been updated, so subscribers
        /// can read SelectedColor inside the handler.
        /// </summary>
        public System.EventHandler ColorChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sliders start as pure red, lime (hue 1/3 in HSL) and black. Until a slider is
        /// scrolled, SelectedColor stays default because nothing else computes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MyVerticalColorPicker.Operations.AppColorOperations.HSL hsl1 = new MyVerticalColorPicker.Operations.AppColorOperations.HSL();
            MyVerticalColorPicker.Operations.AppColorOperations.HSL hsl2 = new MyVerticalColorPicker.Operations.AppColorOperations.HSL();
            MyVerticalColorPicker.Operations.AppColorOperations.HSL hsl3 = new MyVerticalColorPicker.Operations.AppColorOperations.HSL();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.ucVerticalColorSliderImageRed = new MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage();
            this.ucVerticalColorSliderImageGreen = new MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage();
            this.ucVerticalColorSliderImageBlue = new MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlyRGBPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyHuePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchToHuePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.huePickerThenRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBThenHuePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeQuickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlMain.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.ucVerticalColorSliderImageRed);
            this.pnlMain.Controls.Add(this.ucVerticalColorSliderImageGreen);
            this.pnlMain.Controls.Add(this.ucVerticalColorSliderImageBlue);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(122, 266);
            this.pnlMain.TabIndex = 0;
            // 
            // ucVerticalColorSliderImageRed
            // 
            this.ucVerticalColorSliderImageRed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ucVerticalColorSliderImageRed.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucVerticalColorSliderImageRed.DrawStyle = MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage.eDrawStyle.Red;
            hsl1.H = 0D;
            hsl1.L = 1D;
            hsl1.S = 1D;
            this.ucVerticalColorSliderImageRed.HSL = hsl1;
            this.ucVerticalColorSliderImageRed.Location = new System.Drawing.Point(2, 0);
            this.ucVerticalColorSliderImageRed.Name = "ucVerticalColorSliderImageRed";
            this.ucVerticalColorSliderImageRed.RGB = System.Drawing.Color.Red;
            this.ucVerticalColorSliderImageRed.Size = new System.Drawing.Size(40, 266);
            this.ucVerticalColorSliderImageRed.TabIndex = 2;
            this.ucVerticalColorSliderImageRed.Scroll += new MyVerticalColorPicker.UserControls.EventHandler(this.ucVerticalColorSliderImageRed_Scroll);
            // 
            // ucVerticalColorSliderImageGreen
            // 
            this.ucVerticalColorSliderImageGreen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ucVerticalColorSliderImageGreen.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucVerticalColorSliderImageGreen.DrawStyle = MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage.eDrawStyle.Green;
            hsl2.H = 0.33333333333333331D;
            hsl2.L = 1D;
            hsl2.S = 1D;
            this.ucVerticalColorSliderImageGreen.HSL = hsl2;
            this.ucVerticalColorSliderImageGreen.Location = new System.Drawing.Point(42, 0);
            this.ucVerticalColorSliderImageGreen.Name = "ucVerticalColorSliderImageGreen";
            this.ucVerticalColorSliderImageGreen.RGB = System.Drawing.Color.Lime;
            this.ucVerticalColorSliderImageGreen.Size = new System.Drawing.Size(40, 266);
            this.ucVerticalColorSliderImageGreen.TabIndex = 4;
            this.ucVerticalColorSliderImageGreen.Scroll += new MyVerticalColorPicker.UserControls.EventHandler(this.ucVerticalColorSliderImageGreen_Scroll);
            // 
            // ucVerticalColorSliderImageBlue
            // 
            this.ucVerticalColorSliderImageBlue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ucVerticalColorSliderImageBlue.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucVerticalColorSliderImageBlue.DrawStyle = MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage.eDrawStyle.Blue;
            hsl3.H = 0D;
            hsl3.L = 0D;
            hsl3.S = 0D;
            this.ucVerticalColorSliderImageBlue.HSL = hsl3;
            this.ucVerticalColorSliderImageBlue.Location = new System.Drawing.Point(82, 0);
            this.ucVerticalColorSliderImageBlue.Name = "ucVerticalColorSliderImageBlue";
            this.ucVerticalColorSliderImageBlue.RGB = System.Drawing.Color.Black;
            this.ucVerticalColorSliderImageBlue.Size = new System.Drawing.Size(40, 266);
            this.ucVerticalColorSliderImageBlue.TabIndex = 6;
            this.ucVerticalColorSliderImageBlue.Scroll += new MyVerticalColorPicker.UserControls.EventHandler(this.ucVerticalColorSliderImageBlue_Scroll);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlyRGBPickerToolStripMenuItem,
            this.onlyHuePickerToolStripMenuItem,
            this.switchToHuePickerToolStripMenuItem,
            this.toolStripSeparator2,
            this.huePickerThenRGBToolStripMenuItem,
            this.rGBThenHuePickerToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeQuickColorPickerToolStripMenuItem,
            this.toolStripSeparator3});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(186, 154);
            // 
            // onlyRGBPickerToolStripMenuItem
            // 
            this.onlyRGBPickerToolStripMenuItem.Name = "onlyRGBPickerToolStripMenuItem";
            this.onlyRGBPickerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.onlyRGBPickerToolStripMenuItem.Text = "Only RGB Picker";
            this.onlyRGBPickerToolStripMenuItem.Click += new System.EventHandler(this.onlyRGBPickerToolStripMenuItem_Click);
            // 
            // onlyHuePickerToolStripMenuItem
            // 
            this.onlyHuePickerToolStripMenuItem.Name = "onlyHuePickerToolStripMenuItem";
            this.onlyHuePickerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.onlyHuePickerToolStripMenuItem.Text = "Only Hue Picker";
            this.onlyHuePickerToolStripMenuItem.Click += new System.EventHandler(this.onlyHuePickerToolStripMenuItem_Click);
            // 
            // switchToHuePickerToolStripMenuItem
            // 
            this.switchToHuePickerToolStripMenuItem.Name = "switchToHuePickerToolStripMenuItem";
            this.switchToHuePickerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.switchToHuePickerToolStripMenuItem.Text = "Switch To Hue Picker";
            this.switchToHuePickerToolStripMenuItem.Click += new System.EventHandler(this.switchToHuePickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // huePickerThenRGBToolStripMenuItem
            // 
            this.huePickerThenRGBToolStripMenuItem.Name = "huePickerThenRGBToolStripMenuItem";
            this.huePickerThenRGBToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.huePickerThenRGBToolStripMenuItem.Text = "Hue Picker Then RGB";
            this.huePickerThenRGBToolStripMenuItem.Click += new System.EventHandler(this.huePickerThenRGBToolStripMenuItem_Click);
            // 
            // rGBThenHuePickerToolStripMenuItem
            // 
            this.rGBThenHuePickerToolStripMenuItem.Name = "rGBThenHuePickerToolStripMenuItem";
            this.rGBThenHuePickerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.rGBThenHuePickerToolStripMenuItem.Text = "RGB Then Hue Picker";
            this.rGBThenHuePickerToolStripMenuItem.Click += new System.EventHandler(this.rGBThenHuePickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // closeQuickColorPickerToolStripMenuItem
            // 
            this.closeQuickColorPickerToolStripMenuItem.Name = "closeQuickColorPickerToolStripMenuItem";
            this.closeQuickColorPickerToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.closeQuickColorPickerToolStripMenuItem.Text = "Close Color Picker";
            this.closeQuickColorPickerToolStripMenuItem.Click += new System.EventHandler(this.closeQuickColorPickerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
            // 
            // frmHorizontalRGBColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(122, 266);
            this.ContextMenuStrip = this.ctxMenu;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmHorizontalRGBColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHorizontalRGBColorPicker";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHorizontalRGBColorPicker_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only EmitColorChanged recomputes this field; assigning SelectedColor stores the value
        /// but does not move any slider.
        /// </summary>
        private Color _selectedColor;

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set { _selectedColor = value; }
        }

        public frmHorizontalRGBColorPicker()
        {
            this.InitializeComponent();
        }

        public frmMain FrmMain
        {
            get => _frmMain;
            set => _frmMain = value;
        }

        private void closeQuickColorPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                // Runs after Close(). If the main form's hue picker still exists and is visible,
                // the main form is asked to lay it out on its own.
                if (_frmMain.ColorPicker != null && !_frmMain.ColorPicker.IsDisposed && _frmMain.ColorPicker.Visible)
                {
                    _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_HUE);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not close color picker because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
            }
        }

        private void switchToHuePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns both pickers on first, then asks the main form to place the hue picker before this
        /// one.
        /// </summary>
        private void huePickerThenRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.HUE_THEN_RGB);
            }
        }

        /// <summary>
        /// Same as the handler above, except the main form places this RGB picker first.
        /// </summary>
        private void rGBThenHuePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.RGB_THEN_HUE);
            }
        }

        /// <summary>
        /// Escape closes only this form and skips the layout call that the "Close Color Picker"
        /// menu item makes.
        /// </summary>
        private void frmHorizontalRGBColorPicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Leaves only the hue picker active; this form is deactivated through the main form.
        /// </summary>
        private void onlyHuePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(true);
                _frmMain.ActivateHorizontalRGBColorPicker(false);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_HUE);
            }
        }

        private void onlyRGBPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
                _frmMain.ActivateHorizontalColorPicker(false);
                _frmMain.ActivateHorizontalRGBColorPicker(true);
                _frmMain.SetColorPickersPosition(AppDefs.COLOR_PICKER_POSITION.ONLY_RGB);
            }
        }


        /// <summary>
        /// On slider scroll notify subscribed parent that color has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucVerticalColorSliderImageRed_Scroll(object sender, EventArgs e)
        {
            EmitColorChanged();
        }

        /// <summary>
        /// Example: red slider (200,10,10), green slider (0,150,0) and blue slider (5,5,90) give
        /// (200,150,90). If reading a slider throws, SelectedColor is left unchanged and no event
        /// is raised. An exception from a subscriber is swallowed after SelectedColor has already
        /// been updated. The method is public so an owner can recompute the colour after using the
        /// RGB setters below.
        /// </summary>
        public void EmitColorChanged()
        {
            try
            {
                _selectedColor = Color.FromArgb(ucVerticalColorSliderImageRed.RGB.R, ucVerticalColorSliderImageGreen.RGB.G, ucVerticalColorSliderImageBlue.RGB.B);
                ColorChanged?.Invoke(this, new EventArgs());
            }
            catch
            {
            }
        }

        private void ucVerticalColorSliderImageGreen_Scroll(object sender, EventArgs e)
        {
            EmitColorChanged();
        }

        private void ucVerticalColorSliderImageBlue_Scroll(object sender, EventArgs e)
        {
            EmitColorChanged();
        }

        /// <summary>
        /// Each property passes the whole Color to or from its slider, but EmitColorChanged uses
        /// only the matching channel. These setters do not call EmitColorChanged themselves.
        /// </summary>
        public Color RGBRed
        {
            get => ucVerticalColorSliderImageRed.RGB;
            set => ucVerticalColorSliderImageRed.RGB = value;
        }
        public Color RGBGreen
        {
            get => ucVerticalColorSliderImageGreen.RGB;
            set => ucVerticalColorSliderImageGreen.RGB = value;
        }
        public Color RGBBlue
        {
            get => ucVerticalColorSliderImageBlue.RGB;
            set => ucVerticalColorSliderImageBlue.RGB = value;
        }
    }
}
