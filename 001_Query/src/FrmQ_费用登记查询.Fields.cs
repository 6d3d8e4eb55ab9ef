/*
 * Declares the controls of a tabbed query form. The 资产 and 经营 tabs each have a date range, a tree,
 * a grid, a total box, a show-voided check box and a MagicQuery. The Dispose override frees the
 * shared components container and then hands off to the base form's cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using Common;
using Frame;
using Frame.MyControls;

using grproLib;
namespace Query
{
	public partial class FrmQ_费用登记查询 : Frame.FrmBaseFrame
	{
        /// <summary>
        /// Holds designer-created components for disposal; it may be null, so Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private TabItem tab_收付款统计;
		private DevComponents.DotNetBar.TabControl tabControl_Main;
		private TabControlPanel tabControlPanel1;
		private CheckBox chk_显示作废项资产;
		private LabelX labelX1;
		private TreeView tree_资产;
		private DataGridViewX dgv_资产;
		private PanelEx panelEx6;
		private dgvToolButton dgvToolButton2;
		private TextBoxLine txt_资产合计;
        private Label label1;
		private Common.DateInterval date_日期资产;
		private TabItem tabItem_资产;
		private TabControlPanel tabControlPanel2;
		private CheckBox checkBox1;
		private LabelX labelX2;
		private TreeView tree_经营;
		private DataGridViewX dgv_经营;
		private PanelEx panelEx5;
		private TextBoxLine txt_经营合计;
        private Label label3;
		private Common.DateInterval date_日期经营;
		private TabItem tabItem_经营;
		private CheckBox chk_显示作废项经营;
		private MagicQuery Query_资产分类;
		private MagicQuery query_经营分类;
		/// <summary>
		/// Of the 资产-prefixed columns, only 资产自动记录 is a check box column; the others are text
		/// columns.
		/// </summary>
		private DataGridViewTextBoxColumn 资产费用记录ID;
		private DataGridViewTextBoxColumn 资产资产分类ID;
		private DataGridViewTextBoxColumn 资产经营分类ID;
		private DataGridViewTextBoxColumn 资产日期;
		private DataGridViewTextBoxColumn 资产备注;
		private DataGridViewTextBoxColumn 资产资产分类;
		private DataGridViewTextBoxColumn 资产经营分类;
		private DataGridViewTextBoxColumn 流转_资金;
		private DataGridViewTextBoxColumn 资产金额;
		private DataGridViewTextBoxColumn 资产余额;
		private DataGridViewTextBoxColumn 资产收入或支出;
		private DataGridViewTextBoxColumn 资产经办人;
		private DataGridViewTextBoxColumn 资产操作员;
		private DataGridViewTextBoxColumn 资产已作废;
		private DataGridViewCheckBoxColumn 资产自动记录;
		/// <summary>
		/// Of the 经营-prefixed columns, 经营自动记录 is likewise the only check box column.
		/// </summary>
		private DataGridViewTextBoxColumn 经营费用记录ID;
		private DataGridViewTextBoxColumn 经营资产分类ID;
		private DataGridViewTextBoxColumn 经营经营分类ID;
		private DataGridViewTextBoxColumn 经营日期;
		private DataGridViewTextBoxColumn 经营备注;
		private DataGridViewTextBoxColumn 经营经营分类;
		private DataGridViewTextBoxColumn 经营资产分类;
		private DataGridViewTextBoxColumn 流转_经营;
		private DataGridViewTextBoxColumn 经营金额;
		private DataGridViewTextBoxColumn 经营经办人;
		private DataGridViewTextBoxColumn 经营操作员;
		private DataGridViewTextBoxColumn 经营已作废;
		private DataGridViewCheckBoxColumn 经营自动记录;
		private DataGridViewTextBoxColumn 统计为费用;
        #region 动态生成的代码
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit dispose call (disposing is true), not
            // during finalization, and only when the container exists.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs in every case, so the inherited form frees its own resources even
            // when components is null.
            base.Dispose(disposing);
        }
        #endregion
    }
}
