using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MyVerticalColorPicker.Operations;

namespace MyVerticalColorPicker
{
	public partial class frmEnterRequests : System.Windows.Forms.Form
    {
		frmMain _frmMain;
		/// <summary>
		/// Holds the last failure message; each failing handler overwrites it.
		/// </summary>
		public string Error;
        /// <summary>
        /// Worker from the most recent Send; the close handlers check IsAlive on it.
        /// </summary>
        Thread myThread;
		AppRequestsAsync requestAsync;

        public delegate void DelegateThreadResponseToDo(string specToDo, string parameter);
        public DelegateThreadResponseToDo _dlgDelegateResponse;
        public delegate void DelegateThreadResponseProgressBar(string someResponse);
        public DelegateThreadResponseProgressBar _dlgDelegateProgressBar;

		public frmEnterRequests ()
		{
			InitializeComponent();
            _dlgDelegateResponse = new DelegateThreadResponseToDo(ToDoFromThread);
            _dlgDelegateProgressBar = new DelegateThreadResponseProgressBar(UpdateProgressBar);
			Error = string.Empty;
			this.Text = "Suggestions, Requests and Support";
		}

        /// <summary>
        /// Acts on a command code. "STOPPED" restores the Send/Stop buttons, and "SHOW MESSAGE"
        /// shows the parameter with this form as owner. A null parameter or an unknown code does
        /// nothing, while a null specToDo throws and reaches the catch block.
        /// </summary>
        public void ToDoFromThread(string specToDo, string parameter) 
        {
            try
            {
                if (specToDo.Equals("STOPPED")) 
                {
					this.btnSendRequests.Enabled = true;
					this.btnStopSendingRequests.Enabled = false;
                }

                else if (specToDo.Equals("SHOW MESSAGE") && parameter != null) 
                {
                    MessageBox.Show(this, parameter, AppCurrentContext.GetInstance().ProgramName);
                }
            }
            catch (Exception err) 
            {
                Error = "Could not handle response from server because " + err.Message;
                MessageBox.Show(Error, AppCurrentContext.GetInstance().ProgramName);
            } 
        }
        /// <summary>
        /// Empty, so calls through the progress delegate have no effect.
        /// </summary>
        public void UpdateProgressBar(string specProgressBar)
        {
        }

        /// <summary>
        /// Filled only by InitializeForm. A second call appends both servers and the three sections
        /// again.
        /// </summary>
        List<string> servers = new List<string>();
		public bool InitializeForm ()
        {
            try 
            {
				btnStopSendingRequests.Enabled=false;

                servers.Add(AppDefs.domain_GarmeDor);
                cmbEnterSection.Items.Add("A new Section");
                cmbEnterSection.Items.Add("General");
                cmbEnterSection.Items.Add("Support Request");
				servers.Add(AppDefs.domain_Request_file);
                // Index 1 selects "General", the second item added.
                cmbEnterSection.SelectedIndex = 1;
			}
            catch (Exception err) 
            {
                Error = "Could not initialize 'Suggest' window because " + err.Message;
                return false;
            }
            return true;
        }

        private void btnSendRequests_Click(object sender, EventArgs e) 
        {
            try 
            {
                string name = txtYourName.Text;
                string email = txtYourEmail.Text;
                string requests = txtRequests.Text;
                string section = cmbEnterSection.Text;

                // Only an exactly empty string is rejected; text of spaces alone is still sent.
                if (requests != null && requests.Equals(string.Empty))
                {
					MessageBox.Show("Please enter something in the request field before sending the request!", AppCurrentContext.GetInstance().ProgramName);
                    return;
                }

				requestAsync = new AppRequestsAsync(this, name, email, requests, section, servers);
                requestAsync.FrmForm = this;
                myThread = new Thread(new ThreadStart(requestAsync.Run));
                myThread.Start();                
                // Buttons are toggled only after Start succeeds; if construction or Start throws,
                // the catch block leaves Send enabled.
                this.btnSendRequests.Enabled=false;
				this.btnStopSendingRequests.Enabled=true;
            }
            catch (Exception err) 
            {
                this.btnSendRequests.Enabled=true;
				this.btnStopSendingRequests.Enabled=false;
                Error = "Could not send request because " + err.Message;
                MessageBox.Show(Error, AppCurrentContext.GetInstance().ProgramName);
            }
        }

		private void btnResetRequests_Click(object sender, EventArgs e) 
		{
			try 
			{
				txtYourEmail.Text = "";
				txtYourName.Text = "";
				txtRequests.Text = "";
				cmbEnterSection.Text = "";
				// Refreshes the counter back to the full 12000. Passing nulls is harmless because
				// that handler ignores its arguments.
				txtRequests_KeyUp(null, null);
			}
			catch { }
		}

        private void btnStopSendingRequests_Click(object sender, EventArgs e)
        {
			if (requestAsync != null)
            {
                requestAsync.SetStop();
            }
        }

        private void frmEnterRequests_FormClosing(object sender, FormClosingEventArgs e) 
        {
            try 
            {
                if (myThread != null) 
                {
                    if (myThread.IsAlive)
                    {
						Error = "Request process is running - cannot close!";
						MessageBox.Show(Error, AppCurrentContext.GetInstance().ProgramName);
                        // Cancelling keeps the form open, so the running thread is not left
                        // without its owner form.
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }

        private void ucExit_ClickedUp(object sender, EventArgs e, object extra) 
        {
			try
			{
				if (myThread != null)
				{
					if (myThread.IsAlive)
					{
						Error = "Request process is running - cannot close!";
						MessageBox.Show(Error, AppCurrentContext.GetInstance().ProgramName);
						return;
					}
				}
			}
			catch { }
			// Close raises FormClosing, which repeats the same alive check.
			Close();
        }

		private void frmEnterRequests_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				// KeyPreview lets Escape reach the form from any child control; FormClosing still
				// blocks the close while a send is running.
				Close();
			}
		}

		private void txtRequests_KeyUp(object sender, KeyEventArgs e)
		{
			// MaxLength is 12000, so 150 typed chars show "Chars left: 11850".
			lblCharsLeft.Text = "Chars left: "+(txtRequests.MaxLength - txtRequests.Text.Length).ToString();
		}

        /// <summary>
        /// Left null, Home and Help do nothing.
        /// </summary>
        public frmMain FrmMain
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

		private void btnSeeAdvertising1_Click(object sender, EventArgs e)
		{
			if (_frmMain != null && !_frmMain.IsDisposed)
				_frmMain.Call_btnSeeAdvertising1_Click();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			if (_frmMain != null && !_frmMain.IsDisposed)
				_frmMain.Call_btnHelp_Click();
		}
    }
}
