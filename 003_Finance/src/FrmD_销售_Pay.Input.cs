/*
 * Handles the input side of a sales payment dialog: moving change into customer prepayment,
 * cycling how many payment groups are in use and which method each uses, arrow and Enter
 * navigation among up to three amount boxes and the payer and remark fields, and checking the
 * entries before confirmation. Keyboard navigation follows the visibility of pl_2种付款 and pl_3种付款
 * rather than the count _Int_付款方式种类. CheckInput runs its checks in a fixed order and stops at the
 * first failure after showing a message. Both the prepayment button and the change check treat the
 * dialog as being in change state only while lb_找零 shows _str_找零文本.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        #region Event

        /// <summary>
        /// Moves part or all of the change into customer prepayment through a two-value input
        /// dialog. The prepaid and change boxes are recomputed from their combined total, so
        /// repeated use redistributes the same sum. For example, with prepaid 0 and change 30,
        /// entering 20 gives prepaid 20 and change 10.00.
        /// </summary>
        private void btn_进预收款_Click(object sender, EventArgs e)
        {
            if (lb_找零.Text != _str_找零文本)
            {
                global_Set.FrmShowBox_Ok("当前不是找零状态，不能转预收款。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FrmD_两个值输入 fm = new FrmD_两个值输入();
            fm._int_名称_小数位数 = 2;
            fm._Lb_名称 = "预收";
            fm._Lb_Title = "预收";
            fm._isShow_名称 = true;

            // A zero or unparsable prepaid amount opens the dialog with an empty value instead of
            // showing 0.
            if (DataType.strToDecimal(txt_进预收款.Text) != 0)
            {
                fm.Value_名称 = txt_进预收款.Text;
            }
            else
            {
                fm.Value_名称 = "";
            }

            if (fm.ShowDialog() == DialogResult.OK)
            {
                // The totals are read after the dialog closes, so they use the current box
                // contents.
                decimal deci_预收款 = DataType.strToDecimal(txt_进预收款.Text);
                decimal deci_找零 = DataType.strToDecimal(txt_找零.Text);
                decimal deci_合计 = deci_预收款 + deci_找零;
                decimal deci_实际预收款 = DataType.strToDecimal(fm.Value_名称);

                // The accepted prepayment may equal the combined total, leaving change 0.00, but
                // may not exceed it.
                if (!(deci_实际预收款 <= deci_合计))
                {
                    global_Set.FrmShowBox_Ok("预收款金额不能小于要找零的金额。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                txt_进预收款.Text = fm.Value_名称;
                // Change is formatted with two decimals to match the dialog's two-decimal input.
                txt_找零.Text = (deci_合计 - deci_实际预收款).ToString("F2");
            }
        }

        private void btn_增加付款方式_Click(object sender, EventArgs e)
        {
            Add_付款方式();
        }

        #endregion

        #region              Func

        /// <summary>
        /// 增加付款方式
        /// </summary>
        private void Add_付款方式()
        {
            // Cycles the number of payment groups 1, 2, 3 and back to 1, then refreshes the
            // display through Show_付款方式.
            if (_Int_付款方式种类 < 3)
            {
                _Int_付款方式种类++;
            }
            else
            {
                _Int_付款方式种类 = 1;
            }

            Show_付款方式();
        }

        /// <summary>
        /// 改变付款方式
        /// </summary>
        private void Change_付款方式()
        {
            // The group whose amount box or method list has the focus advances its method,
            // wrapping from the last item back to index 0.
            if (txt_收款1.Focused || cb_收款方式1.Focused)
            {
                if (cb_收款方式1.SelectedIndex == cb_收款方式1.Items.Count - 1)
                {
                    cb_收款方式1.SelectedIndex = 0;
                }
                else
                {
                    cb_收款方式1.SelectedIndex++;
                }
                return;
            }

            if (txt_收款2.Focused || cb_收款方式2.Focused)
            {
                if (cb_收款方式2.SelectedIndex == cb_收款方式2.Items.Count - 1)
                {
                    cb_收款方式2.SelectedIndex = 0;
                }
                else
                {
                    cb_收款方式2.SelectedIndex++;
                }
                return;
            }

            if (txt_收款3.Focused || cb_收款方式3.Focused)
            {
                if (cb_收款方式3.SelectedIndex == cb_收款方式3.Items.Count - 1)
                {
                    cb_收款方式3.SelectedIndex = 0;
                }
                else
                {
                    cb_收款方式3.SelectedIndex++;
                }
                return;
            }

            // When none of the groups has the focus, focus moves to the first amount box and its
            // method advances.
            txt_收款1.Focus();
            if (cb_收款方式1.SelectedIndex == cb_收款方式1.Items.Count - 1)
            {
                cb_收款方式1.SelectedIndex = 0;
            }
            else
            {
                cb_收款方式1.SelectedIndex++;
            }
        }

        /// <summary>
        /// Enter or Down moves to the second amount box when its panel is visible, otherwise it
        /// skips to the payer or remark field.
        /// </summary>
        private void txt_收款1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (pl_2种付款.Visible)
                {
                    txt_收款2.Focus();
                    txt_收款2.SelectAll();
                }
                else
                {
                    set_焦点_收款人或备注();
                }
            }
        }


        /// <summary>
        /// Enter or Down either continues to the third box or leaves the amount boxes, and Up
        /// returns to the first box. The return stops a single key from being handled twice.
        /// </summary>
        private void txt_收款2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (pl_3种付款.Visible)
                {
                    txt_收款3.Focus();
                    txt_收款3.SelectAll();
                }
                else
                {
                    set_焦点_收款人或备注();
                }
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                txt_收款1.Focus();
                txt_收款1.SelectAll();
            }
        }

        /// <summary>
        /// The third box is the last amount group, so Enter or Down always leaves the amount boxes.
        /// </summary>
        private void txt_收款3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                set_焦点_收款人或备注();
                return;
            }

            if (e.KeyCode == Keys.Up)
            {
                txt_收款2.Focus();
                txt_收款2.SelectAll();
            }
        }


        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                set_焦点_到3种付款方式();
            }

        }

        /// <summary>
        /// In a POS sale Up goes back to the last visible amount box, otherwise it goes to txt_收款人.
        /// Enter moves focus to the OK button without clicking it.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (_IS_POS销售)
                {
                    set_焦点_到3种付款方式();
                }
                else
                {
                    txt_收款人.Focus();
                    txt_收款人.SelectAll();
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.Focus();
            }
        }


        /// <summary>
        /// 设置焦点到3种方式的金额输入框那里
        /// </summary>
        private void set_焦点_到3种付款方式()
        {
            // Panels are checked from the third group down, so focus lands on the last visible
            // amount box and falls back to the first.
            if (pl_3种付款.Visible)
            {
                txt_收款3.Focus();
                txt_收款3.SelectAll();
                return;
            }

            if (pl_2种付款.Visible)
            {
                txt_收款2.Focus();
                txt_收款2.SelectAll();
                return;
            }

            txt_收款1.Focus();
            txt_收款1.SelectAll();
        }

        private void set_焦点_收款人或备注()
        {
            // A POS sale goes straight to the remark box, and any other sale stops at the payer
            // box first.
            if (_IS_POS销售)
            {
                txt_备注.Focus();
                txt_备注.SelectAll();
                return;
            }
            txt_付款人.Focus();
            txt_付款人.SelectAll();
        }

        #endregion


        #region 检查输入是否正确
        /// <summary>
        /// 检查输入是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Each check shows its own message, so the order here decides which single error the
            // user sees.
            if (!Check_付款方式检查())
            {
                return false;
            }

            if (!Check_有欠款_其他付款方式不能再欠款())
            {
                return false;
            }

            #region 检查优惠

            decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);

            // The discount is capped both by the operator's own limit and by the receivable
            // amount.
            if (deci_优惠 > _YouHuiJinE_Operator)
            {

                global_Set.FrmShowBox_Ok("优惠金额大于操作员允许的最高优惠金额 " + _YouHuiJinE_Operator + " 。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }

            decimal deci_应收 = _YingShouFuJinE;

            // Absolute values are compared, so a negative receivable still caps the discount by
            // its size.
            if (Math.Abs(deci_应收) < Math.Abs(deci_优惠))
            {
                global_Set.FrmShowBox_Ok("优惠金额不能大于应收金额。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            #region 如果存在预收款

            // A non-zero use of customer prepayment requires a selected customer whose prepaid
            // balance covers it.
            decimal deci_用预收 = return_用顾客预收款();

            if (deci_用预收 != 0)
            {
                if (_oCustomer == null)
                {
                    global_Set.FrmShowBox_Ok("没有客户信息，不能用预收款或欠款，请选择客户。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (_oCustomer.预收款 < deci_用预收)
                {
                    global_Set.FrmShowBox_Ok("顾客余额不足，不能使用该金额的预收款。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            #endregion

            #region 如果有欠款，检查客户是否允许欠款

            decimal deci_欠款 = return_欠款金额();

            if (deci_欠款 != 0 && _oCustomer == null)
            {
                global_Set.FrmShowBox_Ok("没有客户信息，不能用预收款或欠款，请选择客户。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // When the debt is non-zero, this line is reached only with a customer set, because
            // the previous check has already returned.
            if (deci_欠款 != 0 && _oCustomer.是否允许欠款 != 1)
            {
                global_Set.FrmShowBox_Ok(_oCustomer.顾客名称 + " 不允许欠款。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            #region 找零检查

            decimal deci_找零 = 0;

            // Change is only checked in change state. When the setting that turns change into
            // prepayment is on, the prepaid amount is added, because that money also has to come
            // from cash.
            if (lb_找零.Text == _str_找零文本)
            {
                deci_找零 = DataType.strToDecimal(txt_找零.Text);

                if (Frame.global_Set.is_找零自动变成预收款)
                {
                    deci_找零 = deci_找零 + DataType.strToDecimal(txt_进预收款.Text);
                }
            }

            // Zero or negative change needs no cash check and passes.
            if (deci_找零 > 0)
            {
                return Check_找零是否正确(deci_找零);
            }
            #endregion

            return true;
        }


        /// <summary>
        /// 检查找零是否正确
        /// </summary>
        /// <param name="deci_找零"></param>
        /// <returns></returns>
        private bool Check_找零是否正确(decimal deci_找零)
        {
            // Only the first group whose method text is exactly "现金" counts as cash. Cash in any
            // later group is ignored.
            decimal deci_现金 = 0;

            if (cb_收款方式1.Text == "现金")
            {
                deci_现金 = DataType.strToDecimal(txt_收款1.Text);
            }
            else if (cb_收款方式2.Text == "现金")
            {
                deci_现金 = DataType.strToDecimal(txt_收款2.Text);
            }
            else if (cb_收款方式3.Text == "现金")
            {
                deci_现金 = DataType.strToDecimal(txt_收款3.Text);
            }

            // Cash must cover the change by size. For example, cash 100 with change 30 passes, and
            // cash 20 with change 30 fails.
            if (Math.Abs(deci_现金) >= Math.Abs(deci_找零))
            {
                return true;
            }

            string str_提示;
            // The message tells apart having no cash at all from having too little.
            if (deci_现金 == 0)
            {
                str_提示 = "没有现金收款，不能找零。";
            }
            else
            {
                str_提示 = "现金金额小于找零金额，请检查输入。";
            }

            MessageBox.Show(str_提示, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }
        #endregion


    }
}
