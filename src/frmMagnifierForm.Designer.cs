namespace MyVerticalColorPicker
{
    partial class frmMagnifierForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMagnifierForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.picMagnifier = new System.Windows.Forms.PictureBox();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.lblPressControlToGrabColor = new System.Windows.Forms.Label();
            this.lblCurrentRGBColor = new System.Windows.Forms.Label();
            this.pnlCurrentColor = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.imageList2020 = new System.Windows.Forms.ImageList(this.components);
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.chkMagnifierHiLite = new System.Windows.Forms.CheckBox();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).BeginInit();
            this.pnlColors.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.picMagnifier);
            this.pnlMain.Controls.Add(this.pnlColors);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(342, 194);
            this.pnlMain.TabIndex = 0;
            // 
            // picMagnifier
            // 
            this.picMagnifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMagnifier.Location = new System.Drawing.Point(0, 68);
            this.picMagnifier.Name = "picMagnifier";
            this.picMagnifier.Size = new System.Drawing.Size(342, 126);
            this.picMagnifier.TabIndex = 3;
            this.picMagnifier.TabStop = false;
            // 
            // pnlColors
            // 
            this.pnlColors.Controls.Add(this.lblPressControlToGrabColor);
            this.pnlColors.Controls.Add(this.lblCurrentRGBColor);
            this.pnlColors.Controls.Add(this.pnlCurrentColor);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColors.Location = new System.Drawing.Point(0, 28);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(342, 40);
            this.pnlColors.TabIndex = 500;
            // 
            // lblPressControlToGrabColor
            // 
            this.lblPressControlToGrabColor.Location = new System.Drawing.Point(99, 6);
            this.lblPressControlToGrabColor.Name = "lblPressControlToGrabColor";
            this.lblPressControlToGrabColor.Size = new System.Drawing.Size(166, 34);
            this.lblPressControlToGrabColor.TabIndex = 700;
            this.lblPressControlToGrabColor.Text = "Press \'CTRL\' key to grab a color! (This window must be focused)";
            // 
            // lblCurrentRGBColor
            // 
            this.lblCurrentRGBColor.AutoSize = true;
            this.lblCurrentRGBColor.Location = new System.Drawing.Point(2, 12);
            this.lblCurrentRGBColor.Name = "lblCurrentRGBColor";
            this.lblCurrentRGBColor.Size = new System.Drawing.Size(33, 13);
            this.lblCurrentRGBColor.TabIndex = 600;
            this.lblCurrentRGBColor.Text = "RGB:";
            // 
            // pnlCurrentColor
            // 
            this.pnlCurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCurrentColor.Location = new System.Drawing.Point(270, 2);
            this.pnlCurrentColor.Name = "pnlCurrentColor";
            this.pnlCurrentColor.Size = new System.Drawing.Size(69, 35);
            this.pnlCurrentColor.TabIndex = 800;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblZoomFactor);
            this.pnlTop.Controls.Add(this.chkMagnifierHiLite);
            this.pnlTop.Controls.Add(this.trackBarZoom);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(342, 28);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imageList2020;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(28, 28);
            this.btnClose.TabIndex = 100;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageList2020
            // 
            this.imageList2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2020.ImageStream")));
            this.imageList2020.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2020.Images.SetKeyName(0, "shutdown2020.png");
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.Location = new System.Drawing.Point(32, 7);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(21, 13);
            this.lblZoomFactor.TabIndex = 200;
            this.lblZoomFactor.Text = "x 2";
            // 
            // chkMagnifierHiLite
            // 
            this.chkMagnifierHiLite.AutoSize = true;
            this.chkMagnifierHiLite.Location = new System.Drawing.Point(252, 5);
            this.chkMagnifierHiLite.Name = "chkMagnifierHiLite";
            this.chkMagnifierHiLite.Size = new System.Drawing.Size(87, 17);
            this.chkMagnifierHiLite.TabIndex = 400;
            this.chkMagnifierHiLite.Text = "Color Square";
            this.chkMagnifierHiLite.UseVisualStyleBackColor = true;
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.AutoSize = false;
            this.trackBarZoom.Location = new System.Drawing.Point(59, 3);
            this.trackBarZoom.Maximum = 36;
            this.trackBarZoom.Minimum = 2;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(187, 21);
            this.trackBarZoom.TabIndex = 300;
            this.trackBarZoom.Value = 2;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // frmMagnifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 194);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMagnifierForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grab Colors / Magnifier Window";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMagnifierForm_KeyDown);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).EndInit();
            this.pnlColors.ResumeLayout(false);
            this.pnlColors.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion        
    }
}
