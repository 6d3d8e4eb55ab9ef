using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Editors;
using Frame.MyControls;
using Frame;
using Parameters;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System;

namespace Finance
{
	public partial class FrmD_CustomerPay
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label2 = new Label();
			this.lb_名称 = new Label();
			this.txt_付款人 = new Frame.TextNumBox();
			this.txt_备注 = new Frame.TextNumBox();
			this.txt_收款人 = new Frame.TextNumBox();
			this.lb_应收付额 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label11 = new Label();
			this.label8 = new Label();
			this.cb_付款方式 = new MyComboBox();
			this.label12 = new Label();
			this.lb_收付款 = new Label();
			this.label10 = new Label();
			this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.txt_名称 = new LableLine();
			this.txt_金额 = new LableLine();
			this.txt_欠款额 = new LableLine();
			this.txt_优惠额 = new LableLine();
			this.txt_实际付款 = new LableLine();
			this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.chk_收付款后打印 = new CheckBox();
			this.label1 = new Label();
			this.btn_银行设置 = new ButtonX();
			this.txt_预付金额 = new LableLine();
			this.lb_预付金额 = new Label();
			this.btn_自动填金额 = new ButtonX();
			this.销售票ID = new DataGridViewTextBoxColumn();
			this.顾客ID = new DataGridViewTextBoxColumn();
			this.日期 = new DataGridViewTextBoxColumn();
			this.票号 = new DataGridViewTextBoxColumn();
			this.品种数 = new DataGridViewTextBoxColumn();
			this.销售金额 = new DataGridViewTextBoxColumn();
			this.欠款额 = new DataGridViewTextBoxColumn();
			this.收款额 = new DataGridViewTextBoxColumn();
			this.优惠额 = new DataGridViewTextBoxColumn();
			this.成本金额 = new DataGridViewTextBoxColumn();
			this.利润 = new DataGridViewTextBoxColumn();
			this.销售方式 = new DataGridViewTextBoxColumn();
			this.付款方式 = new DataGridViewTextBoxColumn();
			this.业务员 = new DataGridViewTextBoxColumn();
			this.操作员 = new DataGridViewTextBoxColumn();
			this.收款员 = new DataGridViewTextBoxColumn();
			this.备注1 = new DataGridViewTextBoxColumn();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Name = "label2";
			this.label2.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.label2);
			// 
			// lb_名称
			// 
			this.lb_名称.Name = "lb_名称";
			this.lb_名称.Location = new Point(8, 31);
			base.panel_Main.Controls.Add(this.lb_名称);
			// 
			// txt_付款人
			// 
			this.txt_付款人.Name = "txt_付款人";
			this.txt_付款人.Location = new Point(8, 58);
			base.panel_Main.Controls.Add(this.txt_付款人);
			// 
			// txt_备注
			// 
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.Location = new Point(8, 85);
			base.panel_Main.Controls.Add(this.txt_备注);
			// 
			// txt_收款人
			// 
			this.txt_收款人.Name = "txt_收款人";
			this.txt_收款人.Location = new Point(8, 112);
			base.panel_Main.Controls.Add(this.txt_收款人);
			// 
			// lb_应收付额
			// 
			this.lb_应收付额.Name = "lb_应收付额";
			this.lb_应收付额.Location = new Point(8, 139);
			base.panel_Main.Controls.Add(this.lb_应收付额);
			// 
			// label7
			// 
			this.label7.Name = "label7";
			this.label7.Location = new Point(8, 166);
			base.panel_Main.Controls.Add(this.label7);
			// 
			// label6
			// 
			this.label6.Name = "label6";
			this.label6.Location = new Point(8, 193);
			base.panel_Main.Controls.Add(this.label6);
			// 
			// label11
			// 
			this.label11.Name = "label11";
			this.label11.Location = new Point(8, 220);
			base.panel_Main.Controls.Add(this.label11);
			// 
			// label8
			// 
			this.label8.Name = "label8";
			this.label8.Location = new Point(8, 247);
			base.panel_Main.Controls.Add(this.label8);
			// 
			// cb_付款方式
			// 
			this.cb_付款方式.Name = "cb_付款方式";
			this.cb_付款方式.Location = new Point(8, 274);
			base.panel_Main.Controls.Add(this.cb_付款方式);
			// 
			// label12
			// 
			this.label12.Name = "label12";
			this.label12.Location = new Point(8, 301);
			base.panel_Main.Controls.Add(this.label12);
			// 
			// lb_收付款
			// 
			this.lb_收付款.Name = "lb_收付款";
			this.lb_收付款.Location = new Point(8, 328);
			base.panel_Main.Controls.Add(this.lb_收付款);
			// 
			// label10
			// 
			this.label10.Name = "label10";
			this.label10.Location = new Point(8, 355);
			base.panel_Main.Controls.Add(this.label10);
			// 
			// dtp_日期
			// 
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Location = new Point(8, 382);
			base.panel_Main.Controls.Add(this.dtp_日期);
			// 
			// txt_名称
			// 
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.Location = new Point(8, 409);
			base.panel_Main.Controls.Add(this.txt_名称);
			// 
			// txt_金额
			// 
			this.txt_金额.Name = "txt_金额";
			this.txt_金额.Location = new Point(8, 436);
			base.panel_Main.Controls.Add(this.txt_金额);
			// 
			// txt_欠款额
			// 
			this.txt_欠款额.Name = "txt_欠款额";
			this.txt_欠款额.Location = new Point(8, 463);
			base.panel_Main.Controls.Add(this.txt_欠款额);
			// 
			// txt_优惠额
			// 
			this.txt_优惠额.Name = "txt_优惠额";
			this.txt_优惠额.Location = new Point(8, 490);
			base.panel_Main.Controls.Add(this.txt_优惠额);
			// 
			// txt_实际付款
			// 
			this.txt_实际付款.Name = "txt_实际付款";
			this.txt_实际付款.Location = new Point(8, 517);
			base.panel_Main.Controls.Add(this.txt_实际付款);
			// 
			// dgv_票
			// 
			this.dgv_票.Name = "dgv_票";
			SetAllowUserToAddRows(this.dgv_票, false);
			this.dgv_票.Columns.AddRange(new DataGridViewColumn[] {
			this.销售票ID,
			this.顾客ID,
			this.日期,
			this.票号,
			this.品种数,
			this.销售金额,
			this.欠款额,
			this.收款额,
			this.优惠额,
			this.成本金额,
			this.利润,
			this.销售方式,
			this.付款方式,
			this.业务员,
			this.操作员,
			this.收款员,
			this.备注1});
			this.dgv_票.Size = new Size(700, 180);
			this.dgv_票.Location = new Point(8, 544);
			base.panel_Main.Controls.Add(this.dgv_票);
			// 
			// chk_收付款后打印
			// 
			this.chk_收付款后打印.Name = "chk_收付款后打印";
			this.chk_收付款后打印.Location = new Point(8, 728);
			base.panel_Main.Controls.Add(this.chk_收付款后打印);
			// 
			// label1
			// 
			this.label1.Name = "label1";
			this.label1.Location = new Point(8, 755);
			base.panel_Main.Controls.Add(this.label1);
			// 
			// btn_银行设置
			// 
			this.btn_银行设置.Name = "btn_银行设置";
			this.btn_银行设置.Location = new Point(8, 782);
			base.panel_Main.Controls.Add(this.btn_银行设置);
			// 
			// txt_预付金额
			// 
			this.txt_预付金额.Name = "txt_预付金额";
			this.txt_预付金额.Location = new Point(8, 809);
			base.panel_Main.Controls.Add(this.txt_预付金额);
			// 
			// lb_预付金额
			// 
			this.lb_预付金额.Name = "lb_预付金额";
			this.lb_预付金额.Location = new Point(8, 836);
			base.panel_Main.Controls.Add(this.lb_预付金额);
			// 
			// btn_自动填金额
			// 
			this.btn_自动填金额.Name = "btn_自动填金额";
			this.btn_自动填金额.Location = new Point(8, 863);
			base.panel_Main.Controls.Add(this.btn_自动填金额);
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
			// 欠款额
			// 
			this.欠款额.Name = "欠款额";
			this.欠款额.HeaderText = "欠款额";
			this.欠款额.DataPropertyName = "欠款额";
			// 
			// 收款额
			// 
			this.收款额.Name = "收款额";
			this.收款额.HeaderText = "收款额";
			this.收款额.DataPropertyName = "收款额";
			// 
			// 优惠额
			// 
			this.优惠额.Name = "优惠额";
			this.优惠额.HeaderText = "优惠额";
			this.优惠额.DataPropertyName = "优惠额";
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
			// 备注1
			// 
			this.备注1.Name = "备注1";
			this.备注1.HeaderText = "备注1";
			this.备注1.DataPropertyName = "备注1";
			this.btn_Ok.DialogResult = DialogResult.None;
			this.Load += this.FrmD_CustomerPay_Load;
			this.txt_备注.KeyDown += this.txt_备注_KeyDown;
			this.dgv_票.CellValueChanged += this.dgv_票_CellValueChanged;
			this.dgv_票.CellValidated += this.dgv_票_CellValidated;
			this.dgv_票.Enter += this.dgv_票_Enter;
			this.btn_银行设置.Click += this.btn_银行设置_Click;
			this.cb_付款方式.SelectedIndexChanged += this.cb_付款方式_SelectedIndexChanged;
			this.btn_自动填金额.Click += this.btn_自动填金额_Click;
			this.btn_Ok.Click += this.btn_Ok_Click;
			this.Name = "FrmD_CustomerPay";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
