/*
 * Launches the help URL through the shell, reroutes the help and home-page menu items to existing
 * button handlers, and frees designer components on disposal.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.Remoting.Contexts;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		public void Call_btnHelp_Click()
		{
			// Null arguments suffice because the handler reads neither.
			btnHelp_Click(null, null);
		}

		private void btnHelp_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(AppDefs.helpUrl);
			}
			catch (Exception exc)
			{
				// Launch failures are shown to the user rather than rethrown.
				MessageBox.Show("Could not open help page because " + exc.Message, AppCurrentContext.GetInstance().ProgramName);
			}
		}

		private void homePageToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			btnSeeAdvertising1_Click(null, null);
		}

		private void helpPageToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			btnHelp_Click(null, null);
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
			// Runs whether or not disposing is true, so base cleanup always happens.
			base.Dispose(disposing);
		}

	}
}
