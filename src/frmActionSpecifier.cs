/*
 * Presents a borderless, topmost row of five image buttons and records which action on the
 * selected points the user chose. Each button handler stores one ACTION_SPECIFIER value in
 * _specifiedAction and then closes the form. The caller reads SpecifiedAction once the form has
 * closed. Pressing Escape closes the form without storing anything, so the value stays NONE from
 * the constructor, or whatever was assigned through the property beforehand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
    /// <summary>
    ///     Specifies what action to take on selected points
    /// </summary>
    public class frmActionSpecifier : Form
    {
        /// <summary>
        /// Only the button handlers and the property setter change this value. The Escape path
        /// leaves it as it was, which callers can treat as "no choice made".
        /// </summary>
        private AppDefs.ACTION_SPECIFIER _specifiedAction;
        private Button btnExit;

        private Button btnExportPoints;
        private Button btnModifyPoints;
        private Button btnRemovePoints;
        private Button btnEditSelectedPoints;
        private IContainer components;
        /// <summary>
        /// Set to empty in the constructor and not written anywhere else in this class.
        /// </summary>
        public string Error;
        private ImageList imageList128128;

        private Panel pnlMain;
        private Panel pnlMiddle;
        private Panel pnlTop;

        public frmActionSpecifier()
        {
            InitializeComponent();
            _specifiedAction = AppDefs.ACTION_SPECIFIER.NONE;
            Error = string.Empty;
        }

        /// <summary>
        /// Does no setup and returns true in every case.
        /// </summary>
        public bool InitializeForm()
        {
            return true;
        }

        public AppDefs.ACTION_SPECIFIER SpecifiedAction
        {
            get => _specifiedAction;
            set => _specifiedAction = value;
        }

        private void btnExportPoints_Click(object sender, EventArgs e)
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.EXPORT_COLOR_CHIPS;
            Close();
        }

        /// <summary>
        ///     close the window and return the selecte action value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyPoints_Click(object sender, EventArgs e)
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.MOVE_COLOR_CHIPS;
            Close();
        }

        private void btnRemovePoints_Click(object sender, EventArgs e)
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.REMOVE_COLOR_CHIPS;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.CLOSE_WINDOW;
            Close();
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so the form receives Escape even when a
        /// button has focus.
        /// </summary>
        private void frmActionSpecifier_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void btnEditSelectedPoints_Click(object sender, EventArgs e)
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.EDIT_COLOR_CHIPS;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's ImageIndex selects from imageList128128 by the key names set below: 0
        /// export, 1 move, 2 remove, 3 close, 4 edit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActionSpecifier));
            pnlMain = new Panel();
            pnlMiddle = new Panel();
            btnRemovePoints = new Button();
            imageList128128 = new ImageList(components);
            btnEditSelectedPoints = new Button();
            btnExit = new Button();
            btnModifyPoints = new Button();
            btnExportPoints = new Button();
            pnlTop = new Panel();
            pnlMain.SuspendLayout();
            pnlMiddle.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(pnlMiddle);
            pnlMain.Controls.Add(pnlTop);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(675, 162);
            pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            pnlMiddle.Controls.Add(btnRemovePoints);
            pnlMiddle.Controls.Add(btnEditSelectedPoints);
            pnlMiddle.Controls.Add(btnExit);
            pnlMiddle.Controls.Add(btnModifyPoints);
            pnlMiddle.Controls.Add(btnExportPoints);
            pnlMiddle.Dock = DockStyle.Fill;
            pnlMiddle.Location = new Point(0, 2);
            pnlMiddle.Name = "pnlMiddle";
            pnlMiddle.Size = new Size(675, 160);
            pnlMiddle.TabIndex = 1;
            // 
            // btnRemovePoints
            // 
            btnRemovePoints.Dock = DockStyle.Left;
            btnRemovePoints.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                0);
            btnRemovePoints.ImageAlign = ContentAlignment.TopCenter;
            btnRemovePoints.ImageIndex = 2;
            btnRemovePoints.ImageList = imageList128128;
            btnRemovePoints.Location = new Point(405, 0);
            btnRemovePoints.Name = "btnRemovePoints";
            btnRemovePoints.Size = new Size(135, 160);
            btnRemovePoints.TabIndex = 3;
            btnRemovePoints.Text = "Remove Selected Points";
            btnRemovePoints.TextAlign = ContentAlignment.BottomCenter;
            btnRemovePoints.UseVisualStyleBackColor = true;
            btnRemovePoints.Click += btnRemovePoints_Click;
            // 
            // imageList128128
            // 
            imageList128128.ImageStream =
                (ImageListStreamer) resources.GetObject("imageList128128.ImageStream");
            imageList128128.TransparentColor = Color.Transparent;
            imageList128128.Images.SetKeyName(0, "Export.png");
            imageList128128.Images.SetKeyName(1, "movemap.png");
            imageList128128.Images.SetKeyName(2, "CleanUp.png");
            imageList128128.Images.SetKeyName(3, "Log Off.png");
            imageList128128.Images.SetKeyName(4, "Rename File.png");
            // 
            // btnEditSelectedPoints
            // 
            btnEditSelectedPoints.Dock = DockStyle.Left;
            btnEditSelectedPoints.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                0);
            btnEditSelectedPoints.ImageAlign = ContentAlignment.TopCenter;
            btnEditSelectedPoints.ImageIndex = 4;
            btnEditSelectedPoints.ImageList = imageList128128;
            btnEditSelectedPoints.Location = new Point(270, 0);
            btnEditSelectedPoints.Name = "btnEditSelectedPoints";
            btnEditSelectedPoints.Size = new Size(135, 160);
            btnEditSelectedPoints.TabIndex = 2;
            btnEditSelectedPoints.Text = "Edit Selected Points";
            btnEditSelectedPoints.TextAlign = ContentAlignment.BottomCenter;
            btnEditSelectedPoints.UseVisualStyleBackColor = true;
            btnEditSelectedPoints.Click += btnEditSelectedPoints_Click;
            // 
            // btnExit
            // 
            btnExit.Dock = DockStyle.Right;
            btnExit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExit.ImageAlign = ContentAlignment.TopCenter;
            btnExit.ImageIndex = 3;
            btnExit.ImageList = imageList128128;
            btnExit.Location = new Point(540, 0);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(135, 160);
            btnExit.TabIndex = 4;
            btnExit.Text = "Close";
            btnExit.TextAlign = ContentAlignment.BottomCenter;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnModifyPoints
            // 
            btnModifyPoints.Dock = DockStyle.Left;
            btnModifyPoints.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                0);
            btnModifyPoints.ImageAlign = ContentAlignment.TopCenter;
            btnModifyPoints.ImageIndex = 1;
            btnModifyPoints.ImageList = imageList128128;
            btnModifyPoints.Location = new Point(135, 0);
            btnModifyPoints.Name = "btnModifyPoints";
            btnModifyPoints.Size = new Size(135, 160);
            btnModifyPoints.TabIndex = 1;
            btnModifyPoints.Text = "Move Selected Points";
            btnModifyPoints.TextAlign = ContentAlignment.BottomCenter;
            btnModifyPoints.UseVisualStyleBackColor = true;
            btnModifyPoints.Click += btnModifyPoints_Click;
            // 
            // btnExportPoints
            // 
            btnExportPoints.Dock = DockStyle.Left;
            btnExportPoints.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                0);
            btnExportPoints.ImageAlign = ContentAlignment.TopCenter;
            btnExportPoints.ImageIndex = 0;
            btnExportPoints.ImageList = imageList128128;
            btnExportPoints.Location = new Point(0, 0);
            btnExportPoints.Name = "btnExportPoints";
            btnExportPoints.Size = new Size(135, 160);
            btnExportPoints.TabIndex = 0;
            btnExportPoints.Text = "Export Selected Points";
            btnExportPoints.TextAlign = ContentAlignment.BottomCenter;
            btnExportPoints.UseVisualStyleBackColor = true;
            btnExportPoints.Click += btnExportPoints_Click;
            // 
            // pnlTop
            // 
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(675, 2);
            pnlTop.TabIndex = 0;
            // 
            // frmActionSpecifier
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(242, 250, 254);
            ClientSize = new Size(675, 162);
            Controls.Add(pnlMain);
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmActionSpecifier";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Specify Action";
            TopMost = true;
            KeyUp += frmActionSpecifier_KeyUp;
            pnlMain.ResumeLayout(false);
            pnlMiddle.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
