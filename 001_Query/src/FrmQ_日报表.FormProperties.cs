using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Finance;

using Parameters;

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        #region 窗体属性

        #endregion
    }
}
