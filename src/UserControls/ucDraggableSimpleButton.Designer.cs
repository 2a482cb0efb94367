namespace MyVerticalColorPicker.UserControls
{
    partial class ucDraggableSimpleButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList2020;
        private System.Windows.Forms.Button btnPositionWindow;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDraggableSimpleButton));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList2020 = new System.Windows.Forms.ImageList(this.components);
            this.btnPositionWindow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pictureBox1.Image = global::MyVerticalColorPicker.Properties.Resources.ResizeGrip;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(5, 7);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 18);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // imageList2020
            // 
            this.imageList2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2020.ImageStream")));
            this.imageList2020.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2020.Images.SetKeyName(0, "arrowright2020.png");
            this.imageList2020.Images.SetKeyName(1, "2arrows2020.png");
            this.imageList2020.Images.SetKeyName(2, "copy2020.png");
            this.imageList2020.Images.SetKeyName(3, "moveWindow2020.png");
            this.imageList2020.Images.SetKeyName(4, "power2020.png");
            this.imageList2020.Images.SetKeyName(5, "arrowleft2020.png");
            // 
            // btnPositionWindow
            // 
            this.btnPositionWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnPositionWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPositionWindow.FlatAppearance.BorderSize = 0;
            this.btnPositionWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPositionWindow.ImageIndex = 5;
            this.btnPositionWindow.ImageList = this.imageList2020;
            this.btnPositionWindow.Location = new System.Drawing.Point(0, 0);
            this.btnPositionWindow.Name = "btnPositionWindow";
            this.btnPositionWindow.Size = new System.Drawing.Size(25, 25);
            this.btnPositionWindow.TabIndex = 239;
            this.btnPositionWindow.UseVisualStyleBackColor = false;
            this.btnPositionWindow.Click += new System.EventHandler(this.btnPositionWindow_Click);
            // 
            // ucDraggableSimpleButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnPositionWindow);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "ucDraggableSimpleButton";
            this.Size = new System.Drawing.Size(25, 25);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucDraggableSimpleButton_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucDraggableSimpleButton_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucDraggableSimpleButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucDraggableSimpleButton_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucDraggableSimpleButton_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
