/*
 * Loads the picker by building the category tree first and then applying column visibility and any
 * saved column widths to the goods grid.
 */
using System.Windows.Forms;

using Parameters;
using Common.Class;
using Frame;
using Frame.MyControls;
using Frame.MyControls.MyPanelEx;
using Frame.MyControls.MyDataGridView;
using Frame.MyControls.MySpeedBar;

using DevComponents.DotNetBar;
using DevComponents.AdvTree;

namespace Common
{
    /// <summary>
    /// 选择商品
    /// </summary>
    public partial class FrmD_SelectGoodsXOld : FrmBaseDialog
    {
        /// <summary>
        ///   加载商品选择器
        /// </summary>
        private void LoadGoodsForm()
        {
            this.Do_载入商品分类视图();
            this.Arrange_ColumnInformationLastSaveOld();
        }
    }
}
