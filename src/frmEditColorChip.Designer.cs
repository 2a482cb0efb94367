using System.ComponentModel;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
    partial class frmEditColorChip
    {
        private bool _isOkOrCancel;
        private string _key;
        private string _description;
        private TextBox txtColorItemKey;
        private Label lblColorItemKey;
        private TextBox txtColorItemDescription;
        private Label lblColorItemDescription;
        private Button btnOK;
        private Button btnCancel;
        private Panel pnlColorItem;
        private Label lblInfo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmEditColorChip()
        {
            this.InitializeComponent();

            _isOkOrCancel = false;
            _key = string.Empty;
            _description = string.Empty;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            _isOkOrCancel = false;
            this.Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            _key = this.txtColorItemKey.Text;
            _description = this.txtColorItemDescription.Text;
            _isOkOrCancel = true;
            this.Close();
        }

        public bool IsOkOrCancel{
            get => _isOkOrCancel;
            set => _isOkOrCancel = value;
        }

        public string Key{
            get {
                return _key;
            }
            set {
                _key = value;
                this.txtColorItemKey.Text = _key;
            }
        }

        public string Description{
            get {
                return _description;
            }
            set {
                _description = value;
                this.txtColorItemDescription.Text = _description;
            }
        }

        private void frmEditColorChip_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditColorChip));
            pnlColorItem = new Panel();
            txtColorItemDescription = new TextBox();
            lblColorItemDescription = new Label();
            btnCancel = new Button();
            btnOK = new Button();
            txtColorItemKey = new TextBox();
            lblColorItemKey = new Label();
            lblInfo = new Label();
            pnlColorItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlColorItem
            // 
            pnlColorItem.BackColor = System.Drawing.Color.FromArgb(236, 255, 237);
            pnlColorItem.Controls.Add(lblInfo);
            pnlColorItem.Controls.Add(txtColorItemDescription);
            pnlColorItem.Controls.Add(lblColorItemDescription);
            pnlColorItem.Controls.Add(btnCancel);
            pnlColorItem.Controls.Add(btnOK);
            pnlColorItem.Controls.Add(txtColorItemKey);
            pnlColorItem.Controls.Add(lblColorItemKey);
            pnlColorItem.Dock = DockStyle.Fill;
            pnlColorItem.Location = new System.Drawing.Point(0, 0);
            pnlColorItem.Name = "pnlColorItem";
            pnlColorItem.Size = new System.Drawing.Size(360, 152);
            pnlColorItem.TabIndex = 100;
            // 
            // txtColorItemDescription
            // 
            txtColorItemDescription.Location = new System.Drawing.Point(89, 33);
            txtColorItemDescription.Multiline = true;
            txtColorItemDescription.Name = "txtColorItemDescription";
            txtColorItemDescription.Size = new System.Drawing.Size(266, 82);
            txtColorItemDescription.TabIndex = 500;
            // 
            // lblColorItemDescription
            // 
            lblColorItemDescription.Location = new System.Drawing.Point(9, 36);
            lblColorItemDescription.Name = "lblColorItemDescription";
            lblColorItemDescription.Size = new System.Drawing.Size(76, 28);
            lblColorItemDescription.TabIndex = 400;
            lblColorItemDescription.Text = "Color Chip Description";
            lblColorItemDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Popup;
            btnCancel.Location = new System.Drawing.Point(89, 118);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 32);
            btnCancel.TabIndex = 700;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOK
            // 
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = FlatStyle.Popup;
            btnOK.Location = new System.Drawing.Point(255, 118);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 32);
            btnOK.TabIndex = 600;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // txtColorItemKey
            // 
            txtColorItemKey.Location = new System.Drawing.Point(89, 7);
            txtColorItemKey.Name = "txtColorItemKey";
            txtColorItemKey.Size = new System.Drawing.Size(266, 20);
            txtColorItemKey.TabIndex = 300;
            // 
            // lblColorItemKey
            // 
            lblColorItemKey.AutoSize = true;
            lblColorItemKey.Location = new System.Drawing.Point(9, 10);
            lblColorItemKey.Name = "lblColorItemKey";
            lblColorItemKey.Size = new System.Drawing.Size(76, 13);
            lblColorItemKey.TabIndex = 200;
            lblColorItemKey.Text = "Color Chip Key";
            // 
            // lblInfo
            // 
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfo.ForeColor = System.Drawing.Color.Gray;
            lblInfo.Location = new System.Drawing.Point(2, 68);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(83, 80);
            lblInfo.TabIndex = 701;
            lblInfo.Text = "You can include the color chip key and description when searching for palettes.";
            // 
            // frmEditColorChip
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(360, 152);
            Controls.Add(pnlColorItem);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            Name = "frmEditColorChip";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Edit Color Chip Properties";
            TopMost = true;
            KeyUp += frmEditColorChip_KeyUp;
            pnlColorItem.ResumeLayout(false);
            pnlColorItem.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
