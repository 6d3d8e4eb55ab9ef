using System.ComponentModel;
using System.Windows.Forms;

namespace Query
{
	public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Label label2;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private Common.GoodsTree Tree_Goods_商品排行;
		private Frame.MyControls.dgvToolButton dgvToolButton2;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品排行;
		private System.Windows.Forms.Label label3;
		private Frame.TextBoxLine txt_商品排行;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private Common.DateInterval dtp_商品排行;
		private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabItem2;
		private Common.DateInterval dtp_分类排行;
		private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
		private System.Windows.Forms.Label label1;
		private Frame.MyControls.dgvToolButton dgvToolButton1;
		private System.Windows.Forms.Label label4;
		private Frame.TextBoxLine txt_分类排行;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
		private Common.GoodsTree TreeGoods_分类排行;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.TabItem tabItem3;
		private Common.DateInterval dtp_供应商排行;
		private DevComponents.DotNetBar.ButtonX btn_查询_供应商排行;
		private System.Windows.Forms.Label label6;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_供应商排行;
		private Frame.MyControls.dgvToolButton dgvToolButton3;
		private System.Windows.Forms.Label label5;
		private Frame.TextBoxLine txt_供应商排行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购额;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
		private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购量_供应商排行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
		private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
		private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
		private Frame.MyControls.dgvToolButton dgvToolButton_票;
		private System.Windows.Forms.Label label7;
		private Frame.TextBoxLine txt_合计票;
		private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 日期_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 付款额_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
		private System.Windows.Forms.DataGridViewButtonColumn btn_明细;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购量_分类排行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购额_分类排行;
		private Common.DateInterval dtp_供应商排行_票;
		private Common.DateInterval dtp_分类排行_帐;
		private Frame.MyControls.dgvToolButton dgvToolButton5;
		private Frame.TextBoxLine txt_合计分类排行帐;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.RadioButton rb_列明细;
		private System.Windows.Forms.RadioButton rb_列票;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
		private Frame.MyControls.dgvToolButton dgvToolButton_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_供应商排行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
		private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
		private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
		private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
		private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
		private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
		private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
		private string _str_供应商ID_票;
		private string _str_供应商ID_明细;
	}
}
