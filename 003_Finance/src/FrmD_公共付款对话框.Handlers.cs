/*
 * Event handlers for a payment dialog that serves either a supplier or a customer. Choosing a
 * payment method switches the advance-balance display and the amount field, and key handlers move
 * focus between fields. Refresh_cb付款方式_and_欠款额 fills the party name and prior debt, builds a SQL
 * filter from the party and record type, and binds the payment-method combo.
 */
#pragma warning disable 108, 114, 219, 649

namespace Finance
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	using Parameters;
	using Common;
	using RightManage;
	using ItemsSetting;
	using DevComponents.DotNetBar;
	
	
	
	/// <summary>
	/// 需要赋值： 1：FinanceRec 2：o_Suppler  or  o_Client
	/// </summary>
	public partial class FrmD_公共付款对话框 :Frame.FrmBaseDialog
	{

		//--------------------------------------------------

		void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( cb_付款方式.Text == "预付款" || cb_付款方式.Text == "预收款" )
			{
				lb_显示预付款.Visible = txt_显示预付款.Visible = true;

				// If both parties are set, the supplier's advance wins because it is written last.
				if( this._oCustomer != null )
					this.txt_显示预付款.Text = this._oCustomer.预收款.ToString("0.00");

				//显示预付款资金
				if( this._oSupplier != null )
					this.txt_显示预付款.Text = this._oSupplier.预付款.ToString("0.00");
			}
			else
			{
				lb_显示预付款.Visible = txt_显示预付款.Visible = false;
				this.txt_显示预付款.Text = "" ;
			}

			// For 赊欠 the amount is forced to 0.00 and locked; the return skips re-enabling it
			// below.
			if( cb_付款方式.Text == "赊欠")
			{
				txt_实际收付金额.Text = "0.00";
				lb_欠款金额.Text = "欠款金额：";
				this.txt_实际收付金额.Enabled = false;
				return ; 
			}

			this.txt_实际收付金额.Enabled = true;
		}

		void btn_银行设置_Click(object sender, EventArgs e)
		{
			//权限
			if( !biz_Right.os_NowOperatorRights.HaveRight( "业务操作", "充值付款" ) )
			{
				MessageBox.Show( "没有权限" );
				return ;
			}

			// Rebinding the combo resets its selection, so the old text is saved and reassigned to
			// reselect the matching item.
			string oldType = this.cb_付款方式.Text ;

			Common.FrmD_InputZiChan frm = new Common.FrmD_InputZiChan();
			frm.ShowDialog();
			Refresh_cb付款方式_and_欠款额();

			this.cb_付款方式.Text = oldType ;
		}
		

		void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
		{
			if( this.cb_付款方式.Text != "赊欠" )
				return ;

			if( e.KeyCode == Keys.Down 
			   || e.KeyCode == Keys.Enter )
			{
				txt_付款人.Focus();
				txt_付款人.SelectAll();
			}
		}

		void txt_备注_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.Enter )
				btn_Ok.PerformClick();
		}

		void txt_实际收付金额_KeyDown(object sender, KeyEventArgs e)
		{
			// While the discount field is shown, this handler does not move focus.
			if( this.txt_输入优惠额.Visible )
				return ;

			if( e.KeyCode == Keys.Enter 
			   || e.KeyCode == Keys.Down )
			{
				txt_付款人.Focus();
			}
		}

		void txt_付款人_KeyDown(object sender, KeyEventArgs e)
		{
			// Under 赊欠 the amount field is disabled, so Up jumps back to the payment combo
			// instead.
			if( cb_付款方式.Text == "赊欠" && e.KeyCode == Keys.Up )
			{
				cb_付款方式.Focus();
				return ;
			}

			if( this.txt_输入优惠额.Visible )
				return ;

			if( e.KeyCode == Keys.Up )
			{
				txt_实际收付金额.Focus();
			}
		}

		void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
		{
			if( e.KeyCode == Keys.F5 )
			{
				// F5 only triggers the discount button when that button is visible.
				if( !btn_优惠.Visible )
					return  ;

				btn_优惠.PerformClick();
			}
		}


		void Refresh_cb付款方式_and_欠款额()
		{
			//设置“付款方式”
			string sql = " and 所有者类型 in ( '公共','供应商','会员' ) " ;

			if( this._oSupplier != null)
			{
				//设置“收付款对象”
				this.txt_收付款对象.Text = this._oSupplier.名称 ;

				//设置“以往欠款额”
				if( this._oSupplier.应付额 != 0)
				{
					this.lb_以往欠款额.Text = "以往欠款额：" + this._oSupplier.应付额.ToString("0.00") + "元";
				}
				else
				{
					// The label is hidden when the debt is zero and nothing here shows it again,
					// so it stays hidden on later refreshes.
					lb_以往欠款额.Visible = false ;
				}

				// The 赊欠还款 option is kept only for the 供应商_采购 record type.
				if( this._recType != enumFinanceRec.供应商_采购 )
				{
					sql += " and 名称 <> '赊欠还款' " ;
				}
			}

			if( this._oCustomer != null )
			{
				//设置“收付款对象”
				this.txt_收付款对象.Text  = this._oCustomer.顾客名称 ;

				//设置“以往欠款额”
				if( this._oCustomer.应收额 != 0)
				{
					this.lb_以往欠款额.Text = "以往欠款额：" + this._oCustomer.应收额.ToString("0.00") + "元";
				}
				else
				{
					lb_以往欠款额.Visible = false ;
				}

				if( this._recType != enumFinanceRec.顾客_应收 )
				{
					sql += " and 名称 <> '赊欠款' " ;
				}
			}
			
			DataSet ds = new db_Finance_ZiChan().SelectByCond_公共付款对话框( sql , this._rule.is允许欠款 );

			// A null DataSet leaves the combo with no items.
			this.cb_付款方式.DataSource = ds == null ? null : ds.Tables[ 0 ]  ;
			this.cb_付款方式.DisplayMember = "名称" ;
			this.cb_付款方式.ValueMember = "资产分类ID" ;
		}


		void dtp_日期_ValueChanged(object sender, EventArgs e)
		{
			this.txt_收付款日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
		}
	}
}
