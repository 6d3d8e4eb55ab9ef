using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class FrmQ_YingShouFu
	{
		private DevComponents.DotNetBar.ButtonX btn_查询;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel_Result = new DevComponents.DotNetBar.PanelEx();
			this.panel_Cond = new DevComponents.DotNetBar.PanelEx();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.date_日期1 = new Common.DateInterval();
			this.tc_Records = new DevComponents.DotNetBar.TabControl();
			this.tab_单位 = new DevComponents.DotNetBar.TabItem();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tab_全部单位 = new DevComponents.DotNetBar.TabItem();
			this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
			this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxLine1 = new Frame.TextBoxLine();
			this.dgvToolButton3 = new Frame.MyControls.dgvToolButton();
			this.dgv_Main_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_付款_All = new Frame.TextBoxLine();
			this.txt_单位 = new Frame.MyControls.LableLine();
			this.btn_单位 = new DevComponents.DotNetBar.ButtonX();
			this.lb_单位 = new System.Windows.Forms.Label();
			this.btn_作废 = new DevComponents.DotNetBar.ButtonX();
			this.dgv_detail_All = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.lb_Detail = new System.Windows.Forms.Label();
			this.票号_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.品种数_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.入库金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.欠款额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.优惠额__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.本次付款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.本次收款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.本次优惠_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.入库方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.采购员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.业务员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.操作员__全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_明细_全部 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.cb_条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.Query_万能查询 = new Common.MagicQuery();
			this.ck_顾客或供应商 = new System.Windows.Forms.CheckBox();
			this.ck_显示作废记录 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.付款记录ID_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单位ID_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.日期_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.供应商_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.顾客_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.单据号_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款或付款_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.金额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.优惠额_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.来源_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.记录来源_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款人_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.收款人_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.操作员_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.是否已作废_ALL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.作废人员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.作废时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.备注_全部 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Result
			// 
			this.panel_Result.Name = "panel_Result";
			this.panel_Result.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.panel_Result);
			// 
			// panel_Cond
			// 
			this.panel_Cond.Name = "panel_Cond";
			this.panel_Cond.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.panel_Cond);
			// 
			// labelX1
			// 
			this.labelX1.Name = "labelX1";
			this.labelX1.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.labelX1);
			// 
			// date_日期1
			// 
			this.date_日期1.Name = "date_日期1";
			this.date_日期1.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.date_日期1);
			// 
			// tc_Records
			// 
			this.tc_Records.Name = "tc_Records";
			this.tc_Records.Size = new Size(720, 420);
			this.tc_Records.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.tc_Records);
			// 
			// tab_单位
			// 
			this.tab_单位.Name = "tab_单位";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tc_Records.Controls.Add(this.tabControlPanel2);
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.TabItem = this.tab_单位;
			this.tab_单位.AttachedControl = this.tabControlPanel2;
			this.tc_Records.Tabs.Add(this.tab_单位);
			// 
			// tab_全部单位
			// 
			this.tab_全部单位.Name = "tab_全部单位";
			// 
			// dgvToolButton1
			// 
			this.dgvToolButton1.Name = "dgvToolButton1";
			this.dgvToolButton1.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton1);
			// 
			// dataGridViewX1
			// 
			this.dataGridViewX1.Name = "dataGridViewX1";
			this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn1,
			this.dataGridViewTextBoxColumn2,
			this.dataGridViewTextBoxColumn3,
			this.dataGridViewTextBoxColumn4,
			this.dataGridViewTextBoxColumn5,
			this.dataGridViewTextBoxColumn6,
			this.dataGridViewTextBoxColumn7,
			this.dataGridViewTextBoxColumn8,
			this.dataGridViewTextBoxColumn9,
			this.dataGridViewTextBoxColumn10,
			this.dataGridViewTextBoxColumn11,
			this.dataGridViewTextBoxColumn12,
			this.dataGridViewTextBoxColumn13,
			this.dataGridViewTextBoxColumn14,
			this.dataGridViewTextBoxColumn15,
			this.dataGridViewTextBoxColumn16});
			this.dataGridViewX1.Size = new Size(700, 180);
			this.dataGridViewX1.Location = new Point(8, 31);
			this.tabControlPanel2.Controls.Add(this.dataGridViewX1);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.HeaderText = "dataGridViewTextBoxColumn1";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.HeaderText = "dataGridViewTextBoxColumn3";
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.HeaderText = "dataGridViewTextBoxColumn4";
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.HeaderText = "dataGridViewTextBoxColumn5";
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.HeaderText = "dataGridViewTextBoxColumn6";
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.HeaderText = "dataGridViewTextBoxColumn7";
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.HeaderText = "dataGridViewTextBoxColumn8";
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.HeaderText = "dataGridViewTextBoxColumn9";
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.HeaderText = "dataGridViewTextBoxColumn10";
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.HeaderText = "dataGridViewTextBoxColumn11";
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.HeaderText = "dataGridViewTextBoxColumn12";
			// 
			// dataGridViewTextBoxColumn13
			// 
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.HeaderText = "dataGridViewTextBoxColumn13";
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.HeaderText = "dataGridViewTextBoxColumn14";
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.HeaderText = "dataGridViewTextBoxColumn15";
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			this.dataGridViewTextBoxColumn16.HeaderText = "dataGridViewTextBoxColumn16";
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 215);
			this.tabControlPanel2.Controls.Add(this.label1);
			// 
			// textBoxLine1
			// 
			this.textBoxLine1.Name = "textBoxLine1";
			this.textBoxLine1.Location = new Point(8, 242);
			this.tabControlPanel2.Controls.Add(this.textBoxLine1);
			// 
			// dgvToolButton3
			// 
			this.dgvToolButton3.Name = "dgvToolButton3";
			this.dgvToolButton3.Location = new Point(8, 269);
			this.tabControlPanel2.Controls.Add(this.dgvToolButton3);
			// 
			// dgv_Main_All
			// 
			this.dgv_Main_All.Name = "dgv_Main_All";
			this.dgv_Main_All.Size = new Size(700, 180);
			this.dgv_Main_All.Location = new Point(8, 296);
			this.tabControlPanel2.Controls.Add(this.dgv_Main_All);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 480);
			this.tabControlPanel2.Controls.Add(this.label2);
			// 
			// txt_付款_All
			// 
			this.txt_付款_All.Name = "txt_付款_All";
			this.txt_付款_All.Location = new Point(8, 507);
			this.tabControlPanel2.Controls.Add(this.txt_付款_All);
			// 
			// txt_单位
			// 
			this.txt_单位.Name = "txt_单位";
			this.txt_单位.Location = new Point(8, 534);
			this.tabControlPanel2.Controls.Add(this.txt_单位);
			// 
			// btn_单位
			// 
			this.btn_单位.Name = "btn_单位";
			this.btn_单位.Location = new Point(8, 561);
			this.tabControlPanel2.Controls.Add(this.btn_单位);
			// 
			// lb_单位
			// 
			this.lb_单位.Name = "lb_单位";
			this.lb_单位.Location = new Point(8, 588);
			this.tabControlPanel2.Controls.Add(this.lb_单位);
			// 
			// btn_作废
			// 
			this.btn_作废.Name = "btn_作废";
			this.btn_作废.Location = new Point(8, 615);
			this.tabControlPanel2.Controls.Add(this.btn_作废);
			// 
			// dgv_detail_All
			// 
			this.dgv_detail_All.Name = "dgv_detail_All";
			this.dgv_detail_All.Columns.AddRange(new DataGridViewColumn[] {
			this.票号_全部,
			this.品种数_全部,
			this.入库金额_全部,
			this.销售金额_全部,
			this.付款额_全部,
			this.收款额_全部,
			this.欠款额_全部,
			this.优惠额__全部,
			this.本次付款_全部,
			this.本次收款_全部,
			this.本次优惠_全部,
			this.付款方式__全部,
			this.销售方式_全部,
			this.入库方式_全部,
			this.采购员_全部,
			this.业务员_全部,
			this.收款员_全部,
			this.操作员__全部,
			this.btn_明细_全部,
			this.付款记录ID_全部,
			this.单位ID_全部,
			this.日期_全部,
			this.供应商_全部,
			this.顾客_全部,
			this.单据号_全部,
			this.收款或付款_全部,
			this.金额_全部,
			this.优惠额_全部,
			this.来源_全部,
			this.记录来源_全部,
			this.付款方式_全部,
			this.付款人_全部,
			this.收款人_全部,
			this.操作员_全部,
			this.是否已作废_ALL,
			this.作废人员,
			this.作废时间,
			this.备注_全部});
			this.dgv_detail_All.Size = new Size(700, 180);
			this.dgv_detail_All.Location = new Point(8, 642);
			this.tabControlPanel2.Controls.Add(this.dgv_detail_All);
			// 
			// lb_Detail
			// 
			this.lb_Detail.Name = "lb_Detail";
			this.lb_Detail.Location = new Point(8, 826);
			this.tabControlPanel2.Controls.Add(this.lb_Detail);
			// 
			// 票号_全部
			// 
			this.票号_全部.Name = "票号_全部";
			this.票号_全部.HeaderText = "票号_全部";
			this.票号_全部.DataPropertyName = "票号_全部";
			// 
			// 品种数_全部
			// 
			this.品种数_全部.Name = "品种数_全部";
			this.品种数_全部.HeaderText = "品种数_全部";
			this.品种数_全部.DataPropertyName = "品种数_全部";
			// 
			// 入库金额_全部
			// 
			this.入库金额_全部.Name = "入库金额_全部";
			this.入库金额_全部.HeaderText = "入库金额_全部";
			this.入库金额_全部.DataPropertyName = "入库金额_全部";
			// 
			// 销售金额_全部
			// 
			this.销售金额_全部.Name = "销售金额_全部";
			this.销售金额_全部.HeaderText = "销售金额_全部";
			this.销售金额_全部.DataPropertyName = "销售金额_全部";
			// 
			// 付款额_全部
			// 
			this.付款额_全部.Name = "付款额_全部";
			this.付款额_全部.HeaderText = "付款额_全部";
			this.付款额_全部.DataPropertyName = "付款额_全部";
			// 
			// 收款额_全部
			// 
			this.收款额_全部.Name = "收款额_全部";
			this.收款额_全部.HeaderText = "收款额_全部";
			this.收款额_全部.DataPropertyName = "收款额_全部";
			// 
			// 欠款额_全部
			// 
			this.欠款额_全部.Name = "欠款额_全部";
			this.欠款额_全部.HeaderText = "欠款额_全部";
			this.欠款额_全部.DataPropertyName = "欠款额_全部";
			// 
			// 优惠额__全部
			// 
			this.优惠额__全部.Name = "优惠额__全部";
			this.优惠额__全部.HeaderText = "优惠额__全部";
			this.优惠额__全部.DataPropertyName = "优惠额__全部";
			// 
			// 本次付款_全部
			// 
			this.本次付款_全部.Name = "本次付款_全部";
			this.本次付款_全部.HeaderText = "本次付款_全部";
			this.本次付款_全部.DataPropertyName = "本次付款_全部";
			// 
			// 本次收款_全部
			// 
			this.本次收款_全部.Name = "本次收款_全部";
			this.本次收款_全部.HeaderText = "本次收款_全部";
			this.本次收款_全部.DataPropertyName = "本次收款_全部";
			// 
			// 本次优惠_全部
			// 
			this.本次优惠_全部.Name = "本次优惠_全部";
			this.本次优惠_全部.HeaderText = "本次优惠_全部";
			this.本次优惠_全部.DataPropertyName = "本次优惠_全部";
			// 
			// 付款方式__全部
			// 
			this.付款方式__全部.Name = "付款方式__全部";
			this.付款方式__全部.HeaderText = "付款方式__全部";
			this.付款方式__全部.DataPropertyName = "付款方式__全部";
			// 
			// 销售方式_全部
			// 
			this.销售方式_全部.Name = "销售方式_全部";
			this.销售方式_全部.HeaderText = "销售方式_全部";
			this.销售方式_全部.DataPropertyName = "销售方式_全部";
			// 
			// 入库方式_全部
			// 
			this.入库方式_全部.Name = "入库方式_全部";
			this.入库方式_全部.HeaderText = "入库方式_全部";
			this.入库方式_全部.DataPropertyName = "入库方式_全部";
			// 
			// 采购员_全部
			// 
			this.采购员_全部.Name = "采购员_全部";
			this.采购员_全部.HeaderText = "采购员_全部";
			this.采购员_全部.DataPropertyName = "采购员_全部";
			// 
			// 业务员_全部
			// 
			this.业务员_全部.Name = "业务员_全部";
			this.业务员_全部.HeaderText = "业务员_全部";
			this.业务员_全部.DataPropertyName = "业务员_全部";
			// 
			// 收款员_全部
			// 
			this.收款员_全部.Name = "收款员_全部";
			this.收款员_全部.HeaderText = "收款员_全部";
			this.收款员_全部.DataPropertyName = "收款员_全部";
			// 
			// 操作员__全部
			// 
			this.操作员__全部.Name = "操作员__全部";
			this.操作员__全部.HeaderText = "操作员__全部";
			this.操作员__全部.DataPropertyName = "操作员__全部";
			// 
			// btn_明细_全部
			// 
			this.btn_明细_全部.Name = "btn_明细_全部";
			this.btn_明细_全部.HeaderText = "btn_明细_全部";
			this.btn_明细_全部.DataPropertyName = "btn_明细_全部";
			// 
			// cb_条件
			// 
			this.cb_条件.Name = "cb_条件";
			this.cb_条件.Location = new Point(8, 853);
			this.tabControlPanel2.Controls.Add(this.cb_条件);
			// 
			// labelX2
			// 
			this.labelX2.Name = "labelX2";
			this.labelX2.Location = new Point(8, 880);
			this.tabControlPanel2.Controls.Add(this.labelX2);
			// 
			// Query_万能查询
			// 
			this.Query_万能查询.Name = "Query_万能查询";
			this.Query_万能查询.Location = new Point(8, 907);
			this.tabControlPanel2.Controls.Add(this.Query_万能查询);
			// 
			// ck_顾客或供应商
			// 
			this.ck_顾客或供应商.Name = "ck_顾客或供应商";
			this.ck_顾客或供应商.Location = new Point(8, 934);
			this.tabControlPanel2.Controls.Add(this.ck_顾客或供应商);
			// 
			// ck_显示作废记录
			// 
			this.ck_显示作废记录.Name = "ck_显示作废记录";
			this.ck_显示作废记录.Location = new Point(8, 961);
			this.tabControlPanel2.Controls.Add(this.ck_显示作废记录);
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Location = new Point(8, 988);
			this.tabControlPanel2.Controls.Add(this.panel1);
			// 
			// panel2
			// 
			this.panel2.Name = "panel2";
			this.panel2.Location = new Point(8, 1015);
			this.tabControlPanel2.Controls.Add(this.panel2);
			// 
			// panel3
			// 
			this.panel3.Name = "panel3";
			this.panel3.Location = new Point(8, 1042);
			this.tabControlPanel2.Controls.Add(this.panel3);
			// 
			// splitter1
			// 
			this.splitter1.Name = "splitter1";
			this.splitter1.Location = new Point(8, 1069);
			this.tabControlPanel2.Controls.Add(this.splitter1);
			// 
			// 付款记录ID_全部
			// 
			this.付款记录ID_全部.Name = "付款记录ID_全部";
			this.付款记录ID_全部.HeaderText = "付款记录ID_全部";
			this.付款记录ID_全部.DataPropertyName = "付款记录ID_全部";
			// 
			// 单位ID_全部
			// 
			this.单位ID_全部.Name = "单位ID_全部";
			this.单位ID_全部.HeaderText = "单位ID_全部";
			this.单位ID_全部.DataPropertyName = "单位ID_全部";
			// 
			// 日期_全部
			// 
			this.日期_全部.Name = "日期_全部";
			this.日期_全部.HeaderText = "日期_全部";
			this.日期_全部.DataPropertyName = "日期_全部";
			// 
			// 供应商_全部
			// 
			this.供应商_全部.Name = "供应商_全部";
			this.供应商_全部.HeaderText = "供应商_全部";
			this.供应商_全部.DataPropertyName = "供应商_全部";
			// 
			// 顾客_全部
			// 
			this.顾客_全部.Name = "顾客_全部";
			this.顾客_全部.HeaderText = "顾客_全部";
			this.顾客_全部.DataPropertyName = "顾客_全部";
			// 
			// 单据号_全部
			// 
			this.单据号_全部.Name = "单据号_全部";
			this.单据号_全部.HeaderText = "单据号_全部";
			this.单据号_全部.DataPropertyName = "单据号_全部";
			// 
			// 收款或付款_全部
			// 
			this.收款或付款_全部.Name = "收款或付款_全部";
			this.收款或付款_全部.HeaderText = "收款或付款_全部";
			this.收款或付款_全部.DataPropertyName = "收款或付款_全部";
			// 
			// 金额_全部
			// 
			this.金额_全部.Name = "金额_全部";
			this.金额_全部.HeaderText = "金额_全部";
			this.金额_全部.DataPropertyName = "金额_全部";
			// 
			// 优惠额_全部
			// 
			this.优惠额_全部.Name = "优惠额_全部";
			this.优惠额_全部.HeaderText = "优惠额_全部";
			this.优惠额_全部.DataPropertyName = "优惠额_全部";
			// 
			// 来源_全部
			// 
			this.来源_全部.Name = "来源_全部";
			this.来源_全部.HeaderText = "来源_全部";
			this.来源_全部.DataPropertyName = "来源_全部";
			// 
			// 记录来源_全部
			// 
			this.记录来源_全部.Name = "记录来源_全部";
			this.记录来源_全部.HeaderText = "记录来源_全部";
			this.记录来源_全部.DataPropertyName = "记录来源_全部";
			// 
			// 付款方式_全部
			// 
			this.付款方式_全部.Name = "付款方式_全部";
			this.付款方式_全部.HeaderText = "付款方式_全部";
			this.付款方式_全部.DataPropertyName = "付款方式_全部";
			// 
			// 付款人_全部
			// 
			this.付款人_全部.Name = "付款人_全部";
			this.付款人_全部.HeaderText = "付款人_全部";
			this.付款人_全部.DataPropertyName = "付款人_全部";
			// 
			// 收款人_全部
			// 
			this.收款人_全部.Name = "收款人_全部";
			this.收款人_全部.HeaderText = "收款人_全部";
			this.收款人_全部.DataPropertyName = "收款人_全部";
			// 
			// 操作员_全部
			// 
			this.操作员_全部.Name = "操作员_全部";
			this.操作员_全部.HeaderText = "操作员_全部";
			this.操作员_全部.DataPropertyName = "操作员_全部";
			// 
			// 是否已作废_ALL
			// 
			this.是否已作废_ALL.Name = "是否已作废_ALL";
			this.是否已作废_ALL.HeaderText = "是否已作废_ALL";
			this.是否已作废_ALL.DataPropertyName = "是否已作废_ALL";
			// 
			// 作废人员
			// 
			this.作废人员.Name = "作废人员";
			this.作废人员.HeaderText = "作废人员";
			this.作废人员.DataPropertyName = "作废人员";
			// 
			// 作废时间
			// 
			this.作废时间.Name = "作废时间";
			this.作废时间.HeaderText = "作废时间";
			this.作废时间.DataPropertyName = "作废时间";
			// 
			// 备注_全部
			// 
			this.备注_全部.Name = "备注_全部";
			this.备注_全部.HeaderText = "备注_全部";
			this.备注_全部.DataPropertyName = "备注_全部";
			// 
			// btn_查询
			// 
			this.btn_查询.Name = "btn_查询";
			this.btn_查询.Location = new Point(8, 1096);
			this.tabControlPanel2.Controls.Add(this.btn_查询);
			this.Load += this.FrmQ_YingShouFu_Load;
			this.Shown += this.FrmQ_YingShouFu_Shown;
			this.btn_查询.Click += this.btn_查询_Click;
			this.dgv_Main_All.SelectionChanged += this.dgv_Main_All_SelectionChanged;
			this.btn_单位.Click += this.btn_单位_Click;
			this.btn_作废.Click += this.btn_作废_Click;
			this.dgv_detail_All.DoubleClick += this.dgv_detail_All_DoubleClick;
			this.dgv_detail_All.CellMouseUp += this.dgv_detail_All_CellMouseUp;
			this.btn_查询.Click += this.btn_查询_Click;
			this.Name = "FrmQ_YingShouFu";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
