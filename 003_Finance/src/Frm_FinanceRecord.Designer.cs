using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Tree;
using Frame.MyControls;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class Frm_FinanceRecord
	{
		private DevComponents.DotNetBar.ButtonX btn_打印;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.img_现金 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.lb_现金 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.panel_固定资产 = new DevComponents.DotNetBar.PanelEx();
			this.lb_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.img_固定资产 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.panel_银行 = new DevComponents.DotNetBar.PanelEx();
			this.lb_银行 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.img_银行 = new DevComponents.DotNetBar.Controls.ReflectionImage();
			this.panel_现金 = new DevComponents.DotNetBar.PanelEx();
			this.tabControl_查账 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem_资产 = new DevComponents.DotNetBar.TabItem();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem_经营 = new DevComponents.DotNetBar.TabItem();
			this.dgv_资产 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.tree_资产 = new System.Windows.Forms.TreeView();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.dgv_经营 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_经营合计 = new Frame.TextBoxLine();
			this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
			this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
			this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
			this.txt_资产合计 = new Frame.TextBoxLine();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_编辑银行 = new DevComponents.DotNetBar.ButtonX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.date_日期资产 = new Common.DateInterval();
			this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
			this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.date_日期经营 = new Common.DateInterval();
			this.btn_作废选项经营 = new DevComponents.DotNetBar.ButtonX();
			this.btn_作废选项资产 = new DevComponents.DotNetBar.ButtonX();
			this.imageList_Main = new System.Windows.Forms.ImageList();
			this.reflectionLabel3 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.tree_经营 = new System.Windows.Forms.TreeView();
			this.reflectionLabel6 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.reflectionLabel4 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.lb_预付款 = new System.Windows.Forms.Label();
			this.lb_总库存 = new System.Windows.Forms.Label();
			this.lb_应收款 = new System.Windows.Forms.Label();
			this.lb_应付款 = new System.Windows.Forms.Label();
			this.lb_预收款 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panel_预收预付 = new System.Windows.Forms.Panel();
			this.reflectionLabel5 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
			this.lb_总资产 = new System.Windows.Forms.Label();
			this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem_记账 = new DevComponents.DotNetBar.TabItem();
			this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem_查账 = new DevComponents.DotNetBar.TabItem();
			this.btn_记帐收入 = new DevComponents.DotNetBar.ButtonX();
			this.btn_记帐流转 = new DevComponents.DotNetBar.ButtonX();
			this.btn_记帐支出 = new DevComponents.DotNetBar.ButtonX();
			this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
			this.lb_简介 = new DevComponents.DotNetBar.LabelX();
			this.tabItem_介绍 = new DevComponents.DotNetBar.TabItem();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.rb_按资产分类 = new System.Windows.Forms.RadioButton();
			this.rb_按收入支出 = new System.Windows.Forms.RadioButton();
			this.Menu_收入 = new System.Windows.Forms.ContextMenuStrip();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_编辑收入 = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_支出 = new System.Windows.Forms.ContextMenuStrip();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuItem_编辑支出 = new System.Windows.Forms.ToolStripMenuItem();
			this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
			this.Query_资产查询 = new Common.MagicQuery();
			this.Query_经营查询 = new Common.MagicQuery();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.btn_经营打印 = new DevComponents.DotNetBar.ButtonX();
			this.资产费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.流转_资金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产收入或支出 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.资产自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.经营费用记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营经营分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.流转_经营 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营已作废 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.经营自动记录 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.panelEx1);
			// 
			// img_现金
			// 
			this.img_现金.Name = "img_现金";
			this.img_现金.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.img_现金);
			// 
			// lb_现金
			// 
			this.lb_现金.Name = "lb_现金";
			this.lb_现金.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.lb_现金);
			// 
			// panel_固定资产
			// 
			this.panel_固定资产.Name = "panel_固定资产";
			this.panel_固定资产.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.panel_固定资产);
			// 
			// lb_固定资产
			// 
			this.lb_固定资产.Name = "lb_固定资产";
			this.lb_固定资产.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.lb_固定资产);
			// 
			// img_固定资产
			// 
			this.img_固定资产.Name = "img_固定资产";
			this.img_固定资产.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.img_固定资产);
			// 
			// panel_银行
			// 
			this.panel_银行.Name = "panel_银行";
			this.panel_银行.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.panel_银行);
			// 
			// lb_银行
			// 
			this.lb_银行.Name = "lb_银行";
			this.lb_银行.Location = new Point(8, 193);
			base.panel_Main.Controls.Add(this.lb_银行);
			// 
			// img_银行
			// 
			this.img_银行.Name = "img_银行";
			this.img_银行.Location = new Point(8, 220);
			base.panel_Main.Controls.Add(this.img_银行);
			// 
			// panel_现金
			// 
			this.panel_现金.Name = "panel_现金";
			this.panel_现金.Location = new Point(8, 247);
			base.panel_Main.Controls.Add(this.panel_现金);
			// 
			// tabControl_查账
			// 
			this.tabControl_查账.Name = "tabControl_查账";
			this.tabControl_查账.Size = new Size(720, 420);
			this.tabControl_查账.Location = new Point(8, 274);
			base.panel_Main.Controls.Add(this.tabControl_查账);
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControl_查账.Controls.Add(this.tabControlPanel1);
			this.tabControlPanel1.Dock = DockStyle.Fill;
			this.tabControlPanel1.TabItem = this.tabItem_资产;
			this.tabItem_资产.AttachedControl = this.tabControlPanel1;
			this.tabControl_查账.Tabs.Add(this.tabItem_资产);
			// 
			// tabItem_资产
			// 
			this.tabItem_资产.Name = "tabItem_资产";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControl_查账.Controls.Add(this.tabControlPanel2);
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.TabItem = this.tabItem_经营;
			this.tabItem_经营.AttachedControl = this.tabControlPanel2;
			this.tabControl_查账.Tabs.Add(this.tabItem_经营);
			// 
			// tabItem_经营
			// 
			this.tabItem_经营.Name = "tabItem_经营";
			// 
			// dgv_资产
			// 
			this.dgv_资产.Name = "dgv_资产";
			this.dgv_资产.Size = new Size(700, 180);
			this.dgv_资产.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.dgv_资产);
			// 
			// tree_资产
			// 
			this.tree_资产.Name = "tree_资产";
			this.tree_资产.Location = new Point(8, 188);
			this.tabControlPanel2.Controls.Add(this.tree_资产);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Location = new Point(8, 215);
			this.tabControlPanel2.Controls.Add(this.splitContainer1);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Location = new Point(8, 242);
			this.tabControlPanel2.Controls.Add(this.splitContainer2);
			// 
			// dgv_经营
			// 
			this.dgv_经营.Name = "dgv_经营";
			this.dgv_经营.Columns.AddRange(new DataGridViewColumn[] {
			this.资产费用记录ID,
			this.资产资产分类ID,
			this.资产经营分类ID,
			this.资产日期,
			this.资产备注,
			this.资产资产分类,
			this.资产经营分类,
			this.流转_资金,
			this.资产金额,
			this.资产余额,
			this.资产收入或支出,
			this.资产经办人,
			this.资产操作员,
			this.资产已作废,
			this.资产自动记录,
			this.经营费用记录ID,
			this.经营资产分类ID,
			this.经营经营分类ID,
			this.经营日期,
			this.经营备注,
			this.经营经营分类,
			this.经营资产分类,
			this.流转_经营,
			this.经营金额,
			this.经营经办人,
			this.经营操作员,
			this.经营已作废,
			this.经营自动记录});
			this.dgv_经营.Size = new Size(700, 180);
			this.dgv_经营.Location = new Point(8, 269);
			this.tabControlPanel2.Controls.Add(this.dgv_经营);
			// 
			// panelEx5
			// 
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Location = new Point(8, 453);
			this.tabControlPanel2.Controls.Add(this.panelEx5);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 480);
			this.tabControlPanel2.Controls.Add(this.label1);
			// 
			// txt_经营合计
			// 
			this.txt_经营合计.Name = "txt_经营合计";
			this.txt_经营合计.Location = new Point(8, 507);
			this.tabControlPanel2.Controls.Add(this.txt_经营合计);
			// 
			// dgvToolButton1
			// 
			this.dgvToolButton1.Name = "dgvToolButton1";
			this.dgvToolButton1.Location = new Point(8, 534);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
			// 
			// panelEx6
			// 
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Location = new Point(8, 561);
			this.tabControlPanel2.Controls.Add(this.panelEx6);
			// 
			// dgvToolButton2
			// 
			this.dgvToolButton2.Name = "dgvToolButton2";
			this.dgvToolButton2.Location = new Point(8, 588);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton2);
			// 
			// txt_资产合计
			// 
			this.txt_资产合计.Name = "txt_资产合计";
			this.txt_资产合计.Location = new Point(8, 615);
			this.tabControlPanel2.Controls.Add(this.txt_资产合计);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 642);
			this.tabControlPanel2.Controls.Add(this.label2);
			// 
			// btn_编辑银行
			// 
			this.btn_编辑银行.Name = "btn_编辑银行";
			this.btn_编辑银行.Location = new Point(8, 669);
			this.tabControlPanel2.Controls.Add(this.btn_编辑银行);
			// 
			// labelX1
			// 
			this.labelX1.Name = "labelX1";
			this.labelX1.Location = new Point(8, 696);
			this.tabControlPanel2.Controls.Add(this.labelX1);
			// 
			// date_日期资产
			// 
			this.date_日期资产.Name = "date_日期资产";
			this.date_日期资产.Location = new Point(8, 723);
			this.tabControlPanel2.Controls.Add(this.date_日期资产);
			// 
			// chk_显示作废项资产
			// 
			this.chk_显示作废项资产.Name = "chk_显示作废项资产";
			this.chk_显示作废项资产.Location = new Point(8, 750);
			this.tabControlPanel2.Controls.Add(this.chk_显示作废项资产);
			// 
			// chk_显示作废项经营
			// 
			this.chk_显示作废项经营.Name = "chk_显示作废项经营";
			this.chk_显示作废项经营.Location = new Point(8, 777);
			this.tabControlPanel2.Controls.Add(this.chk_显示作废项经营);
			// 
			// labelX2
			// 
			this.labelX2.Name = "labelX2";
			this.labelX2.Location = new Point(8, 804);
			this.tabControlPanel2.Controls.Add(this.labelX2);
			// 
			// date_日期经营
			// 
			this.date_日期经营.Name = "date_日期经营";
			this.date_日期经营.Location = new Point(8, 831);
			this.tabControlPanel2.Controls.Add(this.date_日期经营);
			// 
			// btn_作废选项经营
			// 
			this.btn_作废选项经营.Name = "btn_作废选项经营";
			this.btn_作废选项经营.Location = new Point(8, 858);
			this.tabControlPanel2.Controls.Add(this.btn_作废选项经营);
			// 
			// btn_作废选项资产
			// 
			this.btn_作废选项资产.Name = "btn_作废选项资产";
			this.btn_作废选项资产.Location = new Point(8, 885);
			this.tabControlPanel2.Controls.Add(this.btn_作废选项资产);
			// 
			// imageList_Main
			// 
			// 
			// reflectionLabel3
			// 
			this.reflectionLabel3.Name = "reflectionLabel3";
			this.reflectionLabel3.Location = new Point(8, 912);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel3);
			// 
			// reflectionLabel2
			// 
			this.reflectionLabel2.Name = "reflectionLabel2";
			this.reflectionLabel2.Location = new Point(8, 939);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel2);
			// 
			// reflectionLabel1
			// 
			this.reflectionLabel1.Name = "reflectionLabel1";
			this.reflectionLabel1.Location = new Point(8, 966);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel1);
			// 
			// tree_经营
			// 
			this.tree_经营.Name = "tree_经营";
			this.tree_经营.Location = new Point(8, 993);
			this.tabControlPanel2.Controls.Add(this.tree_经营);
			// 
			// reflectionLabel6
			// 
			this.reflectionLabel6.Name = "reflectionLabel6";
			this.reflectionLabel6.Location = new Point(8, 1020);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel6);
			// 
			// reflectionLabel4
			// 
			this.reflectionLabel4.Name = "reflectionLabel4";
			this.reflectionLabel4.Location = new Point(8, 1047);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel4);
			// 
			// lb_预付款
			// 
			this.lb_预付款.Name = "lb_预付款";
			this.lb_预付款.Location = new Point(8, 1074);
			this.tabControlPanel2.Controls.Add(this.lb_预付款);
			// 
			// lb_总库存
			// 
			this.lb_总库存.Name = "lb_总库存";
			this.lb_总库存.Location = new Point(8, 1101);
			this.tabControlPanel2.Controls.Add(this.lb_总库存);
			// 
			// lb_应收款
			// 
			this.lb_应收款.Name = "lb_应收款";
			this.lb_应收款.Location = new Point(8, 1128);
			this.tabControlPanel2.Controls.Add(this.lb_应收款);
			// 
			// lb_应付款
			// 
			this.lb_应付款.Name = "lb_应付款";
			this.lb_应付款.Location = new Point(8, 1155);
			this.tabControlPanel2.Controls.Add(this.lb_应付款);
			// 
			// lb_预收款
			// 
			this.lb_预收款.Name = "lb_预收款";
			this.lb_预收款.Location = new Point(8, 1182);
			this.tabControlPanel2.Controls.Add(this.lb_预收款);
			// 
			// label4
			// 
			this.label4.Name = "label4";
			this.label4.Location = new Point(8, 1209);
			this.tabControlPanel2.Controls.Add(this.label4);
			// 
			// label3
			// 
			this.label3.Name = "label3";
			this.label3.Location = new Point(8, 1236);
			this.tabControlPanel2.Controls.Add(this.label3);
			// 
			// panel_预收预付
			// 
			this.panel_预收预付.Name = "panel_预收预付";
			this.panel_预收预付.Location = new Point(8, 1263);
			this.tabControlPanel2.Controls.Add(this.panel_预收预付);
			// 
			// reflectionLabel5
			// 
			this.reflectionLabel5.Name = "reflectionLabel5";
			this.reflectionLabel5.Location = new Point(8, 1290);
			this.tabControlPanel2.Controls.Add(this.reflectionLabel5);
			// 
			// lb_总资产
			// 
			this.lb_总资产.Name = "lb_总资产";
			this.lb_总资产.Location = new Point(8, 1317);
			this.tabControlPanel2.Controls.Add(this.lb_总资产);
			// 
			// tabControl_Main
			// 
			this.tabControl_Main.Name = "tabControl_Main";
			this.tabControl_Main.Size = new Size(720, 420);
			this.tabControl_Main.Location = new Point(8, 1344);
			this.tabControlPanel2.Controls.Add(this.tabControl_Main);
			// 
			// tabControlPanel3
			// 
			this.tabControlPanel3.Name = "tabControlPanel3";
			this.tabControl_查账.Controls.Add(this.tabControlPanel3);
			this.tabControlPanel3.Dock = DockStyle.Fill;
			this.tabControlPanel3.TabItem = this.tabItem_记账;
			this.tabItem_记账.AttachedControl = this.tabControlPanel3;
			this.tabControl_查账.Tabs.Add(this.tabItem_记账);
			// 
			// tabItem_记账
			// 
			this.tabItem_记账.Name = "tabItem_记账";
			// 
			// tabControlPanel4
			// 
			this.tabControlPanel4.Name = "tabControlPanel4";
			this.tabControl_查账.Controls.Add(this.tabControlPanel4);
			this.tabControlPanel4.Dock = DockStyle.Fill;
			this.tabControlPanel4.TabItem = this.tabItem_查账;
			this.tabItem_查账.AttachedControl = this.tabControlPanel4;
			this.tabControl_查账.Tabs.Add(this.tabItem_查账);
			// 
			// tabItem_查账
			// 
			this.tabItem_查账.Name = "tabItem_查账";
			// 
			// btn_记帐收入
			// 
			this.btn_记帐收入.Name = "btn_记帐收入";
			this.btn_记帐收入.Location = new Point(8, 4);
			this.tabControlPanel4.Controls.Add(this.btn_记帐收入);
			// 
			// btn_记帐流转
			// 
			this.btn_记帐流转.Name = "btn_记帐流转";
			this.btn_记帐流转.Location = new Point(8, 31);
			this.tabControlPanel4.Controls.Add(this.btn_记帐流转);
			// 
			// btn_记帐支出
			// 
			this.btn_记帐支出.Name = "btn_记帐支出";
			this.btn_记帐支出.Location = new Point(8, 58);
			this.tabControlPanel4.Controls.Add(this.btn_记帐支出);
			// 
			// tabControlPanel5
			// 
			this.tabControlPanel5.Name = "tabControlPanel5";
			this.tabControl_查账.Controls.Add(this.tabControlPanel5);
			this.tabControlPanel5.Dock = DockStyle.Fill;
			this.tabControlPanel5.TabItem = this.tabItem_介绍;
			this.tabItem_介绍.AttachedControl = this.tabControlPanel5;
			this.tabControl_查账.Tabs.Add(this.tabItem_介绍);
			// 
			// lb_简介
			// 
			this.lb_简介.Name = "lb_简介";
			this.lb_简介.Location = new Point(8, 4);
			this.tabControlPanel5.Controls.Add(this.lb_简介);
			// 
			// tabItem_介绍
			// 
			this.tabItem_介绍.Name = "tabItem_介绍";
			// 
			// panelEx2
			// 
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Location = new Point(8, 31);
			this.tabControlPanel5.Controls.Add(this.panelEx2);
			// 
			// rb_按资产分类
			// 
			this.rb_按资产分类.Name = "rb_按资产分类";
			this.rb_按资产分类.Location = new Point(8, 58);
			this.tabControlPanel5.Controls.Add(this.rb_按资产分类);
			// 
			// rb_按收入支出
			// 
			this.rb_按收入支出.Name = "rb_按收入支出";
			this.rb_按收入支出.Location = new Point(8, 85);
			this.tabControlPanel5.Controls.Add(this.rb_按收入支出);
			// 
			// Menu_收入
			// 
			this.Menu_收入.Name = "Menu_收入";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Text = "toolStripSeparator1";
			this.Menu_收入.Items.Add(this.toolStripSeparator1);
			// 
			// MenuItem_编辑收入
			// 
			this.MenuItem_编辑收入.Name = "MenuItem_编辑收入";
			this.MenuItem_编辑收入.Text = "MenuItem_编辑收入";
			this.Menu_收入.Items.Add(this.MenuItem_编辑收入);
			// 
			// Menu_支出
			// 
			this.Menu_支出.Name = "Menu_支出";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Text = "toolStripSeparator2";
			this.Menu_支出.Items.Add(this.toolStripSeparator2);
			// 
			// MenuItem_编辑支出
			// 
			this.MenuItem_编辑支出.Name = "MenuItem_编辑支出";
			this.MenuItem_编辑支出.Text = "MenuItem_编辑支出";
			this.Menu_支出.Items.Add(this.MenuItem_编辑支出);
			// 
			// btn_刷新
			// 
			this.btn_刷新.Name = "btn_刷新";
			this.btn_刷新.Location = new Point(8, 112);
			this.tabControlPanel5.Controls.Add(this.btn_刷新);
			// 
			// Query_资产查询
			// 
			this.Query_资产查询.Name = "Query_资产查询";
			this.Query_资产查询.Location = new Point(8, 139);
			this.tabControlPanel5.Controls.Add(this.Query_资产查询);
			// 
			// Query_经营查询
			// 
			this.Query_经营查询.Name = "Query_经营查询";
			this.Query_经营查询.Location = new Point(8, 166);
			this.tabControlPanel5.Controls.Add(this.Query_经营查询);
			// 
			// buttonX1
			// 
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Location = new Point(8, 193);
			this.tabControlPanel5.Controls.Add(this.buttonX1);
			// 
			// btn_经营打印
			// 
			this.btn_经营打印.Name = "btn_经营打印";
			this.btn_经营打印.Location = new Point(8, 220);
			this.tabControlPanel5.Controls.Add(this.btn_经营打印);
			// 
			// 资产费用记录ID
			// 
			this.资产费用记录ID.Name = "资产费用记录ID";
			this.资产费用记录ID.HeaderText = "资产费用记录ID";
			this.资产费用记录ID.DataPropertyName = "资产费用记录ID";
			// 
			// 资产资产分类ID
			// 
			this.资产资产分类ID.Name = "资产资产分类ID";
			this.资产资产分类ID.HeaderText = "资产资产分类ID";
			this.资产资产分类ID.DataPropertyName = "资产资产分类ID";
			// 
			// 资产经营分类ID
			// 
			this.资产经营分类ID.Name = "资产经营分类ID";
			this.资产经营分类ID.HeaderText = "资产经营分类ID";
			this.资产经营分类ID.DataPropertyName = "资产经营分类ID";
			// 
			// 资产日期
			// 
			this.资产日期.Name = "资产日期";
			this.资产日期.HeaderText = "资产日期";
			this.资产日期.DataPropertyName = "资产日期";
			// 
			// 资产备注
			// 
			this.资产备注.Name = "资产备注";
			this.资产备注.HeaderText = "资产备注";
			this.资产备注.DataPropertyName = "资产备注";
			// 
			// 资产资产分类
			// 
			this.资产资产分类.Name = "资产资产分类";
			this.资产资产分类.HeaderText = "资产资产分类";
			this.资产资产分类.DataPropertyName = "资产资产分类";
			// 
			// 资产经营分类
			// 
			this.资产经营分类.Name = "资产经营分类";
			this.资产经营分类.HeaderText = "资产经营分类";
			this.资产经营分类.DataPropertyName = "资产经营分类";
			// 
			// 流转_资金
			// 
			this.流转_资金.Name = "流转_资金";
			this.流转_资金.HeaderText = "流转_资金";
			this.流转_资金.DataPropertyName = "流转_资金";
			// 
			// 资产金额
			// 
			this.资产金额.Name = "资产金额";
			this.资产金额.HeaderText = "资产金额";
			this.资产金额.DataPropertyName = "资产金额";
			// 
			// 资产余额
			// 
			this.资产余额.Name = "资产余额";
			this.资产余额.HeaderText = "资产余额";
			this.资产余额.DataPropertyName = "资产余额";
			// 
			// 资产收入或支出
			// 
			this.资产收入或支出.Name = "资产收入或支出";
			this.资产收入或支出.HeaderText = "资产收入或支出";
			this.资产收入或支出.DataPropertyName = "资产收入或支出";
			// 
			// 资产经办人
			// 
			this.资产经办人.Name = "资产经办人";
			this.资产经办人.HeaderText = "资产经办人";
			this.资产经办人.DataPropertyName = "资产经办人";
			// 
			// 资产操作员
			// 
			this.资产操作员.Name = "资产操作员";
			this.资产操作员.HeaderText = "资产操作员";
			this.资产操作员.DataPropertyName = "资产操作员";
			// 
			// 资产已作废
			// 
			this.资产已作废.Name = "资产已作废";
			this.资产已作废.HeaderText = "资产已作废";
			this.资产已作废.DataPropertyName = "资产已作废";
			// 
			// 资产自动记录
			// 
			this.资产自动记录.Name = "资产自动记录";
			this.资产自动记录.HeaderText = "资产自动记录";
			this.资产自动记录.DataPropertyName = "资产自动记录";
			// 
			// 经营费用记录ID
			// 
			this.经营费用记录ID.Name = "经营费用记录ID";
			this.经营费用记录ID.HeaderText = "经营费用记录ID";
			this.经营费用记录ID.DataPropertyName = "经营费用记录ID";
			// 
			// 经营资产分类ID
			// 
			this.经营资产分类ID.Name = "经营资产分类ID";
			this.经营资产分类ID.HeaderText = "经营资产分类ID";
			this.经营资产分类ID.DataPropertyName = "经营资产分类ID";
			// 
			// 经营经营分类ID
			// 
			this.经营经营分类ID.Name = "经营经营分类ID";
			this.经营经营分类ID.HeaderText = "经营经营分类ID";
			this.经营经营分类ID.DataPropertyName = "经营经营分类ID";
			// 
			// 经营日期
			// 
			this.经营日期.Name = "经营日期";
			this.经营日期.HeaderText = "经营日期";
			this.经营日期.DataPropertyName = "经营日期";
			// 
			// 经营备注
			// 
			this.经营备注.Name = "经营备注";
			this.经营备注.HeaderText = "经营备注";
			this.经营备注.DataPropertyName = "经营备注";
			// 
			// 经营经营分类
			// 
			this.经营经营分类.Name = "经营经营分类";
			this.经营经营分类.HeaderText = "经营经营分类";
			this.经营经营分类.DataPropertyName = "经营经营分类";
			// 
			// 经营资产分类
			// 
			this.经营资产分类.Name = "经营资产分类";
			this.经营资产分类.HeaderText = "经营资产分类";
			this.经营资产分类.DataPropertyName = "经营资产分类";
			// 
			// 流转_经营
			// 
			this.流转_经营.Name = "流转_经营";
			this.流转_经营.HeaderText = "流转_经营";
			this.流转_经营.DataPropertyName = "流转_经营";
			// 
			// 经营金额
			// 
			this.经营金额.Name = "经营金额";
			this.经营金额.HeaderText = "经营金额";
			this.经营金额.DataPropertyName = "经营金额";
			// 
			// 经营经办人
			// 
			this.经营经办人.Name = "经营经办人";
			this.经营经办人.HeaderText = "经营经办人";
			this.经营经办人.DataPropertyName = "经营经办人";
			// 
			// 经营操作员
			// 
			this.经营操作员.Name = "经营操作员";
			this.经营操作员.HeaderText = "经营操作员";
			this.经营操作员.DataPropertyName = "经营操作员";
			// 
			// 经营已作废
			// 
			this.经营已作废.Name = "经营已作废";
			this.经营已作废.HeaderText = "经营已作废";
			this.经营已作废.DataPropertyName = "经营已作废";
			// 
			// 经营自动记录
			// 
			this.经营自动记录.Name = "经营自动记录";
			this.经营自动记录.HeaderText = "经营自动记录";
			this.经营自动记录.DataPropertyName = "经营自动记录";
			// 
			// btn_打印
			// 
			this.btn_打印.Name = "btn_打印";
			this.btn_打印.Location = new Point(8, 247);
			this.tabControlPanel5.Controls.Add(this.btn_打印);
			this.Load += this.Frm_FinanceRecord_Load;
			this.Shown += this.Frm_FinanceRecord_Shown;
			this.dgv_资产.VisibleChanged += this.dgv_资产_VisibleChanged;
			this.dgv_经营.VisibleChanged += this.dgv_经营_VisibleChanged;
			this.img_现金.Click += this.img_现金_Click;
			this.img_银行.Click += this.img_银行_Click;
			this.img_固定资产.Click += this.img_固定资产_Click;
			this.tree_经营.NodeMouseClick += this.tree_经营_NodeMouseClick;
			this.tree_资产.AfterSelect += this.tree_资产_AfterSelect;
			this.tree_经营.AfterSelect += this.tree_经营_AfterSelect;
			this.chk_显示作废项资产.CheckedChanged += this.chk_显示作废项资产_CheckedChanged;
			this.chk_显示作废项经营.CheckedChanged += this.chk_显示作废项经营_CheckedChanged;
			this.rb_按资产分类.CheckedChanged += this.rb_按资产分类_CheckedChanged;
			this.btn_编辑银行.Click += this.btn_编辑银行_Click;
			this.btn_打印.Click += this.btn_打印_Click;
			this.btn_经营打印.Click += this.btn_经营打印_Click;
			this.btn_作废选项资产.Click += this.btn_作废选项资产_Click;
			this.btn_作废选项经营.Click += this.btn_作废选项经营_Click;
			this.btn_记帐收入.Click += this.btn_记帐收入_Click;
			this.MenuItem_编辑收入.Click += this.MenuItem_编辑收入_Click;
			this.btn_记帐支出.Click += this.btn_记帐支出_Click;
			this.MenuItem_编辑支出.Click += this.MenuItem_编辑支出_Click;
			this.btn_记帐流转.Click += this.btn_记帐流转_Click;
			this.btn_刷新.Click += this.btn_刷新_Click;
			this.SizeChanged += this.Frm_FinanceRecord_SizeChanged;
			this.tabControl_Main.SelectedTabChanged += this.tabControl_Main_SelectedTabChanged;
			this.img_现金.Click += this.img_现金_Click;
			this.img_银行.Click += this.img_银行_Click;
			this.img_固定资产.Click += this.img_固定资产_Click;
			this.btn_打印.Click += this.btn_打印_Click;
			this.Name = "Frm_FinanceRecord";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
