using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.SuperGrid;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using Finance;

namespace Query
{
    /// <summary>
    /// 销售查询
    /// </summary>
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
    }
}
