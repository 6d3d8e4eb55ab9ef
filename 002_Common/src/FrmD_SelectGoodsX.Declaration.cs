using System.Windows.Forms;

using Parameters;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    ///选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsX : FrmBaseDialog
    {
    }
}
