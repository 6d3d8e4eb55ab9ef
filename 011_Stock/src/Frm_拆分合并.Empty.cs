using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
    }
}
