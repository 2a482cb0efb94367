/*
 * Delegate signature for reporting a grabbed color: error, instruction, result.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MyVerticalColorPicker
{
	public partial class frmMain : Form
	{    
		public delegate void DelegateColorGrabbed (string error, string instruction, object result);
	}
}
