using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
	public partial class Frm_EndWord
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lb_交班时间 = new System.Windows.Forms.Label();
			this.txt_交班金额 = new Frame.TextNumBox();
			this.cb_接班操作员 = new Common.MyComboBox();
			this.txt_备注 = new Frame.TextNumBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_交接班 = new DevComponents.DotNetBar.TabItem();
			this.txt_收款金额 = new Frame.MyControls.LableLine();
			this.dgv_Stat = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.txt_交班时间 = new Frame.MyControls.LableLine();
			this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_收款明细 = new DevComponents.DotNetBar.TabItem();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.dgv_His = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.tp_历史交接班记录 = new DevComponents.DotNetBar.TabItem();
			this.label6 = new System.Windows.Forms.Label();
			this.dtp_日期 = new Common.DateInterval();
			this.btn_历史交接班记录 = new DevComponents.DotNetBar.ButtonX();
			this.panel_input = new DevComponents.DotNetBar.PanelEx();
			this.txt_交班操作员 = new Frame.MyControls.LableLine();
			this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_票合计 = new Frame.TextBoxLine();
			this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
			this.付款方式_交接班 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.班组ID_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.交班时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.交班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.接班操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.交班金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注_历史交接班记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txt_优惠额 = new System.Windows.Forms.Label();
			this.班组ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.前台收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收银 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.label3);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.label1);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.label2);
			// 
			// lb_交班时间
			// 
			this.lb_交班时间.Name = "lb_交班时间";
			this.lb_交班时间.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.lb_交班时间);
			// 
			// txt_交班金额
			// 
			this.txt_交班金额.Name = "txt_交班金额";
			this.txt_交班金额.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.txt_交班金额);
			// 
			// cb_接班操作员
			// 
			this.cb_接班操作员.Name = "cb_接班操作员";
			this.cb_接班操作员.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.cb_接班操作员);
			// 
			// txt_备注
			// 
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.txt_备注);
			// 
			// label5
			// 
			this.label5.Name = "label5";
			this.label5.Location = new Point(8, 193);
			base.panel_Main.Controls.Add(this.label5);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Location = new Point(8, 220);
			base.panel_Main.Controls.Add(this.label4);
			// 
			// tabControl1
			// 
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new Size(720, 420);
			this.tabControl1.Location = new Point(8, 247);
			base.panel_Main.Controls.Add(this.tabControl1);
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControlPanel1.Dock = DockStyle.Fill;
			this.tabControlPanel1.TabItem = this.tp_交接班;
			this.tp_交接班.AttachedControl = this.tabControlPanel1;
			this.tabControl1.Tabs.Add(this.tp_交接班);
			// 
			// tp_交接班
			// 
			this.tp_交接班.Name = "tp_交接班";
			// 
			// txt_收款金额
			// 
			this.txt_收款金额.Name = "txt_收款金额";
			this.txt_收款金额.Location = new Point(8, 4);
			this.tabControlPanel1.Controls.Add(this.txt_收款金额);
			// 
			// dgv_Stat
			// 
			this.dgv_Stat.Name = "dgv_Stat";
			this.dgv_Stat.Columns.AddRange(new DataGridViewColumn[] {
			this.付款方式_交接班,
			this.金额});
			this.dgv_Stat.Size = new Size(700, 180);
			this.dgv_Stat.Location = new Point(8, 31);
			this.tabControlPanel1.Controls.Add(this.dgv_Stat);
			// 
			// txt_交班时间
			// 
			this.txt_交班时间.Name = "txt_交班时间";
			this.txt_交班时间.Location = new Point(8, 215);
			this.tabControlPanel1.Controls.Add(this.txt_交班时间);
			// 
			// tabControlPanel3
			// 
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControl1.Controls.Add(this.tabControlPanel3);
			this.tabControlPanel3.Dock = DockStyle.Fill;
			this.tabControlPanel3.TabItem = this.tp_收款明细;
			this.tp_收款明细.AttachedControl = this.tabControlPanel3;
			this.tabControl1.Tabs.Add(this.tp_收款明细);
			// 
			// tp_收款明细
			// 
			this.tp_收款明细.Name = "tp_收款明细";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.TabItem = this.tp_历史交接班记录;
			this.tp_历史交接班记录.AttachedControl = this.tabControlPanel2;
			this.tabControl1.Tabs.Add(this.tp_历史交接班记录);
			// 
			// dgv_His
			// 
			this.dgv_His.Name = "dgv_His";
			this.dgv_His.Columns.AddRange(new DataGridViewColumn[] {
			this.班组ID_历史交接班记录,
			this.交班时间,
			this.交班操作员,
			this.接班操作员,
			this.收款金额,
			this.交班金额,
			this.备注_历史交接班记录});
			this.dgv_His.Size = new Size(700, 180);
			this.dgv_His.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.dgv_His);
			// 
			// tp_历史交接班记录
			// 
			this.tp_历史交接班记录.Name = "tp_历史交接班记录";
			// 
			// label6
			// 
			this.label6.Name = "label6";
			this.label6.Location = new Point(8, 188);
			this.tabControlPanel2.Controls.Add(this.label6);
			// 
			// dtp_日期
			// 
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Location = new Point(8, 215);
			this.tabControlPanel2.Controls.Add(this.dtp_日期);
			// 
			// btn_历史交接班记录
			// 
			this.btn_历史交接班记录.Name = "btn_历史交接班记录";
			this.btn_历史交接班记录.Location = new Point(8, 242);
			this.tabControlPanel2.Controls.Add(this.btn_历史交接班记录);
			// 
			// panel_input
			// 
			this.panel_input.Name = "panel_input";
			this.panel_input.Location = new Point(8, 269);
			this.tabControlPanel2.Controls.Add(this.panel_input);
			// 
			// txt_交班操作员
			// 
			this.txt_交班操作员.Name = "txt_交班操作员";
			this.txt_交班操作员.Location = new Point(8, 296);
			this.tabControlPanel2.Controls.Add(this.txt_交班操作员);
			// 
			// dgv_票
			// 
			this.dgv_票.Name = "dgv_票";
			this.dgv_票.Columns.AddRange(new DataGridViewColumn[] {
			this.班组ID,
			this.日期,
			this.票号,
			this.顾客名称,
			this.品种数,
			this.销售金额,
			this.前台收款,
			this.欠款额,
			this.收银,
			this.操作员,
			this.业务员,
			this.收款员,
			this.付款方式,
			this.销售方式,
			this.备注});
			this.dgv_票.Size = new Size(700, 180);
			this.dgv_票.Location = new Point(8, 323);
			this.tabControlPanel2.Controls.Add(this.dgv_票);
			// 
			// label7
			// 
			this.label7.Name = "label7";
			this.label7.Location = new Point(8, 507);
			this.tabControlPanel2.Controls.Add(this.label7);
			// 
			// txt_票合计
			// 
			this.txt_票合计.Name = "txt_票合计";
			this.txt_票合计.Location = new Point(8, 534);
			this.tabControlPanel2.Controls.Add(this.txt_票合计);
			// 
			// dgvToolButton2
			// 
			this.dgvToolButton2.Name = "dgvToolButton2";
			this.dgvToolButton2.Location = new Point(8, 561);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
			// 
			// 付款方式_交接班
			// 
			this.付款方式_交接班.Name = "付款方式_交接班";
			this.付款方式_交接班.HeaderText = "付款方式_交接班";
			this.付款方式_交接班.DataPropertyName = "付款方式";
			// 
			// 金额
			// 
			this.金额.Name = "金额";
			this.金额.HeaderText = "金额";
			this.金额.DataPropertyName = "金额";
			// 
			// 班组ID_历史交接班记录
			// 
			this.班组ID_历史交接班记录.Name = "班组ID_历史交接班记录";
			this.班组ID_历史交接班记录.HeaderText = "班组ID_历史交接班记录";
			this.班组ID_历史交接班记录.DataPropertyName = "班组ID";
			// 
			// 交班时间
			// 
			this.交班时间.Name = "交班时间";
			this.交班时间.HeaderText = "交班时间";
			this.交班时间.DataPropertyName = "交班时间";
			// 
			// 交班操作员
			// 
			this.交班操作员.Name = "交班操作员";
			this.交班操作员.HeaderText = "交班操作员";
			this.交班操作员.DataPropertyName = "交班操作员";
			// 
			// 接班操作员
			// 
			this.接班操作员.Name = "接班操作员";
			this.接班操作员.HeaderText = "接班操作员";
			this.接班操作员.DataPropertyName = "接班操作员";
			// 
			// 收款金额
			// 
			this.收款金额.Name = "收款金额";
			this.收款金额.HeaderText = "收款金额";
			this.收款金额.DataPropertyName = "收款金额";
			// 
			// 交班金额
			// 
			this.交班金额.Name = "交班金额";
			this.交班金额.HeaderText = "交班金额";
			this.交班金额.DataPropertyName = "交班金额";
			// 
			// 备注_历史交接班记录
			// 
			this.备注_历史交接班记录.Name = "备注_历史交接班记录";
			this.备注_历史交接班记录.HeaderText = "备注_历史交接班记录";
			this.备注_历史交接班记录.DataPropertyName = "备注";
			// 
			// txt_优惠额
			// 
			this.txt_优惠额.Name = "txt_优惠额";
			this.txt_优惠额.Location = new Point(8, 588);
			this.tabControlPanel2.Controls.Add(this.txt_优惠额);
			// 
			// 班组ID
			// 
			this.班组ID.Name = "班组ID";
			this.班组ID.HeaderText = "班组ID";
			this.班组ID.DataPropertyName = "班组ID";
			// 
			// 日期
			// 
			this.日期.Name = "日期";
			this.日期.HeaderText = "日期";
			this.日期.DataPropertyName = "日期";
			// 
			// 票号
			// 
			this.票号.Name = "票号";
			this.票号.HeaderText = "票号";
			this.票号.DataPropertyName = "票号";
			// 
			// 顾客名称
			// 
			this.顾客名称.Name = "顾客名称";
			this.顾客名称.HeaderText = "顾客名称";
			this.顾客名称.DataPropertyName = "顾客名称";
			// 
			// 品种数
			// 
			this.品种数.Name = "品种数";
			this.品种数.HeaderText = "品种数";
			this.品种数.DataPropertyName = "品种数";
			// 
			// 销售金额
			// 
			this.销售金额.Name = "销售金额";
			this.销售金额.HeaderText = "销售金额";
			this.销售金额.DataPropertyName = "销售金额";
			// 
			// 前台收款
			// 
			this.前台收款.Name = "前台收款";
			this.前台收款.HeaderText = "前台收款";
			this.前台收款.DataPropertyName = "前台收款";
			// 
			// 欠款额
			// 
			this.欠款额.Name = "欠款额";
			this.欠款额.HeaderText = "欠款额";
			this.欠款额.DataPropertyName = "欠款额";
			// 
			// 收银
			// 
			this.收银.Name = "收银";
			this.收银.HeaderText = "收银";
			this.收银.DataPropertyName = "收银";
			// 
			// 操作员
			// 
			this.操作员.Name = "操作员";
			this.操作员.HeaderText = "操作员";
			this.操作员.DataPropertyName = "操作员";
			// 
			// 业务员
			// 
			this.业务员.Name = "业务员";
			this.业务员.HeaderText = "业务员";
			this.业务员.DataPropertyName = "业务员";
			// 
			// 收款员
			// 
			this.收款员.Name = "收款员";
			this.收款员.HeaderText = "收款员";
			this.收款员.DataPropertyName = "收款员";
			// 
			// 付款方式
			// 
			this.付款方式.Name = "付款方式";
			this.付款方式.HeaderText = "付款方式";
			this.付款方式.DataPropertyName = "付款方式";
			// 
			// 销售方式
			// 
			this.销售方式.Name = "销售方式";
			this.销售方式.HeaderText = "销售方式";
			this.销售方式.DataPropertyName = "销售方式";
			// 
			// 备注
			// 
			this.备注.Name = "备注";
			this.备注.HeaderText = "备注";
			this.备注.DataPropertyName = "备注";
			this.btn_Ok.DialogResult = DialogResult.None;
			this.Load += this.Frm_EndWord_Load;
			this.btn_历史交接班记录.Click += this.btn_历史交接班记录_Click;
			this.txt_备注.KeyDown += this.txt_备注_KeyDown;
			this.btn_Ok.Click += this.btn_Ok_Click;
			this.Name = "Frm_EndWord";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
