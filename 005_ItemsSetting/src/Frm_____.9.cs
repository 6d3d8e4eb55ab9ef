using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using RightManage;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {
    }
}
