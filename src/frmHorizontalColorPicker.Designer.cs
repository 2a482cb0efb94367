using MyVerticalColorPicker.Operations;
namespace MyVerticalColorPicker
{
    partial class frmHorizontalColorPicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MyVerticalColorPicker.Operations.AppColorOperations.HSL hsl1 = new MyVerticalColorPicker.Operations.AppColorOperations.HSL();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.ucVerticalColorSliderImage1 = new MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.huePickerThenRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rGBThenHuePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeQuickColorPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyRGBPickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyHuePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlMain.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.ucVerticalColorSliderImage1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(40, 357);
            this.pnlMain.TabIndex = 0;
            // 
            // ucVerticalColorSliderImage1
            // 
            this.ucVerticalColorSliderImage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ucVerticalColorSliderImage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVerticalColorSliderImage1.DrawStyle = MyVerticalColorPicker.UserControls.ucVerticalColorSliderImage.eDrawStyle.Hue;
            hsl1.H = 0D;
            hsl1.L = 1D;
            hsl1.S = 1D;
            this.ucVerticalColorSliderImage1.HSL = hsl1;
            this.ucVerticalColorSliderImage1.Location = new System.Drawing.Point(0, 0);
            this.ucVerticalColorSliderImage1.Name = "ucVerticalColorSliderImage1";
            this.ucVerticalColorSliderImage1.RGB = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucVerticalColorSliderImage1.Size = new System.Drawing.Size(40, 357);
            this.ucVerticalColorSliderImage1.TabIndex = 0;
            this.ucVerticalColorSliderImage1.Scroll += new MyVerticalColorPicker.UserControls.EventHandler(this.ucVerticalColorSliderImage1_Scroll);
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
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlyRGBPickerToolStripMenuItem,
            this.onlyHuePickerToolStripMenuItem,
            this.toolStripSeparator2,
            this.huePickerThenRGBToolStripMenuItem,
            this.rGBThenHuePickerToolStripMenuItem,
            this.toolStripSeparator1,
            this.closeQuickColorPickerToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(186, 148);
            // 
            // frmHorizontalColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(40, 357);
            this.ContextMenuStrip = this.ctxMenu;
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmHorizontalColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHorizontalColorPicker";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmHorizontalColorPicker_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.ctxMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem huePickerThenRGBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rGBThenHuePickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeQuickColorPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyRGBPickerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyHuePickerToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private UserControls.ucVerticalColorSliderImage ucVerticalColorSliderImage1;
    }
}
