using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame.MyControls;
using Frame;
using Parameters;
using RightManage;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class Frm_CustomerPiaoPay
	{
		private DevComponents.DotNetBar.ButtonX btn_对所有票付款;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_付款 = new DevComponents.DotNetBar.ButtonX();
			this.chk_日期 = new System.Windows.Forms.CheckBox();
			this.dtp_日期 = new Common.DateInterval();
			this.btn_查询票 = new DevComponents.DotNetBar.ButtonX();
			this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cb_销售方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_合计PayFor = new Frame.TextBoxLine();
			this.dateInterval1 = new Common.DateInterval();
			this.chk_显示完全付款的票 = new System.Windows.Forms.CheckBox();
			this.销售出库 = new DevComponents.Editors.ComboItem();
			this.销售退货 = new DevComponents.Editors.ComboItem();
			this.label1 = new System.Windows.Forms.Label();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.tc_Pay = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_Piao = new DevComponents.DotNetBar.TabItem();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_Init = new DevComponents.DotNetBar.TabItem();
			this.btn_对期初收款 = new DevComponents.DotNetBar.ButtonX();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_期初优惠额 = new Frame.MyControls.LableLine();
			this.txt_期初欠款额 = new Frame.MyControls.LableLine();
			this.txt_期初已收额 = new Frame.MyControls.LableLine();
			this.txt_期初应收额 = new Frame.MyControls.LableLine();
			this.btn_销售明细 = new DevComponents.DotNetBar.ButtonX();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.全部 = new DevComponents.Editors.ComboItem();
			this.check_All1 = new Frame.Check_All();
			this.btn_销售明细菜单 = new DevComponents.DotNetBar.ButtonX();
			this.menu_明细菜单 = new System.Windows.Forms.ContextMenuStrip();
			this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导出明细ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.dgv_明细Excel = new System.Windows.Forms.DataGridView();
			this.销售票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_对所有票付款 = new DevComponents.DotNetBar.ButtonX();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_付款
			// 
			this.btn_付款.Name = "btn_付款";
			this.btn_付款.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.btn_付款);
			// 
			// chk_日期
			// 
			this.chk_日期.Name = "chk_日期";
			this.chk_日期.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.chk_日期);
			// 
			// dtp_日期
			// 
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.dtp_日期);
			// 
			// btn_查询票
			// 
			this.btn_查询票.Name = "btn_查询票";
			this.btn_查询票.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.btn_查询票);
			// 
			// txt_票号
			// 
			this.txt_票号.Name = "txt_票号";
			this.txt_票号.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.txt_票号);
			// 
			// cb_销售方式
			// 
			this.cb_销售方式.Name = "cb_销售方式";
			this.cb_销售方式.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.cb_销售方式);
			// 
			// dgv_Main
			// 
			this.dgv_Main.Name = "dgv_Main";
			this.dgv_Main.Size = new Size(700, 180);
			this.dgv_Main.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.dgv_Main);
			// 
			// dgvToolButton2
			// 
			this.dgvToolButton2.Name = "dgvToolButton2";
			this.dgvToolButton2.Location = new Point(8, 350);
			base.panel_Main.Controls.Add(this.dgvToolButton2);
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Location = new Point(8, 377);
			base.panel_Main.Controls.Add(this.label3);
			// 
			// txt_合计PayFor
			// 
			this.txt_合计PayFor.Name = "txt_合计PayFor";
			this.txt_合计PayFor.Location = new Point(8, 404);
			base.panel_Main.Controls.Add(this.txt_合计PayFor);
			// 
			// dateInterval1
			// 
			this.dateInterval1.Name = "dateInterval1";
			this.dateInterval1.Location = new Point(8, 431);
			base.panel_Main.Controls.Add(this.dateInterval1);
			// 
			// chk_显示完全付款的票
			// 
			this.chk_显示完全付款的票.Name = "chk_显示完全付款的票";
			this.chk_显示完全付款的票.Location = new Point(8, 458);
			base.panel_Main.Controls.Add(this.chk_显示完全付款的票);
			// 
			// 销售出库
			// 
			this.销售出库.Text = "销售出库";
			this.cb_销售方式.Items.Add(this.销售出库);
			// 
			// 销售退货
			// 
			this.销售退货.Text = "销售退货";
			this.cb_销售方式.Items.Add(this.销售退货);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 485);
			base.panel_Main.Controls.Add(this.label1);
			// 
			// panelEx1
			// 
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Location = new Point(8, 512);
			base.panel_Main.Controls.Add(this.panelEx1);
			// 
			// tc_Pay
			// 
			this.tc_Pay.Name = "tc_Pay";
			this.tc_Pay.Size = new Size(720, 420);
			this.tc_Pay.Location = new Point(8, 539);
			base.panel_Main.Controls.Add(this.tc_Pay);
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tc_Pay.Controls.Add(this.tabControlPanel1);
			this.tabControlPanel1.Dock = DockStyle.Fill;
			this.tabControlPanel1.TabItem = this.tp_Piao;
			this.tp_Piao.AttachedControl = this.tabControlPanel1;
			this.tc_Pay.Tabs.Add(this.tp_Piao);
			// 
			// tp_Piao
			// 
			this.tp_Piao.Name = "tp_Piao";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tc_Pay.Controls.Add(this.tabControlPanel2);
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.TabItem = this.tp_Init;
			this.tp_Init.AttachedControl = this.tabControlPanel2;
			this.tc_Pay.Tabs.Add(this.tp_Init);
			// 
			// tp_Init
			// 
			this.tp_Init.Name = "tp_Init";
			// 
			// btn_对期初收款
			// 
			this.btn_对期初收款.Name = "btn_对期初收款";
			this.btn_对期初收款.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.btn_对期初收款);
			// 
			// label6
			// 
			this.label6.Name = "label6";
			this.label6.Location = new Point(8, 31);
			this.tabControlPanel2.Controls.Add(this.label6);
			// 
			// label5
			// 
			this.label5.Name = "label5";
			this.label5.Location = new Point(8, 58);
			this.tabControlPanel2.Controls.Add(this.label5);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Location = new Point(8, 85);
			this.tabControlPanel2.Controls.Add(this.label4);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 112);
			this.tabControlPanel2.Controls.Add(this.label2);
			// 
			// txt_期初优惠额
			// 
			this.txt_期初优惠额.Name = "txt_期初优惠额";
			this.txt_期初优惠额.Location = new Point(8, 139);
			this.tabControlPanel2.Controls.Add(this.txt_期初优惠额);
			// 
			// txt_期初欠款额
			// 
			this.txt_期初欠款额.Name = "txt_期初欠款额";
			this.txt_期初欠款额.Location = new Point(8, 166);
			this.tabControlPanel2.Controls.Add(this.txt_期初欠款额);
			// 
			// txt_期初已收额
			// 
			this.txt_期初已收额.Name = "txt_期初已收额";
			this.txt_期初已收额.Location = new Point(8, 193);
			this.tabControlPanel2.Controls.Add(this.txt_期初已收额);
			// 
			// txt_期初应收额
			// 
			this.txt_期初应收额.Name = "txt_期初应收额";
			this.txt_期初应收额.Location = new Point(8, 220);
			this.tabControlPanel2.Controls.Add(this.txt_期初应收额);
			// 
			// btn_销售明细
			// 
			this.btn_销售明细.Name = "btn_销售明细";
			this.btn_销售明细.Location = new Point(8, 247);
			this.tabControlPanel2.Controls.Add(this.btn_销售明细);
			// 
			// label7
			// 
			this.label7.Name = "label7";
			this.label7.Location = new Point(8, 274);
			this.tabControlPanel2.Controls.Add(this.label7);
			// 
			// label8
			// 
			this.label8.Name = "label8";
			this.label8.Location = new Point(8, 301);
			this.tabControlPanel2.Controls.Add(this.label8);
			// 
			// 全部
			// 
			this.全部.Text = "全部";
			this.cb_销售方式.Items.Add(this.全部);
			// 
			// check_All1
			// 
			this.check_All1.Name = "check_All1";
			this.check_All1.Location = new Point(8, 328);
			this.tabControlPanel2.Controls.Add(this.check_All1);
			// 
			// btn_销售明细菜单
			// 
			this.btn_销售明细菜单.Name = "btn_销售明细菜单";
			this.btn_销售明细菜单.Location = new Point(8, 355);
			this.tabControlPanel2.Controls.Add(this.btn_销售明细菜单);
			// 
			// menu_明细菜单
			// 
			this.menu_明细菜单.Name = "menu_明细菜单";
			// 
			// 打印ToolStripMenuItem
			// 
			this.打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
			this.打印ToolStripMenuItem.Text = "打印";
			this.menu_明细菜单.Items.Add(this.打印ToolStripMenuItem);
			// 
			// 导出明细ExcelToolStripMenuItem
			// 
			this.导出明细ExcelToolStripMenuItem.Name = "导出明细ExcelToolStripMenuItem";
			this.导出明细ExcelToolStripMenuItem.Text = "导出明细Excel";
			this.menu_明细菜单.Items.Add(this.导出明细ExcelToolStripMenuItem);
			// 
			// saveFileDialog
			// 
			// 
			// dgv_明细Excel
			// 
			this.dgv_明细Excel.Name = "dgv_明细Excel";
			this.dgv_明细Excel.Columns.AddRange(new DataGridViewColumn[] {
			this.销售票ID,
			this.顾客ID,
			this.选中,
			this.日期,
			this.票号,
			this.单据号,
			this._销售金额,
			this._收款额,
			this._欠款额,
			this._优惠额,
			this.成本金额,
			this.利润,
			this.销售方式,
			this.付款方式,
			this.业务员,
			this.操作员,
			this.收款员,
			this.品种数,
			this.备注1});
			this.dgv_明细Excel.Size = new Size(700, 180);
			this.dgv_明细Excel.Location = new Point(8, 382);
			this.tabControlPanel2.Controls.Add(this.dgv_明细Excel);
			// 
			// 销售票ID
			// 
			this.销售票ID.Name = "销售票ID";
			this.销售票ID.HeaderText = "销售票ID";
			this.销售票ID.DataPropertyName = "销售票ID";
			// 
			// 顾客ID
			// 
			this.顾客ID.Name = "顾客ID";
			this.顾客ID.HeaderText = "顾客ID";
			this.顾客ID.DataPropertyName = "顾客ID";
			// 
			// 选中
			// 
			this.选中.Name = "选中";
			this.选中.HeaderText = "选中";
			this.选中.DataPropertyName = "选中";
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
			// 单据号
			// 
			this.单据号.Name = "单据号";
			this.单据号.HeaderText = "单据号";
			this.单据号.DataPropertyName = "单据号";
			// 
			// _销售金额
			// 
			this._销售金额.Name = "_销售金额";
			this._销售金额.HeaderText = "_销售金额";
			this._销售金额.DataPropertyName = "_销售金额";
			// 
			// _收款额
			// 
			this._收款额.Name = "_收款额";
			this._收款额.HeaderText = "_收款额";
			this._收款额.DataPropertyName = "_收款额";
			// 
			// _欠款额
			// 
			this._欠款额.Name = "_欠款额";
			this._欠款额.HeaderText = "_欠款额";
			this._欠款额.DataPropertyName = "_欠款额";
			// 
			// _优惠额
			// 
			this._优惠额.Name = "_优惠额";
			this._优惠额.HeaderText = "_优惠额";
			this._优惠额.DataPropertyName = "_优惠额";
			// 
			// 成本金额
			// 
			this.成本金额.Name = "成本金额";
			this.成本金额.HeaderText = "成本金额";
			this.成本金额.DataPropertyName = "成本金额";
			// 
			// 利润
			// 
			this.利润.Name = "利润";
			this.利润.HeaderText = "利润";
			this.利润.DataPropertyName = "利润";
			// 
			// 销售方式
			// 
			this.销售方式.Name = "销售方式";
			this.销售方式.HeaderText = "销售方式";
			this.销售方式.DataPropertyName = "销售方式";
			// 
			// 付款方式
			// 
			this.付款方式.Name = "付款方式";
			this.付款方式.HeaderText = "付款方式";
			this.付款方式.DataPropertyName = "付款方式";
			// 
			// 业务员
			// 
			this.业务员.Name = "业务员";
			this.业务员.HeaderText = "业务员";
			this.业务员.DataPropertyName = "业务员";
			// 
			// 操作员
			// 
			this.操作员.Name = "操作员";
			this.操作员.HeaderText = "操作员";
			this.操作员.DataPropertyName = "操作员";
			// 
			// 收款员
			// 
			this.收款员.Name = "收款员";
			this.收款员.HeaderText = "收款员";
			this.收款员.DataPropertyName = "收款员";
			// 
			// 品种数
			// 
			this.品种数.Name = "品种数";
			this.品种数.HeaderText = "品种数";
			this.品种数.DataPropertyName = "品种数";
			// 
			// 备注1
			// 
			this.备注1.Name = "备注1";
			this.备注1.HeaderText = "备注1";
			this.备注1.DataPropertyName = "备注1";
			// 
			// btn_对所有票付款
			// 
			this.btn_对所有票付款.Name = "btn_对所有票付款";
			this.btn_对所有票付款.Location = new Point(8, 566);
			this.tabControlPanel2.Controls.Add(this.btn_对所有票付款);
			this.Load += this.Frm_CustomerPiaoPay_Load;
			this.btn_对期初收款.Click += this.btn_对期初收款_Click;
			this.btn_查询票.Click += this.btn_查询票_Click;
			this.btn_对所有票付款.Click += this.btn_对所有票付款_Click;
			this.FormClosed += this.Frm_CustomerPiaoPay_FormClosed;
			this.btn_销售明细.Click += this.btn_销售明细_Click;
			this.dgv_Main.CellDoubleClick += this.dgv_Main_CellDoubleClick;
			this.btn_销售明细菜单.Click += this.btn_销售明细菜单_Click;
			this.打印ToolStripMenuItem.Click += this.打印ToolStripMenuItem_Click;
			this.导出明细ExcelToolStripMenuItem.Click += this.导出明细ExcelToolStripMenuItem_Click;
			this.btn_对所有票付款.Click += this.btn_对所有票付款_Click;
			this.chk_日期.CheckedChanged += this.CheckBox_CheckedChanged;
			this.Name = "Frm_CustomerPiaoPay";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
