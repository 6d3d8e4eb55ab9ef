using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

using DevComponents.AdvTree;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
    }
}
