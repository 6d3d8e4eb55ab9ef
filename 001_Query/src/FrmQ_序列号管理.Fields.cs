/*
 * Holds the field half of a partial Windows Forms class derived from FrmBaseFrame: references to
 * its tab pages, panels, two DataGridViewX grids and their text columns, input boxes, a combo box
 * with three items, buttons and a goods tree. It also holds one permission flag and a Dispose
 * override that releases the shared components container before handing off to the base form.
 */
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Frame;
using Frame.MyControls;
using Parameters;
namespace Query
{
	public partial class FrmQ_序列号管理 : FrmBaseFrame
	{
		/// <summary>
		/// Container for non-control components; Dispose releases it as a unit.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private TabItem tp_明细;

		private TabItem tp_票;

		private dgvToolButton dgvToolButton2;

		private Label label3;

		private TextBoxLine txt_合计;

		private GoodsTree Tree_Goods;

		private Panel panel1;

		private Panel panel2;

		private Panel panel3;

		private DataGridViewX dgv_Main;

		private Label lb_顾客名称;

		private TextNumBox txt_品名;

		private Label lb_拼音码;

		private TextNumBox txt_规格;

		private Label label1;

		private MyComboBox cb_数量显示类型;

		/// <summary>
		/// The three ComboItem fields are the choices of cb_数量显示类型.
		/// </summary>
		private ComboItem ci_前100名;

		private ComboItem ci_前1000名;

		private ComboItem ci_全部显示;

		private ButtonX btn_修改序列号;

		private TextNumBox txt_品牌;

		private MagicQuery Query_采购单;

		private ButtonX btn_强制停用序列号;

		private DevComponents.DotNetBar.TabControl tabControl_Main;

		private TabControlPanel tabControlPanel1;

		private TabItem ti_序列号;

		private TabControlPanel tabControlPanel2;

		private Frame.MyControls.LableLine txt_商品品牌;

		private Frame.MyControls.LableLine txt_商品规格;

		private Label label8;

		private Label lb_规格;

		private DataGridViewX dgv_序列号流通;

		/// <summary>
		/// Text column fields. Each grid shows only the columns added to it.
		/// </summary>
		private DataGridViewTextBoxColumn 日期;

		private DataGridViewTextBoxColumn 原因;

		private DataGridViewTextBoxColumn 票号;

		private DataGridViewTextBoxColumn 供应商或顾客;

		private DataGridViewTextBoxColumn 卖价;

		private DataGridViewTextBoxColumn 首次付款说明;

		private DataGridViewTextBoxColumn 操作员;

		private DataGridViewTextBoxColumn 帐备注;

		private DataGridViewTextBoxColumn 从仓库;

		private DataGridViewTextBoxColumn 到仓库;

		private DataGridViewTextBoxColumn 时间;

		private Frame.MyControls.LableLine txt_商品名称;

		private ButtonX btn_序列号查询;

		private Label label7;

		private Label label9;

		private TabItem ti_序列号流通;

		private TextNumBox txt_序列号;

		private DataGridViewTextBoxColumn 商品ID;

		private DataGridViewTextBoxColumn 分类;

		private DataGridViewTextBoxColumn 序列号;

		private DataGridViewTextBoxColumn 品名;

		private DataGridViewTextBoxColumn 规格;

		private DataGridViewTextBoxColumn 单位;

		private DataGridViewTextBoxColumn 品牌;

		private DataGridViewTextBoxColumn 售价;

		private DataGridViewTextBoxColumn 仓库;

		private DataGridViewTextBoxColumn 进价;

		private DataGridViewTextBoxColumn 备注;

		/// <summary>
		/// Permission flag with no initializer, so it reads false until some other code assigns it.
		/// </summary>
		private bool _IsHave_进价利润查看权;

		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only when disposing is true, and only if the container
			// was ever assigned. During finalization they may already have been collected.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Called last so the base form cleans up after this class's own resources are
			// released.
			base.Dispose(disposing);
		}
	}
}
