using Frame;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
    }
}
