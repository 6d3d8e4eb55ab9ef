using System.Windows.Forms;
using Frame;
using Query;
using DevComponents.DotNetBar;
using DevComponents;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Stock
{
    /// <summary>
    /// 新增入库票
    /// </summary>
    public partial class Frm_ToLib : FrmBaseFrame
    {
        #region "变量"

        enum Type_票状态
        {
            /// <summary>
            /// Value 0, so a field of this type not yet assigned holds this state.
            /// </summary>
            未设置,
            新增票,
            修改票,
            只读票
        }

        #endregion

    }
}
