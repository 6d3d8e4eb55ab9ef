using Common;
using Frame.Database;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class FrmQ_查询异常应收
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
			this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
			this.btn_控制进度条 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem1 = new DevComponents.DotNetBar.TabItem();
			this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.期初应收 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.付款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_应收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.统计应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem2 = new DevComponents.DotNetBar.TabItem();
			this.dgv_往来2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.dgv_应收差异2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.pl_进度条2 = new DevComponents.DotNetBar.PanelEx();
			this.lb_检索位置2 = new DevComponents.DotNetBar.LabelX();
			this.btn_控制进度条2 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_顾客ID2 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.progressBar2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.顾客ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_票检查 = new System.Windows.Forms.Button();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// pl_进度条
			// 
			this.pl_进度条.Name = "pl_进度条";
			this.pl_进度条.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.pl_进度条);
			// 
			// lb_检索位置
			// 
			this.lb_检索位置.Name = "lb_检索位置";
			this.lb_检索位置.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.lb_检索位置);
			// 
			// btn_控制进度条
			// 
			this.btn_控制进度条.Name = "btn_控制进度条";
			this.btn_控制进度条.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.btn_控制进度条);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.label1);
			// 
			// txt_顾客ID
			// 
			this.txt_顾客ID.Name = "txt_顾客ID";
			this.txt_顾客ID.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.txt_顾客ID);
			// 
			// progressBar
			// 
			this.progressBar.Name = "progressBar";
			this.progressBar.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.progressBar);
			// 
			// tabControl1
			// 
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new Size(720, 420);
			this.tabControl1.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.tabControl1);
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControlPanel1.Dock = DockStyle.Fill;
			this.tabControlPanel1.TabItem = this.tabItem1;
			this.tabItem1.AttachedControl = this.tabControlPanel1;
			this.tabControl1.Tabs.Add(this.tabItem1);
			// 
			// tabItem1
			// 
			this.tabItem1.Name = "tabItem1";
			// 
			// dgv_往来
			// 
			this.dgv_往来.Name = "dgv_往来";
			this.dgv_往来.Columns.AddRange(new DataGridViewColumn[] {
			this.单位ID,
			this.日期_往来记录,
			this.原因,
			this.期初应收,
			this.销售金额,
			this.付款方式_往来记录,
			this.付款金额,
			this.优惠,
			this.结余金额});
			this.dgv_往来.Size = new Size(700, 180);
			this.dgv_往来.Location = new Point(8, 4);
			this.tabControlPanel1.Controls.Add(this.dgv_往来);
			// 
			// 单位ID
			// 
			this.单位ID.Name = "单位ID";
			this.单位ID.HeaderText = "单位ID";
			this.单位ID.DataPropertyName = "单位ID";
			// 
			// 日期_往来记录
			// 
			this.日期_往来记录.Name = "日期_往来记录";
			this.日期_往来记录.HeaderText = "日期_往来记录";
			this.日期_往来记录.DataPropertyName = "日期";
			// 
			// 原因
			// 
			this.原因.Name = "原因";
			this.原因.HeaderText = "原因";
			this.原因.DataPropertyName = "原因";
			// 
			// 期初应收
			// 
			this.期初应收.Name = "期初应收";
			this.期初应收.HeaderText = "期初应收";
			this.期初应收.DataPropertyName = "期初应收";
			// 
			// 销售金额
			// 
			this.销售金额.Name = "销售金额";
			this.销售金额.HeaderText = "销售金额";
			this.销售金额.DataPropertyName = "销售金额";
			// 
			// 付款方式_往来记录
			// 
			this.付款方式_往来记录.Name = "付款方式_往来记录";
			this.付款方式_往来记录.HeaderText = "付款方式_往来记录";
			this.付款方式_往来记录.DataPropertyName = "付款方式";
			// 
			// 付款金额
			// 
			this.付款金额.Name = "付款金额";
			this.付款金额.HeaderText = "付款金额";
			this.付款金额.DataPropertyName = "付款金额";
			// 
			// 优惠
			// 
			this.优惠.Name = "优惠";
			this.优惠.HeaderText = "优惠";
			this.优惠.DataPropertyName = "优惠";
			// 
			// 结余金额
			// 
			this.结余金额.Name = "结余金额";
			this.结余金额.HeaderText = "结余金额";
			this.结余金额.DataPropertyName = "结余金额";
			// 
			// dgv_应收差异
			// 
			this.dgv_应收差异.Name = "dgv_应收差异";
			this.dgv_应收差异.Columns.AddRange(new DataGridViewColumn[] {
			this.顾客ID,
			this.顾客名称,
			this.条码,
			this.应收额,
			this.统计应收额});
			this.dgv_应收差异.Size = new Size(700, 180);
			this.dgv_应收差异.Location = new Point(8, 188);
			this.tabControlPanel1.Controls.Add(this.dgv_应收差异);
			// 
			// 顾客ID
			// 
			this.顾客ID.Name = "顾客ID";
			this.顾客ID.HeaderText = "顾客ID";
			this.顾客ID.DataPropertyName = "顾客ID";
			// 
			// 顾客名称
			// 
			this.顾客名称.Name = "顾客名称";
			this.顾客名称.HeaderText = "顾客名称";
			this.顾客名称.DataPropertyName = "顾客名称";
			// 
			// 条码
			// 
			this.条码.Name = "条码";
			this.条码.HeaderText = "条码";
			this.条码.DataPropertyName = "条码";
			// 
			// 应收额
			// 
			this.应收额.Name = "应收额";
			this.应收额.HeaderText = "应收额";
			this.应收额.DataPropertyName = "应收额";
			// 
			// 统计应收额
			// 
			this.统计应收额.Name = "统计应收额";
			this.统计应收额.HeaderText = "统计应收额";
			this.统计应收额.DataPropertyName = "统计应收额";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.tabControlPanel2.Dock = DockStyle.Fill;
			this.tabControlPanel2.TabItem = this.tabItem2;
			this.tabItem2.AttachedControl = this.tabControlPanel2;
			this.tabControl1.Tabs.Add(this.tabItem2);
			// 
			// tabItem2
			// 
			this.tabItem2.Name = "tabItem2";
			// 
			// dgv_往来2
			// 
			this.dgv_往来2.Name = "dgv_往来2";
			this.dgv_往来2.Columns.AddRange(new DataGridViewColumn[] {
			this.dataGridViewTextBoxColumn6,
			this.dataGridViewTextBoxColumn7,
			this.dataGridViewTextBoxColumn8,
			this.欠款额,
			this.dataGridViewTextBoxColumn14});
			this.dgv_往来2.Size = new Size(700, 180);
			this.dgv_往来2.Location = new Point(8, 4);
			this.tabControlPanel2.Controls.Add(this.dgv_往来2);
			// 
			// dgv_应收差异2
			// 
			this.dgv_应收差异2.Name = "dgv_应收差异2";
			this.dgv_应收差异2.Columns.AddRange(new DataGridViewColumn[] {
			this.顾客ID2,
			this.dataGridViewTextBoxColumn2,
			this.dataGridViewTextBoxColumn3,
			this.dataGridViewTextBoxColumn4,
			this.dataGridViewTextBoxColumn5});
			this.dgv_应收差异2.Size = new Size(700, 180);
			this.dgv_应收差异2.Location = new Point(8, 188);
			this.tabControlPanel2.Controls.Add(this.dgv_应收差异2);
			// 
			// pl_进度条2
			// 
			this.pl_进度条2.Name = "pl_进度条2";
			this.pl_进度条2.Location = new Point(8, 372);
			this.tabControlPanel2.Controls.Add(this.pl_进度条2);
			// 
			// lb_检索位置2
			// 
			this.lb_检索位置2.Name = "lb_检索位置2";
			this.lb_检索位置2.Location = new Point(8, 399);
			this.tabControlPanel2.Controls.Add(this.lb_检索位置2);
			// 
			// btn_控制进度条2
			// 
			this.btn_控制进度条2.Name = "btn_控制进度条2";
			this.btn_控制进度条2.Location = new Point(8, 426);
			this.tabControlPanel2.Controls.Add(this.btn_控制进度条2);
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 453);
			this.tabControlPanel2.Controls.Add(this.label2);
			// 
			// txt_顾客ID2
			// 
			this.txt_顾客ID2.Name = "txt_顾客ID2";
			this.txt_顾客ID2.Location = new Point(8, 480);
			this.tabControlPanel2.Controls.Add(this.txt_顾客ID2);
			// 
			// progressBar2
			// 
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Location = new Point(8, 507);
			this.tabControlPanel2.Controls.Add(this.progressBar2);
			// 
			// 顾客ID2
			// 
			this.顾客ID2.Name = "顾客ID";
			this.顾客ID2.HeaderText = "顾客ID";
			this.顾客ID2.DataPropertyName = "顾客ID";
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.HeaderText = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.DataPropertyName = "顾客名称";
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.HeaderText = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.DataPropertyName = "联系电话";
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.HeaderText = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.DataPropertyName = "应收额";
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.HeaderText = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.DataPropertyName = "统计应收额";
			// 
			// btn_票检查
			// 
			this.btn_票检查.Name = "btn_票检查";
			this.btn_票检查.Location = new Point(8, 534);
			this.tabControlPanel2.Controls.Add(this.btn_票检查);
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
			// 欠款额
			// 
			this.欠款额.Name = "欠款额";
			this.欠款额.HeaderText = "欠款额";
			this.欠款额.DataPropertyName = "欠款额";
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.HeaderText = "dataGridViewTextBoxColumn14";
			this.btn_控制进度条.Text = Const_Sys_Control.开始;
			this.btn_控制进度条2.Text = "开始检索";
			this.btn_控制进度条2.Click += this.btn_控制进度条2_Click;
			this.btn_票检查.Click += this.btn_票检查_Click;
			this.Load += this.FrmQ_查询异常应收_Load;
			this.btn_控制进度条.Click += this.btn_控制进度条_Click;
			this.dgv_应收差异.SelectionChanged += this.dgv_应收差异_SelectionChanged;
			this.dgv_应收差异2.SelectionChanged += this.dgv_应收差异2_SelectionChanged_1;
			this.Name = "FrmQ_查询异常应收";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
