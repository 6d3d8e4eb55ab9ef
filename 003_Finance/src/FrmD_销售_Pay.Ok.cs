/*
 * Handles the OK step of a sales payment dialog that takes up to three payment rows (a method
 * combo plus an amount box, with rows 2 and 3 used only while their panels are visible). The OK
 * handler works out the cash, debt, change, advance-deposit and points-redemption amounts from the
 * row helpers and the change/debt label. It then checks points balance and the debt limit, builds
 * the payment rows and fills a fresh stru_销售收款 from the dialog's fields. After the user confirms,
 * it closes the dialog with OK. The check methods show a warning and return false at the first
 * problem, so callers only need to test the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Frame.MyControls;
using Parameters.XiaoShou;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // CheckInput runs first because the Convert.ToDecimal calls below throw on text that
            // is not a number.
            if (this.CheckInput() == false)
            {
                return;
            }
            decimal deci_优惠金额 = Convert.ToDecimal(this.txt_优惠.Text);

            //收银
            decimal deci_收银 = this.return_收银金额();
            //欠款，若有欠款就需要检测是否超过欠款限制金额
            decimal deci_欠款 = this.return_欠款金额();

            //进预收款
            decimal deci_进预收款 = 0;
            // The advance-deposit amount counts only while its box is shown; a hidden box leaves
            // it at 0 whatever text it holds.
            if (this.txt_进预收款.Visible)
            {
                deci_进预收款 = DataType.strToDecimal(this.txt_进预收款.Text);
            }

            //找零
            decimal deci_找零 = 0;
            // The shared label shows either the change text or the debt text, so change is read
            // only when it shows the change text; otherwise change stays 0.
            if (this.lb_找零.Text == _str_找零文本)
            {
                deci_找零 = DataType.strToDecimal(this.txt_找零.Text);
                // With this global setting on, the advance-deposit box value is added into the
                // change amount as well, while deci_进预收款 keeps its own value.
                if (Frame.global_Set.is_找零自动变成预收款)
                {
                    deci_找零 += DataType.strToDecimal(this.txt_进预收款.Text);
                }
            }

            //积分折现金额
            decimal JiFen_积分折现金额 = this.return_积分折现金额();
            if (JiFen_积分折现金额 > 0)
            {
                // Points needed are the redeemed amount times the JiFen_ZheXian rate, e.g. 20 yuan
                // at a rate of 100 needs 2000 points, which must not exceed the customer's 积分.
                decimal deci_所需积分 = JiFen_积分折现金额 * Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);
                if (deci_所需积分 > this._oCustomer.积分)
                {
                    MessageBox.Show("顾客积分不足！");
                    return;
                }
            }

            if (this.checkOk_欠款限额(deci_欠款) == false)
            {
                return;
            }

            // The result object is created only here, after the points and debt-limit checks have
            // passed.
            stru_销售收款 = new stru_销售收款参数集();

            string StrErr = "";
            // return_多种付款明细 reports problems through StrErr, so any non-empty text stops the save.
            List<Parameters.XiaoShou.stru_销售一种收款信息> list_stru_收款方式 = this.return_多种付款明细(ref StrErr);
            if (StrErr != "")
            {
                MessageBox.Show(StrErr);
                return;
            }

            if (this.isOk_输入移动支付授权码(ref list_stru_收款方式) == false)
            {
                return;
            }

            // Both return ticket types are recorded as customer returns; every other ticket type
            // is recorded as a sale.
            if ((this._PiaoType == "销售退票") || (this._PiaoType == "销售退货"))
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.顾客_退货;
            }
            else
            {
                stru_销售收款.财务记录类型 = enumFinanceRec.顾客_销售;
            }

            stru_销售收款.日期 = this._日期;
            stru_销售收款.S收款人 = (string)this.txt_收款人.Text;
            stru_销售收款.S付款人 = (string)this.txt_付款人.Text;
            //备注
            stru_销售收款.str_备注 = (string)this.txt_备注.Text;
            stru_销售收款.顾客ID = this._oCustomer.顾客ID;
            stru_销售收款.S顾客 = this._oCustomer.顾客名称;
            stru_销售收款.Int_票ID = this._票ID;
            stru_销售收款.deci_优惠额 = deci_优惠金额;
            stru_销售收款.deci_收银 = deci_收银;
            stru_销售收款.deci_欠款额 = deci_欠款;
            // Collected amount is receivable minus debt minus discount, e.g. 100 receivable, 30
            // debt, 5 discount gives 65.
            stru_销售收款.deci_收款额 = (_YingShouFuJinE - deci_欠款) - deci_优惠金额;
            stru_销售收款.stru_收款方式 = list_stru_收款方式.ToArray();
            stru_销售收款.str_付款说明 = this.return_付款说明(list_stru_收款方式, deci_优惠金额, deci_欠款);
            stru_销售收款.deci_找零 = deci_找零;
            stru_销售收款.deci_进预收款 = deci_进预收款;

            this.CustomerDisplay(this.txt_应收金额.Text);

            StrErr = "是否确认收款？";
            // The discount line is added to the confirmation text only when the discount box holds
            // something other than "0" or blank.
            if ((this.txt_优惠.Text.Trim() != "0") && (this.txt_优惠.Text.Trim() != ""))
            {
                StrErr = "是否确认收款？" + "\r\n" + "优惠开支：" + this.txt_优惠.Text + "元";
            }
            // Cancel returns without setting DialogResult, so the dialog stays open and the user
            // can edit the payment.
            if (global_Set.FrmShowBox_Ok(StrErr, "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            _IsPrint = this.chk_收款后打印.Checked;

            // Setting DialogResult to OK closes a modal WinForms dialog, so _IsPrint and stru_销售收款
            // must already be set before this line.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// 检测付款方式是否有问题
        /// </summary>
        /// <returns></returns>
        private bool Check_付款方式检查()
        {
            // Row 1 is always checked; rows 2 and 3 are checked only while their panels are
            // visible.
            if (this.cb_收款方式1.Text == "")
            {
                global_Set.FrmShowBox_Ok("请选择收款方式！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (this.txt_收款1.Text == "")
            {
                global_Set.FrmShowBox_Ok("请输入收款金额！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_收款1.Focus();
                return false;
            }

            if (this.pl_2种付款.Visible)
            {
                if (this.cb_收款方式2.Text == "")
                {
                    global_Set.FrmShowBox_Ok("请选择收款方式！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式2.Focus();
                    return false;
                }
                // Duplicates are found by comparing SelectedIndex, so two rows with the same
                // method position are rejected.
                if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式2.SelectedIndex)
                {
                    global_Set.FrmShowBox_Ok("收款类型重复！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式2.Focus();
                    return false;
                }
                if (this.txt_收款2.Text == "")
                {
                    global_Set.FrmShowBox_Ok("请输入收款金额！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_收款2.Focus();
                    return false;
                }
            }

            if (this.pl_3种付款.Visible)
            {
                if (this.cb_收款方式3.Text == "")
                {
                    global_Set.FrmShowBox_Ok("请选择收款方式！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }

                // Row 3 is compared with both row 1 and row 2, so all three visible methods must
                // differ.
                if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式3.SelectedIndex)
                {
                    global_Set.FrmShowBox_Ok("收款类型重复！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }

                if (this.cb_收款方式2.SelectedIndex == this.cb_收款方式3.SelectedIndex)
                {
                    global_Set.FrmShowBox_Ok("收款类型重复！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cb_收款方式3.Focus();
                    return false;
                }

                if (this.txt_收款3.Text == "")
                {
                    global_Set.FrmShowBox_Ok("请输入收款金额！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_收款3.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 存在欠款的情况下检测别的付款方式金额，就不能存在欠款金额了
        /// </summary>
        /// <returns>存在欠款的情况下检测别的付款方式金额，就不能存在欠款金额了</returns>
        private bool Check_有欠款_其他付款方式不能再欠款()
        {
            // The rule applies only while the label shows the debt text; otherwise the check
            // always passes.
            if (this.lb_找零.Text != _str_欠款文本)
            {
                return true;
            }

            bool 有欠款的方式 = false;
            // Each visible row is tested, and any row with "欠款" as its method makes the check
            // fail.
            if (this.cb_收款方式1.Text == "欠款")
            {
                有欠款的方式 = true;
            }
            if (this.pl_2种付款.Visible && (this.cb_收款方式2.Text == "欠款"))
            {
                有欠款的方式 = true;
            }
            if (this.pl_3种付款.Visible && (this.cb_收款方式3.Text == "欠款"))
            {
                有欠款的方式 = true;
            }

            if (有欠款的方式)
            {
                MessageBox.Show("已有欠款情况下，不能再选择欠款方式！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返回收银金额
        /// </summary>
        /// <returns>返回收银金额</returns>
        private decimal return_收银金额()
        {
            decimal 收银金额 = 0;
            // Only rows whose SelectedIndex is above 0 are added, so index 0 and no selection (-1)
            // are left out, e.g. index 2 with 50 and index 0 with 20 gives 50.
            if (this.cb_收款方式1.SelectedIndex > 0)
            {
                收银金额 += Convert.ToDecimal(txt_收款1.Text);
            }
            if (this.pl_2种付款.Visible && (this.cb_收款方式2.SelectedIndex > 0))
            {
                收银金额 += Convert.ToDecimal(txt_收款2.Text);
            }
            if (this.pl_3种付款.Visible && (this.cb_收款方式3.SelectedIndex > 0))
            {
                收银金额 += Convert.ToDecimal(txt_收款3.Text);
            }
            return 收银金额;
        }
        /// <summary>
        /// 返回欠款金额
        /// </summary>
        /// <returns>返回欠款金额</returns>
        private decimal return_欠款金额()
        {
            decimal 欠款金额 = 0;

            // When the label shows the debt text, the amount in the change box is returned as the
            // debt and the rows are not read.
            if (this.lb_找零.Text == _str_欠款文本)
            {
                return DataType.strToDecimal(txt_找零.Text);
            }

            // Otherwise a row with no selected method (SelectedIndex -1) is read as debt; the
            // value is replaced rather than added, so the last such visible row wins.
            if (this.cb_收款方式1.SelectedIndex == -1)
            {
                欠款金额 = Convert.ToDecimal(txt_收款1.Text);
            }
            if (this.pl_2种付款.Visible && (this.cb_收款方式2.SelectedIndex == -1))
            {
                欠款金额 = Convert.ToDecimal(txt_收款2.Text);
            }
            if (this.pl_3种付款.Visible && (this.cb_收款方式3.SelectedIndex == -1))
            {
                欠款金额 = Convert.ToDecimal(txt_收款3.Text);
            }
            return 欠款金额;
        }

        /// <summary>
        /// 返回积分折现金额
        /// </summary>
        /// <returns>返回积分折现金额</returns>
        private decimal return_积分折现金额()
        {
            // The method is matched by its display text, and as with debt, a later matching
            // visible row replaces an earlier one's amount.
            string str积分文本 = "积分折现";
            decimal rtn = 0;

            if (this.cb_收款方式1.Text == str积分文本)
            {
                rtn = Convert.ToDecimal(txt_收款1.Text);
            }
            if (this.pl_2种付款.Visible && (this.cb_收款方式2.Text == str积分文本))
            {
                rtn = Convert.ToDecimal(txt_收款2.Text);
            }
            if (this.pl_3种付款.Visible && (this.cb_收款方式3.Text == str积分文本))
            {
                rtn = Convert.ToDecimal(txt_收款3.Text);
            }

            return rtn;
        }


    }


}
