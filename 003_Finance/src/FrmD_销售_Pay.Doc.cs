using System.Windows.Forms;
using Frame;
using Common;
namespace Finance
{
    /// <summary>
    /// 销售财务赊方
    /// </summary>
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
    }
}
