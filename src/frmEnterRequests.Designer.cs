namespace MyVerticalColorPicker
{
	partial class frmEnterRequests
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterRequests));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlMiddle = new System.Windows.Forms.Panel();
			this.grpRequestFunctionalities = new System.Windows.Forms.GroupBox();
			this.lblCharsLeft = new System.Windows.Forms.Label();
			this.btnSendRequests = new System.Windows.Forms.Button();
			this.btnStopSendingRequests = new System.Windows.Forms.Button();
			this.btnResetRequests = new System.Windows.Forms.Button();
			this.lblMaximumRequestSize = new System.Windows.Forms.Label();
			this.cmbEnterSection = new System.Windows.Forms.ComboBox();
			this.lblEnterSection = new System.Windows.Forms.Label();
			this.txtYourEmail = new System.Windows.Forms.TextBox();
			this.lblEnterYourEmail = new System.Windows.Forms.Label();
			this.txtYourName = new System.Windows.Forms.TextBox();
			this.lblEnterYourName = new System.Windows.Forms.Label();
			this.txtRequests = new System.Windows.Forms.RichTextBox();
			this.lblEnterYourRequests = new System.Windows.Forms.Label();
			this.grpRequestsInfo = new System.Windows.Forms.GroupBox();
			this.lblRequestInformation = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btnSeeAdvertising1 = new System.Windows.Forms.Button();
			this.imageList2020 = new System.Windows.Forms.ImageList(this.components);
			this.btnHelp = new System.Windows.Forms.Button();
			this.pnlMain.SuspendLayout();
			this.pnlMiddle.SuspendLayout();
			this.grpRequestFunctionalities.SuspendLayout();
			this.grpRequestsInfo.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(236, 255, 237);
			this.pnlMain.Controls.Add(this.pnlMiddle);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(329, 326);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlMiddle
			// 
			this.pnlMiddle.Controls.Add(this.grpRequestFunctionalities);
			this.pnlMiddle.Controls.Add(this.grpRequestsInfo);
			this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMiddle.Location = new System.Drawing.Point(0, 32);
			this.pnlMiddle.Name = "pnlMiddle";
			this.pnlMiddle.Size = new System.Drawing.Size(329, 294);
			this.pnlMiddle.TabIndex = 1;
			// 
			// grpRequestFunctionalities
			// 
			this.grpRequestFunctionalities.Controls.Add(this.lblCharsLeft);
			this.grpRequestFunctionalities.Controls.Add(this.btnSendRequests);
			this.grpRequestFunctionalities.Controls.Add(this.btnStopSendingRequests);
			this.grpRequestFunctionalities.Controls.Add(this.btnResetRequests);
			this.grpRequestFunctionalities.Controls.Add(this.lblMaximumRequestSize);
			this.grpRequestFunctionalities.Controls.Add(this.cmbEnterSection);
			this.grpRequestFunctionalities.Controls.Add(this.lblEnterSection);
			this.grpRequestFunctionalities.Controls.Add(this.txtYourEmail);
			this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourEmail);
			this.grpRequestFunctionalities.Controls.Add(this.txtYourName);
			this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourName);
			this.grpRequestFunctionalities.Controls.Add(this.txtRequests);
			this.grpRequestFunctionalities.Controls.Add(this.lblEnterYourRequests);
			this.grpRequestFunctionalities.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpRequestFunctionalities.Location = new System.Drawing.Point(0, 71);
			this.grpRequestFunctionalities.Name = "grpRequestFunctionalities";
			this.grpRequestFunctionalities.Size = new System.Drawing.Size(329, 221);
			this.grpRequestFunctionalities.TabIndex = 2;
			this.grpRequestFunctionalities.TabStop = false;
			this.grpRequestFunctionalities.Text = "Enter Request/Suggestion information";
			// 
			// lblCharsLeft
			// 
			this.lblCharsLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCharsLeft.ForeColor = System.Drawing.Color.Gray;
			this.lblCharsLeft.Location = new System.Drawing.Point(10, 130);
			this.lblCharsLeft.Name = "lblCharsLeft";
			this.lblCharsLeft.Size = new System.Drawing.Size(88, 44);
			this.lblCharsLeft.TabIndex = 71;
			this.lblCharsLeft.Text = "Chars left: 12000";
			this.lblCharsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSendRequests
			// 
			this.btnSendRequests.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSendRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSendRequests.Location = new System.Drawing.Point(228, 189);
			this.btnSendRequests.Name = "btnSendRequests";
			this.btnSendRequests.Size = new System.Drawing.Size(100, 32);
			this.btnSendRequests.TabIndex = 50;
			this.btnSendRequests.Text = "Send";
			this.btnSendRequests.UseVisualStyleBackColor = true;
			this.btnSendRequests.Click += new System.EventHandler(this.btnSendRequests_Click);
			// 
			// btnStopSendingRequests
			// 
			this.btnStopSendingRequests.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStopSendingRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStopSendingRequests.Location = new System.Drawing.Point(111, 189);
			this.btnStopSendingRequests.Name = "btnStopSendingRequests";
			this.btnStopSendingRequests.Size = new System.Drawing.Size(100, 32);
			this.btnStopSendingRequests.TabIndex = 60;
			this.btnStopSendingRequests.Text = "Stop Sending";
			this.btnStopSendingRequests.UseVisualStyleBackColor = true;
			this.btnStopSendingRequests.Click += new System.EventHandler(this.btnStopSendingRequests_Click);
			// 
			// btnResetRequests
			// 
			this.btnResetRequests.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnResetRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnResetRequests.Location = new System.Drawing.Point(6, 189);
			this.btnResetRequests.Name = "btnResetRequests";
			this.btnResetRequests.Size = new System.Drawing.Size(100, 32);
			this.btnResetRequests.TabIndex = 70;
			this.btnResetRequests.Text = "Clear Fields";
			this.btnResetRequests.UseVisualStyleBackColor = true;
			this.btnResetRequests.Click += new System.EventHandler(this.btnResetRequests_Click);
			// 
			// lblMaximumRequestSize
			// 
			this.lblMaximumRequestSize.AutoSize = true;
			this.lblMaximumRequestSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaximumRequestSize.Location = new System.Drawing.Point(7, 104);
			this.lblMaximumRequestSize.Name = "lblMaximumRequestSize";
			this.lblMaximumRequestSize.Size = new System.Drawing.Size(89, 13);
			this.lblMaximumRequestSize.TabIndex = 8;
			this.lblMaximumRequestSize.Text = "Max 12000 chars";
			// 
			// cmbEnterSection
			// 
			this.cmbEnterSection.BackColor = System.Drawing.Color.FromArgb(232, 243, 255);
			this.cmbEnterSection.ForeColor = System.Drawing.Color.Black;
			this.cmbEnterSection.FormattingEnabled = true;
			this.cmbEnterSection.Location = new System.Drawing.Point(111, 62);
			this.cmbEnterSection.MaxLength = 255;
			this.cmbEnterSection.Name = "cmbEnterSection";
			this.cmbEnterSection.Size = new System.Drawing.Size(217, 21);
			this.cmbEnterSection.TabIndex = 30;
			// 
			// lblEnterSection
			// 
			this.lblEnterSection.AutoSize = true;
			this.lblEnterSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnterSection.Location = new System.Drawing.Point(7, 64);
			this.lblEnterSection.Name = "lblEnterSection";
			this.lblEnterSection.Size = new System.Drawing.Size(50, 13);
			this.lblEnterSection.TabIndex = 4;
			this.lblEnterSection.Text = "Section";
			// 
			// txtYourEmail
			// 
			this.txtYourEmail.BackColor = System.Drawing.Color.FromArgb(232, 243, 255);
			this.txtYourEmail.Location = new System.Drawing.Point(111, 38);
			this.txtYourEmail.MaxLength = 255;
			this.txtYourEmail.Name = "txtYourEmail";
			this.txtYourEmail.Size = new System.Drawing.Size(217, 20);
			this.txtYourEmail.TabIndex = 20;
			// 
			// lblEnterYourEmail
			// 
			this.lblEnterYourEmail.AutoSize = true;
			this.lblEnterYourEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnterYourEmail.Location = new System.Drawing.Point(6, 40);
			this.lblEnterYourEmail.Name = "lblEnterYourEmail";
			this.lblEnterYourEmail.Size = new System.Drawing.Size(98, 13);
			this.lblEnterYourEmail.TabIndex = 2;
			this.lblEnterYourEmail.Text = "Enter your email";
			// 
			// txtYourName
			// 
			this.txtYourName.BackColor = System.Drawing.Color.FromArgb(232, 243, 255);
			this.txtYourName.Location = new System.Drawing.Point(111, 14);
			this.txtYourName.MaxLength = 255;
			this.txtYourName.Name = "txtYourName";
			this.txtYourName.Size = new System.Drawing.Size(217, 20);
			this.txtYourName.TabIndex = 10;
			// 
			// lblEnterYourName
			// 
			this.lblEnterYourName.AutoSize = true;
			this.lblEnterYourName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnterYourName.Location = new System.Drawing.Point(6, 16);
			this.lblEnterYourName.Name = "lblEnterYourName";
			this.lblEnterYourName.Size = new System.Drawing.Size(99, 13);
			this.lblEnterYourName.TabIndex = 0;
			this.lblEnterYourName.Text = "Enter your name";
			// 
			// txtRequests
			// 
			this.txtRequests.ForeColor = System.Drawing.Color.Black;
			this.txtRequests.Location = new System.Drawing.Point(111, 86);
			this.txtRequests.MaxLength = 12000;
			this.txtRequests.Name = "txtRequests";
			this.txtRequests.Size = new System.Drawing.Size(217, 101);
			this.txtRequests.TabIndex = 40;
			this.txtRequests.Text = "";
			this.txtRequests.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRequests_KeyUp);
			// 
			// lblEnterYourRequests
			// 
			this.lblEnterYourRequests.AutoSize = true;
			this.lblEnterYourRequests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEnterYourRequests.Location = new System.Drawing.Point(6, 86);
			this.lblEnterYourRequests.Name = "lblEnterYourRequests";
			this.lblEnterYourRequests.Size = new System.Drawing.Size(89, 13);
			this.lblEnterYourRequests.TabIndex = 6;
			this.lblEnterYourRequests.Text = "Enter requests";
			// 
			// grpRequestsInfo
			// 
			this.grpRequestsInfo.Controls.Add(this.lblRequestInformation);
			this.grpRequestsInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpRequestsInfo.Location = new System.Drawing.Point(0, 0);
			this.grpRequestsInfo.Name = "grpRequestsInfo";
			this.grpRequestsInfo.Size = new System.Drawing.Size(329, 71);
			this.grpRequestsInfo.TabIndex = 0;
			this.grpRequestsInfo.TabStop = false;
			this.grpRequestsInfo.Text = "Please Notice";
			// 
			// lblRequestInformation
			// 
			this.lblRequestInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblRequestInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRequestInformation.Location = new System.Drawing.Point(3, 16);
			this.lblRequestInformation.Name = "lblRequestInformation";
			this.lblRequestInformation.Size = new System.Drawing.Size(323, 52);
			this.lblRequestInformation.TabIndex = 0;
			this.lblRequestInformation.Text = "In the section below you can write functionality requests, support requests or send us your suggestions. If you need us to be able to get back to you please make sure to enter a valid emai address.";
			this.lblRequestInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(236, 255, 237);
			this.pnlTop.Controls.Add(this.btnSeeAdvertising1);
			this.pnlTop.Controls.Add(this.btnHelp);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(329, 32);
			this.pnlTop.TabIndex = 0;
			// 
			// btnSeeAdvertising1
			// 
			this.btnSeeAdvertising1.BackColor = System.Drawing.Color.Transparent;
			this.btnSeeAdvertising1.FlatAppearance.BorderSize = 0;
			this.btnSeeAdvertising1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSeeAdvertising1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSeeAdvertising1.ForeColor = System.Drawing.Color.Gray;
			this.btnSeeAdvertising1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSeeAdvertising1.ImageIndex = 1;
			this.btnSeeAdvertising1.ImageList = this.imageList2020;
			this.btnSeeAdvertising1.Location = new System.Drawing.Point(3, 3);
			this.btnSeeAdvertising1.Name = "btnSeeAdvertising1";
			this.btnSeeAdvertising1.Size = new System.Drawing.Size(74, 26);
			this.btnSeeAdvertising1.TabIndex = 201;
			this.btnSeeAdvertising1.Text = "Home";
			this.btnSeeAdvertising1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.btnSeeAdvertising1.UseVisualStyleBackColor = false;
			this.btnSeeAdvertising1.Click += new System.EventHandler(this.btnSeeAdvertising1_Click);
			// 
			// imageList2020
			// 
			this.imageList2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2020.ImageStream")));
			this.imageList2020.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2020.Images.SetKeyName(0, "help2020_2.png");
			this.imageList2020.Images.SetKeyName(1, "home2020_2.png");
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.FlatAppearance.BorderSize = 0;
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHelp.ForeColor = System.Drawing.Color.Gray;
			this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnHelp.ImageIndex = 0;
			this.btnHelp.ImageList = this.imageList2020;
			this.btnHelp.Location = new System.Drawing.Point(80, 3);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(74, 26);
			this.btnHelp.TabIndex = 202;
			this.btnHelp.Text = "      Help";
			this.btnHelp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// frmEnterRequests
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(329, 326);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmEnterRequests";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "My Vertical Color Picker - Suggestions, Requests and Support";
			this.TopMost = true;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEnterRequests_KeyUp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnterRequests_FormClosing);
			this.pnlMain.ResumeLayout(false);
			this.pnlMiddle.ResumeLayout(false);
			this.grpRequestFunctionalities.ResumeLayout(false);
			this.grpRequestFunctionalities.PerformLayout();
			this.grpRequestsInfo.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.GroupBox grpRequestsInfo;
		private System.Windows.Forms.GroupBox grpRequestFunctionalities;
		private System.Windows.Forms.TextBox txtYourEmail;
		private System.Windows.Forms.Label lblEnterYourEmail;
		private System.Windows.Forms.TextBox txtYourName;
		private System.Windows.Forms.Label lblEnterYourName;
		private System.Windows.Forms.RichTextBox txtRequests;
		private System.Windows.Forms.Label lblEnterYourRequests;
		private System.Windows.Forms.Label lblRequestInformation;
		private System.Windows.Forms.Button btnResetRequests;
		private System.Windows.Forms.Button btnSendRequests;
		private System.Windows.Forms.ComboBox cmbEnterSection;
		private System.Windows.Forms.Label lblEnterSection;
		private System.Windows.Forms.Label lblMaximumRequestSize;
		private System.Windows.Forms.Button btnStopSendingRequests;
		private System.Windows.Forms.Button btnSeeAdvertising1;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.ImageList imageList2020;
		private System.Windows.Forms.Label lblCharsLeft;
	}
}
