using System.Windows.Forms;

namespace MyVerticalColorPicker
{
    public partial class frmEditColorChip : Form
    {
        
    }
}
