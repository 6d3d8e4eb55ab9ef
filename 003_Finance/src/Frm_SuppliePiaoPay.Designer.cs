using Common;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class Frm_SuppliePiaoPay
	{
		private DevComponents.DotNetBar.ButtonX btn_对所有票付款;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_付款 = new ButtonX();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chk_日期 = new System.Windows.Forms.CheckBox();
			this.dtp_日期 = new DateInterval();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.btn_查询票 = new ButtonX();
			this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cb_出库方式 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.dateInterval1 = new DateInterval();
			this.chk_显示完全付款的票 = new System.Windows.Forms.CheckBox();
			this.采购入库 = new DevComponents.Editors.ComboItem();
			this.采购退货 = new DevComponents.Editors.ComboItem();
			this.全部 = new DevComponents.Editors.ComboItem();
			this.tc_Pay = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_Piao = new TabItem();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tp_Init = new TabItem();
			this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
			this.txt_期初优惠额 = new Frame.MyControls.LableLine();
			this.txt_期初欠款额 = new Frame.MyControls.LableLine();
			this.txt_期初已付额 = new Frame.MyControls.LableLine();
			this.txt_期初应付额 = new Frame.MyControls.LableLine();
			this.btn_对期初付款 = new ButtonX();
			this.panelEx1 = new PanelEx();
			this.btn_采购明细 = new ButtonX();
			this.dgv_PayFor = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txt_合计PayFor = new TextBoxLine();
			this.check_All1 = new Check_All();
			this.dgv_明细Excel = new System.Windows.Forms.DataGridView();
			this.btn_销售明细菜单 = new ButtonX();
			this.menu_明细菜单 = new System.Windows.Forms.ContextMenuStrip();
			this.打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.导出明细ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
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
			// label6
			// 
			this.label6.Name = "label6";
			this.label6.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.label6);
			// 
			// label5
			// 
			this.label5.Name = "label5";
			this.label5.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.label5);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.label4);
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.label3);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.label2);
			// 
			// chk_日期
			// 
			this.chk_日期.Name = "chk_日期";
			this.chk_日期.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.chk_日期);
			// 
			// dtp_日期
			// 
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Location = new Point(8, 193);
			base.panel_Main.Controls.Add(this.dtp_日期);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 220);
			base.panel_Main.Controls.Add(this.label1);
			// 
			// label8
			// 
			this.label8.Name = "label8";
			this.label8.Location = new Point(8, 247);
			base.panel_Main.Controls.Add(this.label8);
			// 
			// label7
			// 
			this.label7.Name = "label7";
			this.label7.Location = new Point(8, 274);
			base.panel_Main.Controls.Add(this.label7);
			// 
			// btn_查询票
			// 
			this.btn_查询票.Name = "btn_查询票";
			this.btn_查询票.Location = new Point(8, 301);
			base.panel_Main.Controls.Add(this.btn_查询票);
			// 
			// txt_票号
			// 
			this.txt_票号.Name = "txt_票号";
			this.txt_票号.Location = new Point(8, 328);
			base.panel_Main.Controls.Add(this.txt_票号);
			// 
			// cb_出库方式
			// 
			this.cb_出库方式.Name = "cb_出库方式";
			this.cb_出库方式.Location = new Point(8, 355);
			base.panel_Main.Controls.Add(this.cb_出库方式);
			// 
			// dateInterval1
			// 
			this.dateInterval1.Name = "dateInterval1";
			this.dateInterval1.Location = new Point(8, 382);
			base.panel_Main.Controls.Add(this.dateInterval1);
			// 
			// chk_显示完全付款的票
			// 
			this.chk_显示完全付款的票.Name = "chk_显示完全付款的票";
			this.chk_显示完全付款的票.Location = new Point(8, 409);
			base.panel_Main.Controls.Add(this.chk_显示完全付款的票);
			// 
			// 采购入库
			// 
			this.采购入库.Text = "采购入库";
			this.cb_出库方式.Items.Add(this.采购入库);
			// 
			// 采购退货
			// 
			this.采购退货.Text = "采购退货";
			this.cb_出库方式.Items.Add(this.采购退货);
			// 
			// 全部
			// 
			this.全部.Text = "全部";
			this.cb_出库方式.Items.Add(this.全部);
			// 
			// tc_Pay
			// 
			this.tc_Pay.Name = "tc_Pay";
			this.tc_Pay.Size = new Size(720, 420);
			this.tc_Pay.Location = new Point(8, 436);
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
			// dgvToolButton2
			// 
			this.dgvToolButton2.Name = "dgvToolButton2";
			this.dgvToolButton2.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
			// 
			// txt_期初优惠额
			// 
			this.txt_期初优惠额.Name = "txt_期初优惠额";
			this.txt_期初优惠额.Location = new Point(8, 31);
			this.tabControlPanel2.Controls.Add(this.txt_期初优惠额);
			// 
			// txt_期初欠款额
			// 
			this.txt_期初欠款额.Name = "txt_期初欠款额";
			this.txt_期初欠款额.Location = new Point(8, 58);
			this.tabControlPanel2.Controls.Add(this.txt_期初欠款额);
			// 
			// txt_期初已付额
			// 
			this.txt_期初已付额.Name = "txt_期初已付额";
			this.txt_期初已付额.Location = new Point(8, 85);
			this.tabControlPanel2.Controls.Add(this.txt_期初已付额);
			// 
			// txt_期初应付额
			// 
			this.txt_期初应付额.Name = "txt_期初应付额";
			this.txt_期初应付额.Location = new Point(8, 112);
			this.tabControlPanel2.Controls.Add(this.txt_期初应付额);
			// 
			// btn_对期初付款
			// 
			this.btn_对期初付款.Name = "btn_对期初付款";
			this.btn_对期初付款.Location = new Point(8, 139);
			this.tabControlPanel2.Controls.Add(this.btn_对期初付款);
			// 
			// panelEx1
			// 
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Location = new Point(8, 166);
			this.tabControlPanel2.Controls.Add(this.panelEx1);
			// 
			// btn_采购明细
			// 
			this.btn_采购明细.Name = "btn_采购明细";
			this.btn_采购明细.Location = new Point(8, 193);
			this.tabControlPanel2.Controls.Add(this.btn_采购明细);
			// 
			// dgv_PayFor
			// 
			this.dgv_PayFor.Name = "dgv_PayFor";
			this.dgv_PayFor.Columns.AddRange(new DataGridViewColumn[] {
			this.入库票ID,
			this.选中,
			this.日期,
			this.票号,
			this.单据号,
			this.入库金额,
			this.付款额,
			this.欠款额,
			this.优惠额,
			this.入库方式,
			this.付款方式,
			this.采购员,
			this.品种数,
			this.备注1});
			this.dgv_PayFor.Size = new Size(700, 180);
			this.dgv_PayFor.Location = new Point(8, 220);
			this.tabControlPanel2.Controls.Add(this.dgv_PayFor);
			// 
			// 入库票ID
			// 
			this.入库票ID.Name = "入库票ID";
			this.入库票ID.HeaderText = "入库票ID";
			this.入库票ID.DataPropertyName = "入库票ID";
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
			// 入库金额
			// 
			this.入库金额.Name = "入库金额";
			this.入库金额.HeaderText = "入库金额";
			this.入库金额.DataPropertyName = "入库金额";
			// 
			// 付款额
			// 
			this.付款额.Name = "付款额";
			this.付款额.HeaderText = "付款额";
			this.付款额.DataPropertyName = "付款额";
			// 
			// 欠款额
			// 
			this.欠款额.Name = "欠款额";
			this.欠款额.HeaderText = "欠款额";
			this.欠款额.DataPropertyName = "欠款额";
			// 
			// 优惠额
			// 
			this.优惠额.Name = "优惠额";
			this.优惠额.HeaderText = "优惠额";
			this.优惠额.DataPropertyName = "优惠额";
			// 
			// 入库方式
			// 
			this.入库方式.Name = "入库方式";
			this.入库方式.HeaderText = "入库方式";
			this.入库方式.DataPropertyName = "入库方式";
			// 
			// 付款方式
			// 
			this.付款方式.Name = "付款方式";
			this.付款方式.HeaderText = "付款方式";
			this.付款方式.DataPropertyName = "付款方式";
			// 
			// 采购员
			// 
			this.采购员.Name = "采购员";
			this.采购员.HeaderText = "采购员";
			this.采购员.DataPropertyName = "采购员";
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
			// txt_合计PayFor
			// 
			this.txt_合计PayFor.Name = "txt_合计PayFor";
			this.txt_合计PayFor.Location = new Point(8, 404);
			this.tabControlPanel2.Controls.Add(this.txt_合计PayFor);
			// 
			// check_All1
			// 
			this.check_All1.Name = "check_All1";
			this.check_All1.Location = new Point(8, 431);
			this.tabControlPanel2.Controls.Add(this.check_All1);
			// 
			// dgv_明细Excel
			// 
			this.dgv_明细Excel.Name = "dgv_明细Excel";
			this.dgv_明细Excel.Size = new Size(700, 180);
			this.dgv_明细Excel.Location = new Point(8, 458);
			this.tabControlPanel2.Controls.Add(this.dgv_明细Excel);
			// 
			// btn_销售明细菜单
			// 
			this.btn_销售明细菜单.Name = "btn_销售明细菜单";
			this.btn_销售明细菜单.Location = new Point(8, 642);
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
			// btn_对所有票付款
			// 
			this.btn_对所有票付款.Name = "btn_对所有票付款";
			this.btn_对所有票付款.Location = new Point(8, 669);
			this.tabControlPanel2.Controls.Add(this.btn_对所有票付款);
			this.Load += this.Frm_SuppliePiaoPay_Load;
			this.btn_对期初付款.Click += this.btn_对期初付款_Click;
			this.btn_查询票.Click += this.btn_查询票_Click;
			this.btn_对所有票付款.Click += this.btn_对所有票付款_Click;
			this.FormClosed += this.Frm_SuppliePiaoPay_FormClosed;
			this.btn_采购明细.Click += this.btn_采购明细_Click;
			this.dgv_PayFor.CellDoubleClick += this.dgv_PayFor_CellDoubleClick;
			this.打印ToolStripMenuItem.Click += this.打印ToolStripMenuItem_Click;
			this.导出明细ExcelToolStripMenuItem.Click += this.导出明细ExcelToolStripMenuItem_Click;
			this.btn_销售明细菜单.Click += this.btn_销售明细菜单_Click;
			this.btn_对所有票付款.Click += this.btn_对所有票付款_Click;
			this.chk_日期.CheckedChanged += this.CheckBox_CheckedChanged;
			this.Name = "Frm_SuppliePiaoPay";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
