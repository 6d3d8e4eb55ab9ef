/*
 * Holds the payment helpers of a sales checkout dialog with up to three payment rows. Each row is
 * a method combo box and an amount box, and rows 2 and 3 count only while their panels are
 * visible. ComputeZhaoLing compares the amount due with the payments and the discount, and
 * switches lb_找零 between the change text and the debt text; it may also move the odd cents of the
 * change into the prepayment box. return_多种付款明细 later reads that label to decide whether change is
 * subtracted, then builds the payment records and attaches the discount to the first one. Other
 * helpers check the credit limit, ask for mobile-pay codes, drive the pole display and load the
 * method lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.XiaoShou;



namespace Finance {
    public partial class FrmD_销售_Pay : FrmBaseDialog {

        #region 顾客预收款充足则 返回充足的金额
        /// <summary>
        /// Adds up the amounts of the counted rows that pay from prepayment. For row 1 paying 30
        /// from prepayment and row 2 paying 20 otherwise, the result is 30. With no such row it is
        /// 0.
        /// </summary>
        decimal return_用顾客预收款() {
            decimal deci = 0;

            // A method whose text contains "预" pays from prepayment, as the payment rows mark it.
            if (cb_收款方式1.Text.Contains("预")) {
                deci += DataType.strToDecimal(txt_收款1.Text);
            }
            // Visibility is checked because Show_付款方式 hides a panel without always clearing its
            // amount, so a hidden row can still hold text.
            if (pl_2种付款.Visible) {
                if (cb_收款方式2.Text.Contains("预")) {
                    deci += DataType.strToDecimal(txt_收款2.Text);
                }
            }
            if (pl_3种付款.Visible) {
                if (cb_收款方式3.Text.Contains("预")) {
                    deci += DataType.strToDecimal(txt_收款3.Text);
                }
            }
            return deci;
        }
        #endregion

        #region 显示多种付款明细
        /// <summary>
        /// Turns the counted rows into payment records. err is reset to empty, and a null return
        /// with err set means the payment cannot be settled.
        /// </summary>
        List<stru_销售一种收款信息> return_多种付款明细(ref string err) {
            err = "";
            decimal deci_优惠额 = DataType.strToDecimal(txt_优惠.Text);
            decimal zhaoling = 0;
            // While the label shows the debt text, zhaoling stays 0 and no row is reduced.
            if (lb_找零.Text == this._str_找零文本) {
                zhaoling = DataType.strToDecimal(txt_找零.Text);  // 找零 减去
                if (global_Set.is_找零自动变成预收款) {  //为真 找零自动变成预收款
                    // When the odd cents of the change were moved to prepayment, the change box
                    // holds only the whole part, so they are added back. For 50 paid on 12.35 due:
                    // 37.00 plus 0.65 gives 37.65, which is taken off the paid row.
                    zhaoling += DataType.strToDecimal(txt_进预收款.Text);//多了预收款的部分从再次销售里剪掉
                }
            }
            List<stru_销售一种收款信息> list = new List<stru_销售一种收款信息>();
            // A row becomes a record only when its selected value converts to an ID above zero.
            if (DataType.int_from_obj(cb_收款方式1.SelectedValue) > 0) {
                decimal deci_mony = DataType.strToDecimal(txt_收款1.Text);
                // Change is subtracted only from a row whose method text equals _str_找零文本. Rows
                // that net to zero are then dropped.
                if (cb_收款方式1.Text == _str_找零文本) {
                    deci_mony -= zhaoling;
                }
                if (deci_mony != 0) {

                    stru_销售一种收款信息 s = new stru_销售一种收款信息();
                    s.使用预付款 = cb_收款方式1.Text.Contains("预");
                    s.资产分类ID = DataType.int_from_obj(cb_收款方式1.SelectedValue);
                    s.付款方式 = cb_收款方式1.Text;
                    s.优惠额 = 0;
                    s.金额 = deci_mony;
                    list.Add(s);
                }
            }
            if (pl_2种付款.Visible && DataType.int_from_obj(cb_收款方式2.SelectedValue) > 0) {
                decimal deci_mony = DataType.strToDecimal(txt_收款2.Text);
                if (cb_收款方式2.Text == _str_找零文本) {
                    deci_mony -= zhaoling;
                }
                if (deci_mony != 0) {

                    stru_销售一种收款信息 s = new stru_销售一种收款信息();
                    s.付款方式 = cb_收款方式2.Text;
                    s.资产分类ID = DataType.int_from_obj(cb_收款方式2.SelectedValue);
                    s.使用预付款 = cb_收款方式2.Text.Contains("预");
                    s.优惠额 = 0;
                    s.金额 = deci_mony;
                    list.Add(s);
                }
            }
            if (pl_3种付款.Visible && DataType.int_from_obj(cb_收款方式3.SelectedValue) > 0) {
                decimal deci_mony = DataType.strToDecimal(txt_收款3.Text);
                stru_销售收款.deci_收银 += DataType.decimal_from_obj(txt_收款3.Text); //  +=（收款3）  别让它变成=（收款3）
                if (cb_收款方式3.Text == _str_找零文本) {
                    deci_mony -= zhaoling;
                }
                if (deci_mony != 0) {

                    stru_销售一种收款信息 s = new stru_销售一种收款信息();
                    s.付款方式 = cb_收款方式3.Text;
                    s.资产分类ID = DataType.int_from_obj(cb_收款方式3.SelectedValue);
                    s.使用预付款 = cb_收款方式3.Text.Contains("预");
                    s.优惠额 = 0;

                    s.金额 = deci_mony;
                    // When rows 1 and 2 produced no record, row 3's record carries the discount.
                    if (list.Count < 1) s.优惠额 = deci_优惠额;
                    list.Add(s);
                }
            }

            // A nonzero discount needs a record to carry it, so one with amount 0 is added when
            // every row was dropped.
            if (deci_优惠额 != 0) {
                // The discount covers the whole amount due, so the record takes row 1's method and
                // its ID, which must not be negative.
                if (deci_优惠额 == _YingShouFuJinE && list.Count < 1) {             //如果优惠和应收相同时，也插入空付款
                    stru_销售一种收款信息 s = new stru_销售一种收款信息();
                    s.付款方式 = cb_收款方式1.Text;
                    s.金额 = 0;
                    s.使用预付款 = false;
                    s.资产分类ID = DataType.int_from_obj(cb_收款方式1.SelectedValue);
                    if (s.资产分类ID < 0) {
                        err = "对方资产分类有误";
                        return null;
                    }
                    list.Add(s);
                } else if (list.Count < 1) {
                    // Otherwise the record takes the asset class whose 使用范围 is 销售结算, and
                    // settlement fails if there is none.
                    o_Finance_ZiChan o = Parameters.biz_Finance_ZiChan.Query_oByCond(" and 使用范围='销售结算'");
                    if (o == null) {
                        err = "系统中没有销售结算资产分类，无法进行结算!";
                        return null;
                    }
                    stru_销售一种收款信息 s = new stru_销售一种收款信息();
                    s.付款方式 = cb_收款方式1.Text;
                    s.金额 = 0;
                    s.使用预付款 = false;
                    s.资产分类ID = o.资产分类ID;

                    list.Add(s);
                }
                // The discount goes on the first record, and the changed record is written back to
                // index 0.
                stru_销售一种收款信息 s0 = list[0];
                s0.优惠额 = deci_优惠额;
                list[0] = s0;
                // stru_收款方式 is assigned here only, so only when a discount is present.
                stru_销售收款.stru_收款方式 = list.ToArray();
            }


            return list;

        }

        #endregion



        #region  返回付款说明
        /// <summary>
        /// Builds text such as 现金(50)微信(20), skipping zero-amount records, then appends the
        /// discount and debt parts when they are nonzero.
        /// </summary>
        string return_付款说明(List<stru_销售一种收款信息> ls_收款方法, decimal deci_优惠额, decimal deci_欠款额) {
            string beizhu = "";
            if (ls_收款方法.Count > 0) {
                foreach (stru_销售一种收款信息 item in ls_收款方法) {
                    if (item.金额 == 0) continue;

                    beizhu += item.付款方式 + "(" + item.金额 + ")";

                }
            }

            if (deci_优惠额 != 0) {
                beizhu += "优惠(" + deci_优惠额.ToString();
            }
            if (deci_欠款额 != 0) {
                beizhu += "欠款(" + deci_欠款额.ToString();
            }
            return beizhu;
        }

        #endregion

        #region  检查 是否 欠款 超资额
        bool checkOk_欠款限额(decimal deci_本次欠款) {
            decimal deci_欠款 = 0;
            // The new debt is added to what the customer already owes. For 800 owed plus 300 now
            // against a 1000 limit, 1100 exceeds it, so a message is shown and false is returned.
            // Exactly 1000 passes.
            deci_欠款 = _oCustomer.应收额 + deci_本次欠款;
            if (deci_欠款 > _oCustomer.欠款限额) {
                string[] Tip = new string[5];
                Tip[0] = "  当前欠款超限  ";
                Tip[1] = deci_欠款.ToString("0.00");
                Tip[2] = "  客户限额  ";
                Tip[3] = _oCustomer.欠款限额.ToString("0.00");
                Tip[4] = "本次操作失败";

                MyMessageBox.ShowInformation(string.Concat(Tip));


                return false;
            }
            return true;

        }

        #endregion

        #region 是否需要输入移动支付授权吗 格式：bool

        /// <returns>如果很正常即使没有要输入授权码，也返回true,否则返回false,只有在app中输入授权码取消时返回false,取消的情况意味着此次交易取消</returns>
        bool isOk_输入移动支付授权码(ref List<Parameters.XiaoShou.stru_销售一种收款信息> list) {
            // Each record whose method contains 微信 or 支付宝 gets its own code dialog, in list order.
            // Records handled before a cancel keep their codes in the caller's list.
            for (int i = 0; i < list.Count; i++) {
                Parameters.XiaoShou.stru_销售一种收款信息 o = list[i];
                if (o.付款方式.IndexOf("微信") < 0 && o.付款方式.IndexOf("支付宝") < 0)
                    continue;


                FrmD_移动支付授权码 f = new FrmD_移动支付授权码();
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
                o.str_手机支付码 = f._str_支付授权码;
                list[i] = o;
            }
            return true;
        }

        #endregion

        #region  用于在后面显示客户信息
        void CustomerDisplay(string str_显示内容)
        {
            // The port setting "[不启用]" turns the display off. Any exception from the display is
            // only shown to the user, so checkout goes on.
            if (Frame.global_Set.sCustomerDisplayPort == "[不启用]") return;
            try
            {
                PoleDisplayer.Display(str_显示内容, PoleDisplayType.Total, global_Set.sCustomerDisplayPort, global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception ex)
            {
                MyMessageBox.ShowInformation("客显调用异常！" + ex.Message);
            }
        }

        #endregion

        #region  加载收款方式类型
        void Refresh_cb付款方式_and_欠款额(Common.MyComboBox cb_付款方式) {

            // Retail and member top-up allow every method not limited to 进货结算, and other ticket
            // types allow only 销售结算 methods.
            string strSql = " and ";
            if (_PiaoType == "零售" || _PiaoType == "会员充值") {
                strSql += "使用范围 <> '进货结算'";
            } else strSql += "使用范围 = '销售结算'";
            if (Frame.global_Set.JiFen_ZheXian != 0) strSql += " and 名称 <> '积分抵消'";

            // When 支付宝 or 微信 online payment is switched on, the method with that name is left out
            // of the list.
            if (global_Set.payment.ali_启用支付宝支付) strSql += " and 名称<> '支付宝'";
            if (global_Set.payment.wx_启用微信支付) strSql += " and 名称<> '微信'";


            DataSet dsInit = new Parameters.db_Finance_ZiChan().SelectByCond_销售收款对话框(strSql, true);
            cb_付款方式.Items.Clear();

            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.DataSource = dsInit.Tables[0]; ;
            // The combo box starts on the first returned method.
            cb_付款方式.Text = dsInit.Tables[0].Rows[0]["名称"].ToString();

        }
        #endregion

        /// <summary>
        /// 进顾客预收款，如果找零 》0 则插入到 找零中，并显示找零金额
        /// </summary>
        void ComputeZhaoLing() {

            decimal deci_1 = DataType.strToDecimal(txt_收款1.Text);
            decimal deci_2 = DataType.strToDecimal(txt_收款2.Text);
            decimal deci_3 = DataType.strToDecimal(txt_收款3.Text);
            decimal deci_优惠 = DataType.strToDecimal(txt_优惠.Text);
            // For 100 due, 60 and 20 paid and 5 discount, tmp is 15, so the debt label and 15.00
            // are shown. For 120 paid on 100 due, tmp is -20 and the change is 20.00.
            decimal tmp = _YingShouFuJinE - deci_1 - deci_2 - deci_3 - deci_优惠;
            // Only a positive remainder is debt. Zero counts as change of 0.00 and still passes
            // through the odd-cents step.
            if (tmp > 0) {
                lb_找零.Text = this._str_欠款文本;
                txt_找零.Text = tmp.ToString("0.00");
                // The prepayment box is cleared here, so return_多种付款明细 adds back no leftover cents
                // for a debt.
                txt_进预收款.Text = "";
                return;
            }
            lb_找零.Text = this._str_找零文本;
            txt_找零.Text = (-1 * tmp).ToString("0.00");
            Fun_找零的零头进入预收款();
        }

        #region 找零的零头进入预收款
        void Fun_找零的零头进入预收款() {

            // Cents go to prepayment only when there is change and the global setting allows it.
            if (lb_找零.Text != this._str_找零文本)
                return;
            if (!Frame.global_Set.is_找零自动变成预收款) {
                return;
            }

            decimal deci_找零 = DataType.strToDecimal(txt_找零.Text);
            decimal deci_预收 = 0;
            // The whole part of the change: for change 37.65 it is 37, so 0.65 goes to
            // prepayment and 37.00 stays as change.
            decimal deci_整数 = Decimal.Truncate(deci_找零);
            // This holds only when the change has odd cents. Whole change (for example 37.00)
            // stays as change and the prepayment box is cleared.
            if (deci_找零 > deci_整数) {
                deci_预收 = deci_找零 - deci_整数;
                txt_进预收款.Text = deci_预收.ToString("0.00");
                txt_找零.Text = deci_整数.ToString("0.00");
            }
            else {
                txt_进预收款.Text = "";
            }

        }

        #endregion

        #region 显示付款方式
        void Show_付款方式() {
            // Case 1 hides rows 2 and 3 and clears their amounts. Cases 2 and 3 only change
            // visibility, so the typed amounts stay. Any other count leaves the panels as they
            // are.
            switch (_Int_付款方式种类) {
                case 1:
                    txt_收款1.Focus();
                    pl_2种付款.Visible = false;
                    pl_3种付款.Visible = false;
                    txt_收款2.Text = "";
                    txt_收款3.Text = "";
                    break;
                case 2:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = false;
                    break;
                case 3:
                    pl_2种付款.Visible = true;
                    pl_3种付款.Visible = true;
                    break;
            }
        }
        #endregion


        /// <summary>
        /// A change of method in any of the three rows calls change_积分显示.
        /// </summary>
        private void cb_收款方式1_SelectedValueChanged(object sender, EventArgs e) {
            change_积分显示();
        }

        private void cb_收款方式2_SelectedValueChanged(object sender, EventArgs e) {
            change_积分显示();
        }

        private void cb_收款方式3_SelectedValueChanged(object sender, EventArgs e) {
            change_积分显示();
        }
    }
}
