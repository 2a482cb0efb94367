using System.ComponentModel;
using System.Windows.Forms;

namespace MyVerticalColorPicker.UserControls
{
    partial class ucDraggable : UserControl
    {
        private System.Drawing.Color _iBeforeDragging = System.Drawing.Color.White;

        private int _lowerWidthLimit;
        private int _lowerHeightLimit;

        private bool _bIsDragging;
        private bool _bIsDraggingSize;

        private int _iStartClickX;
        private int _iStartClickY;
        private int _iStartClickScrollX;
        private int _iStartClickScrollY;

        private System.Drawing.Point startResizePoint;
        private System.Drawing.Size startResizeSize;

        private frmMain _frmMain;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDraggable));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCloseColorChipPropertiesWindow = new System.Windows.Forms.Button();
            this.imageList2020 = new System.Windows.Forms.ImageList(this.components);
            this.txtColorChipWebSafeHex = new System.Windows.Forms.TextBox();
            this.lblColorChipWebSafeHex = new System.Windows.Forms.Label();
            this.txtColorChipRGBHex = new System.Windows.Forms.TextBox();
            this.lblColorChipRGBHex = new System.Windows.Forms.Label();
            this.txtColorChipWebSafe = new System.Windows.Forms.TextBox();
            this.lblColorChipWebSafe = new System.Windows.Forms.Label();
            this.txtColorChipRGB = new System.Windows.Forms.TextBox();
            this.lblColorChipRGB = new System.Windows.Forms.Label();
            this.btnPositionWindow = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnNormalSize = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblColorChipProperties = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pictureBox1.Image = MyVerticalColorPicker.Properties.Resources.ResizeGrip;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(110, 108);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 18);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // btnCloseColorChipPropertiesWindow
            // 
            this.btnCloseColorChipPropertiesWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseColorChipPropertiesWindow.FlatAppearance.BorderSize = 0;
            this.btnCloseColorChipPropertiesWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseColorChipPropertiesWindow.ImageIndex = 0;
            this.btnCloseColorChipPropertiesWindow.ImageList = this.imageList2020;
            this.btnCloseColorChipPropertiesWindow.Location = new System.Drawing.Point(0, 102);
            this.btnCloseColorChipPropertiesWindow.Name = "btnCloseColorChipPropertiesWindow";
            this.btnCloseColorChipPropertiesWindow.Size = new System.Drawing.Size(22, 22);
            this.btnCloseColorChipPropertiesWindow.TabIndex = 238;
            this.btnCloseColorChipPropertiesWindow.UseVisualStyleBackColor = false;
            this.btnCloseColorChipPropertiesWindow.Visible = false;
            this.btnCloseColorChipPropertiesWindow.Click += new System.EventHandler(this.btnCloseColorChipPropertiesWindow_Click);
            // 
            // imageList2020
            // 
            this.imageList2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2020.ImageStream")));
            this.imageList2020.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2020.Images.SetKeyName(0, "arrowright2020.png");
            this.imageList2020.Images.SetKeyName(1, "2arrows2020.png");
            this.imageList2020.Images.SetKeyName(2, "copy2020_2.png");
            this.imageList2020.Images.SetKeyName(3, "moveWindow2020.png");
            this.imageList2020.Images.SetKeyName(4, "power2020.png");
            this.imageList2020.Images.SetKeyName(5, "northEast2020_3.png");
            // 
            // txtColorChipWebSafeHex
            // 
            this.txtColorChipWebSafeHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColorChipWebSafeHex.Location = new System.Drawing.Point(67, 84);
            this.txtColorChipWebSafeHex.Name = "txtColorChipWebSafeHex";
            this.txtColorChipWebSafeHex.Size = new System.Drawing.Size(60, 17);
            this.txtColorChipWebSafeHex.TabIndex = 237;
            // 
            // lblColorChipWebSafeHex
            // 
            this.lblColorChipWebSafeHex.AutoSize = true;
            this.lblColorChipWebSafeHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorChipWebSafeHex.Location = new System.Drawing.Point(3, 87);
            this.lblColorChipWebSafeHex.Name = "lblColorChipWebSafeHex";
            this.lblColorChipWebSafeHex.Size = new System.Drawing.Size(63, 12);
            this.lblColorChipWebSafeHex.TabIndex = 236;
            this.lblColorChipWebSafeHex.Text = "WebSafe-Hex";
            // 
            // txtColorChipRGBHex
            // 
            this.txtColorChipRGBHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColorChipRGBHex.Location = new System.Drawing.Point(67, 44);
            this.txtColorChipRGBHex.Name = "txtColorChipRGBHex";
            this.txtColorChipRGBHex.Size = new System.Drawing.Size(60, 17);
            this.txtColorChipRGBHex.TabIndex = 235;
            // 
            // lblColorChipRGBHex
            // 
            this.lblColorChipRGBHex.AutoSize = true;
            this.lblColorChipRGBHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorChipRGBHex.Location = new System.Drawing.Point(3, 47);
            this.lblColorChipRGBHex.Name = "lblColorChipRGBHex";
            this.lblColorChipRGBHex.Size = new System.Drawing.Size(45, 12);
            this.lblColorChipRGBHex.TabIndex = 234;
            this.lblColorChipRGBHex.Text = "RGB-Hex";
            // 
            // txtColorChipWebSafe
            // 
            this.txtColorChipWebSafe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColorChipWebSafe.Location = new System.Drawing.Point(67, 64);
            this.txtColorChipWebSafe.Name = "txtColorChipWebSafe";
            this.txtColorChipWebSafe.Size = new System.Drawing.Size(60, 17);
            this.txtColorChipWebSafe.TabIndex = 233;
            // 
            // lblColorChipWebSafe
            // 
            this.lblColorChipWebSafe.AutoSize = true;
            this.lblColorChipWebSafe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorChipWebSafe.Location = new System.Drawing.Point(3, 67);
            this.lblColorChipWebSafe.Name = "lblColorChipWebSafe";
            this.lblColorChipWebSafe.Size = new System.Drawing.Size(43, 12);
            this.lblColorChipWebSafe.TabIndex = 232;
            this.lblColorChipWebSafe.Text = "WebSafe";
            // 
            // txtColorChipRGB
            // 
            this.txtColorChipRGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColorChipRGB.Location = new System.Drawing.Point(67, 24);
            this.txtColorChipRGB.Name = "txtColorChipRGB";
            this.txtColorChipRGB.Size = new System.Drawing.Size(60, 17);
            this.txtColorChipRGB.TabIndex = 231;
            // 
            // lblColorChipRGB
            // 
            this.lblColorChipRGB.AutoSize = true;
            this.lblColorChipRGB.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorChipRGB.Location = new System.Drawing.Point(3, 27);
            this.lblColorChipRGB.Name = "lblColorChipRGB";
            this.lblColorChipRGB.Size = new System.Drawing.Size(25, 12);
            this.lblColorChipRGB.TabIndex = 230;
            this.lblColorChipRGB.Text = "RGB";
            // 
            // btnPositionWindow
            // 
            this.btnPositionWindow.BackColor = System.Drawing.Color.Transparent;
            this.btnPositionWindow.FlatAppearance.BorderSize = 0;
            this.btnPositionWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPositionWindow.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPositionWindow.ImageIndex = 1;
            this.btnPositionWindow.ImageList = this.imageList2020;
            this.btnPositionWindow.Location = new System.Drawing.Point(105, 1);
            this.btnPositionWindow.Name = "btnPositionWindow";
            this.btnPositionWindow.Size = new System.Drawing.Size(22, 22);
            this.btnPositionWindow.TabIndex = 239;
            this.btnPositionWindow.UseVisualStyleBackColor = false;
            this.btnPositionWindow.Click += new System.EventHandler(this.btnPositionWindow_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.ImageIndex = 2;
            this.btnCopy.ImageList = this.imageList2020;
            this.btnCopy.Location = new System.Drawing.Point(1, 103);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(77, 22);
            this.btnCopy.TabIndex = 240;
            this.btnCopy.Text = "Copy All";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnNormalSize
            // 
            this.btnNormalSize.BackColor = System.Drawing.Color.Transparent;
            this.btnNormalSize.FlatAppearance.BorderSize = 0;
            this.btnNormalSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalSize.ImageIndex = 3;
            this.btnNormalSize.ImageList = this.imageList2020;
            this.btnNormalSize.Location = new System.Drawing.Point(75, 1);
            this.btnNormalSize.Name = "btnNormalSize";
            this.btnNormalSize.Size = new System.Drawing.Size(22, 22);
            this.btnNormalSize.TabIndex = 241;
            this.btnNormalSize.UseVisualStyleBackColor = false;
            this.btnNormalSize.Click += new System.EventHandler(this.btnNormalSize_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ImageIndex = 4;
            this.button1.ImageList = this.imageList2020;
            this.button1.Location = new System.Drawing.Point(1, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 242;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblColorChipProperties
            // 
            this.lblColorChipProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorChipProperties.Location = new System.Drawing.Point(29, 4);
            this.lblColorChipProperties.Name = "lblColorChipProperties";
            this.lblColorChipProperties.Size = new System.Drawing.Size(39, 16);
            this.lblColorChipProperties.TabIndex = 243;
            this.lblColorChipProperties.Text = "Color Chip Properties";
            // 
            // ucDraggable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 243, 255);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblColorChipProperties);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnNormalSize);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnPositionWindow);
            this.Controls.Add(this.btnCloseColorChipPropertiesWindow);
            this.Controls.Add(this.txtColorChipWebSafeHex);
            this.Controls.Add(this.lblColorChipWebSafeHex);
            this.Controls.Add(this.txtColorChipRGBHex);
            this.Controls.Add(this.lblColorChipRGBHex);
            this.Controls.Add(this.txtColorChipWebSafe);
            this.Controls.Add(this.lblColorChipWebSafe);
            this.Controls.Add(this.txtColorChipRGB);
            this.Controls.Add(this.lblColorChipRGB);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "ucDraggable";
            this.Size = new System.Drawing.Size(130, 126);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucDraggable_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucDraggable_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucDraggable_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected PictureBox pictureBox1;
        private Button btnCloseColorChipPropertiesWindow;
        private TextBox txtColorChipWebSafeHex;
        private Label lblColorChipWebSafeHex;
        private TextBox txtColorChipRGBHex;
        private Label lblColorChipRGBHex;
        private TextBox txtColorChipWebSafe;
        private Label lblColorChipWebSafe;
        private TextBox txtColorChipRGB;
        private Label lblColorChipRGB;
        private ImageList imageList2020;
        private Button btnPositionWindow;
        private Button btnCopy;
        private Button btnNormalSize;
        private Button button1;
        private Label lblColorChipProperties;
    }
}
