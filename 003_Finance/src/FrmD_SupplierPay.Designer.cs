using Common;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Data;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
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
	public partial class FrmD_SupplierPay
	{
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
		private Common.MyComboBox cb_付款方式;
		private Frame.MyControls.LableLine txt_名称;
		private Frame.MyControls.LableLine txt_金额;
		private Frame.MyControls.LableLine txt_欠款额;
		private Frame.MyControls.LableLine txt_优惠额;
		private Frame.MyControls.LableLine txt_实际付款;
		private Frame.MyControls.LableLine txt_显示预付款;
		private System.Windows.Forms.Label lb_显示预付款;
		private Frame.TextNumBox txt_付款人;
		private Frame.TextNumBox txt_收款人;
		private Frame.TextNumBox txt_备注;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
		private System.Windows.Forms.CheckBox chk_收付款后打印;
		private DevComponents.DotNetBar.ButtonX btn_银行设置;
		private DevComponents.DotNetBar.ButtonX btn_自动填金额;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.cb_付款方式 = new Common.MyComboBox();
			this.txt_名称 = new Frame.MyControls.LableLine();
			this.txt_金额 = new Frame.MyControls.LableLine();
			this.txt_欠款额 = new Frame.MyControls.LableLine();
			this.txt_优惠额 = new Frame.MyControls.LableLine();
			this.txt_实际付款 = new Frame.MyControls.LableLine();
			this.txt_显示预付款 = new Frame.MyControls.LableLine();
			this.lb_显示预付款 = new System.Windows.Forms.Label();
			this.txt_付款人 = new Frame.TextNumBox();
			this.txt_收款人 = new Frame.TextNumBox();
			this.txt_备注 = new Frame.TextNumBox();
			this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.chk_收付款后打印 = new System.Windows.Forms.CheckBox();
			this.btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
			this.btn_自动填金额 = new DevComponents.DotNetBar.ButtonX();
			base.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgv_Main
			// 
			this.dgv_Main.Name = "dgv_Main";
			this.dgv_Main.Size = new Size(700, 180);
			this.dgv_Main.Location = new Point(8, 4);
			base.panel_Main.Controls.Add(this.dgv_Main);
			// 
			// cb_付款方式
			// 
			this.cb_付款方式.Name = "cb_付款方式";
			this.cb_付款方式.Location = new Point(8, 188);
			base.panel_Main.Controls.Add(this.cb_付款方式);
			// 
			// txt_名称
			// 
			this.txt_名称.Name = "txt_名称";
			this.txt_名称.Location = new Point(8, 215);
			base.panel_Main.Controls.Add(this.txt_名称);
			// 
			// txt_金额
			// 
			this.txt_金额.Name = "txt_金额";
			this.txt_金额.Location = new Point(8, 242);
			base.panel_Main.Controls.Add(this.txt_金额);
			// 
			// txt_欠款额
			// 
			this.txt_欠款额.Name = "txt_欠款额";
			this.txt_欠款额.Location = new Point(8, 269);
			base.panel_Main.Controls.Add(this.txt_欠款额);
			// 
			// txt_优惠额
			// 
			this.txt_优惠额.Name = "txt_优惠额";
			this.txt_优惠额.Location = new Point(8, 296);
			base.panel_Main.Controls.Add(this.txt_优惠额);
			// 
			// txt_实际付款
			// 
			this.txt_实际付款.Name = "txt_实际付款";
			this.txt_实际付款.Location = new Point(8, 323);
			base.panel_Main.Controls.Add(this.txt_实际付款);
			// 
			// txt_显示预付款
			// 
			this.txt_显示预付款.Name = "txt_显示预付款";
			this.txt_显示预付款.Location = new Point(8, 350);
			base.panel_Main.Controls.Add(this.txt_显示预付款);
			// 
			// lb_显示预付款
			// 
			this.lb_显示预付款.Name = "lb_显示预付款";
			this.lb_显示预付款.Location = new Point(8, 377);
			base.panel_Main.Controls.Add(this.lb_显示预付款);
			// 
			// txt_付款人
			// 
			this.txt_付款人.Name = "txt_付款人";
			this.txt_付款人.Location = new Point(8, 404);
			base.panel_Main.Controls.Add(this.txt_付款人);
			// 
			// txt_收款人
			// 
			this.txt_收款人.Name = "txt_收款人";
			this.txt_收款人.Location = new Point(8, 431);
			base.panel_Main.Controls.Add(this.txt_收款人);
			// 
			// txt_备注
			// 
			this.txt_备注.Name = "txt_备注";
			this.txt_备注.Location = new Point(8, 458);
			base.panel_Main.Controls.Add(this.txt_备注);
			// 
			// dtp_日期
			// 
			this.dtp_日期.Name = "dtp_日期";
			this.dtp_日期.Location = new Point(8, 485);
			base.panel_Main.Controls.Add(this.dtp_日期);
			// 
			// chk_收付款后打印
			// 
			this.chk_收付款后打印.Name = "chk_收付款后打印";
			this.chk_收付款后打印.Location = new Point(8, 512);
			base.panel_Main.Controls.Add(this.chk_收付款后打印);
			// 
			// btn_银行设置
			// 
			this.btn_银行设置.Name = "btn_银行设置";
			this.btn_银行设置.Location = new Point(8, 539);
			base.panel_Main.Controls.Add(this.btn_银行设置);
			// 
			// btn_自动填金额
			// 
			this.btn_自动填金额.Name = "btn_自动填金额";
			this.btn_自动填金额.Location = new Point(8, 566);
			base.panel_Main.Controls.Add(this.btn_自动填金额);
			this.btn_Ok.DialogResult = DialogResult.None;
			this.Load += this.FrmD_SupplierPay_Load;
			this.txt_备注.KeyDown += this.txt_备注_KeyDown;
			this.btn_银行设置.Click += this.btn_银行设置_Click;
			this.cb_付款方式.SelectedIndexChanged += this.cb_付款方式_SelectedIndexChanged;
			this.btn_自动填金额.Click += this.btn_自动填金额_Click;
			this.btn_Ok.Click += this.btn_Ok_Click;
			this.dgv_Main.CellValueChanged += this.dgv_票_CellValueChanged;
			this.dgv_Main.CellValidated += this.dgv_票_CellValidated;
			this.dgv_Main.Enter += this.dgv_票_Enter;
			this.btn_银行设置.Click += this.btn_银行设置_Click;
			this.btn_自动填金额.Click += this.btn_自动填金额_Click;
			this.Name = "FrmD_SupplierPay";
			base.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
