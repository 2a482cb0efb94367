namespace MyVerticalColorPicker
{
    partial class frmNewPalette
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPalette));
            this.pnlColors = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtPaletteName = new System.Windows.Forms.TextBox();
            this.lblPaletteName = new System.Windows.Forms.Label();
            this.pnlColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlColors
            // 
            this.pnlColors.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(237)))));
            this.pnlColors.Controls.Add(this.btnCancel);
            this.pnlColors.Controls.Add(this.btnOK);
            this.pnlColors.Controls.Add(this.txtPaletteName);
            this.pnlColors.Controls.Add(this.lblPaletteName);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlColors.Location = new System.Drawing.Point(0, 0);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(358, 65);
            this.pnlColors.TabIndex = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(89, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 500;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Location = new System.Drawing.Point(255, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 32);
            this.btnOK.TabIndex = 400;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPaletteName
            // 
            this.txtPaletteName.Location = new System.Drawing.Point(89, 7);
            this.txtPaletteName.Name = "txtPaletteName";
            this.txtPaletteName.Size = new System.Drawing.Size(266, 20);
            this.txtPaletteName.TabIndex = 300;
            this.txtPaletteName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaletteName_KeyDown);
            // 
            // lblPaletteName
            // 
            this.lblPaletteName.AutoSize = true;
            this.lblPaletteName.Location = new System.Drawing.Point(12, 10);
            this.lblPaletteName.Name = "lblPaletteName";
            this.lblPaletteName.Size = new System.Drawing.Size(71, 13);
            this.lblPaletteName.TabIndex = 200;
            this.lblPaletteName.Text = "Palette Name";
            // 
            // frmNewPalette
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 65);
            this.Controls.Add(this.pnlColors);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmNewPalette";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Palette";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNewPalette_KeyUp);
            this.pnlColors.ResumeLayout(false);
            this.pnlColors.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlColors;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtPaletteName;
        private System.Windows.Forms.Label lblPaletteName;
        private System.Windows.Forms.Button btnCancel;
    }
}
