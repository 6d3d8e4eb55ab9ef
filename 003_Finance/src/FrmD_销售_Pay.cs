/*
 * Takes payment for a sale in a dialog. The caller sets the amount due, the customer, the ticket
 * type and the POS flag before showing it. On load it fills the three payment-method lists. It
 * shows the customer's prepaid, receivable and points details and adjusts which controls can be
 * seen or edited. Each edit to a payment box, and each discount entry, reruns ComputeZhaoLing and
 * change_积分显示. The discount and rate dialogs write into txt_优惠 and may overwrite the first payment
 * amount.
 */
using System;
using System.ComponentModel;
using RightManage;
using Frame;
using System.Windows.Forms;
using Common;
using Parameters;
using Parameters.XiaoShou;

namespace Finance
{
    /// <summary>
    /// 销售收款窗口
    /// </summary>
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Amount due, set by the caller before the dialog loads. Load shows it and prefills the
        /// first payment with it, and both discount handlers use it as the cap or base.
        /// </summary>
        public decimal _YingShouFuJinE;
        /// <summary>
        /// 可为null
        /// </summary>
        public o_Customer _oCustomer;//为null时表示无会员
        /// <summary>
        /// Compared in Load against looked-up texts to hide the print-after-payment box and to make
        /// all three amount boxes read-only.
        /// </summary>
        public string _PiaoType = "";
        /// <summary>
        /// Defaults to the system date with its time part removed.
        /// </summary>
        public DateTime _日期 = Frame.global_Set.SysDate.Date;
        public int _票ID;
        public bool _IS_POS销售 = false;
        public stru_销售收款参数集 stru_销售收款;
        public bool _IsPrint=false;

        decimal _YouHuiJinE_Operator = -1;//操作员的最高优惠金额;等于-1即未取过;

        /// <summary>
        /// Replaced in Load with the retail business category's ID.
        /// </summary>
        int _ID_经营分类 = -1;
        int _Int_付款方式种类 = 1;
        /// <summary>
        /// Both texts are looked up once when the form is built and never reassigned.
        /// </summary>
        readonly string _str_欠款文本 = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10074);
        readonly string _str_找零文本 = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10086);


        #region 加载

        /// <summary>
        /// The three method lists are filled before the customer's default category is selected.
        /// Otherwise that selection would have no items to match.
        /// </summary>
        private void FrmD_POS_Pay_Load(object sender, EventArgs e)
        {
            _YouHuiJinE_Operator = Parameters.biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);

            _ID_经营分类 = CommonBiz.get_经营分类ID(Type_JingYing.零售);

            if (_PiaoType == (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10098) || _PiaoType == (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10112))
                chk_收款后打印.Visible = false;

            Refresh_cb付款方式_and_欠款额(cb_收款方式1);
            Refresh_cb付款方式_and_欠款额(cb_收款方式2);
            Refresh_cb付款方式_and_欠款额(cb_收款方式3);

            // Cleared first so the prepaid and receivable parts can be appended and the separator
            // check below works.
            lb_预收款.Text = "";

            if (_oCustomer != null)
            {
                //有预收款
                if (_oCustomer.预收款 > 0)
                    lb_预收款.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10126) + _oCustomer.预收款.ToString("0.00");

                if (_oCustomer.应收额 > 0)
                {
                    // The separator is added only when the prepaid part is already present.
                    if (lb_预收款.Text != "")
                        lb_预收款.Text = lb_预收款.Text + (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4296);
                    lb_预收款.Text = lb_预收款.Text + (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10138) + _oCustomer.应收额.ToString("0.00");
                }

                // Points are rounded to two decimals before being multiplied by the rate, e.g.
                // 120.456 points at 0.01 gives 120.46 × 0.01 = 1.2046, shown as 1.20. A zero rate
                // leaves the value at 0.
                decimal jifen = 0;
                if (Frame.global_Set.JiFen_ZheXian != 0)
                    jifen = Convert.ToDecimal(_oCustomer.积分.ToString("0.00")) * Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);

                lb_积分余额.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10150) +
                    _oCustomer.积分.ToString("0.00") +
                                    (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10164) +
                                     jifen.ToString("0.00") +
                                     (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9664);
            }

            // The payer and receiver fields show only for sales that are not POS sales.
            txt_付款人.Visible = txt_收款人.Visible = lb_收款人.Visible = lb_付款人.Visible = !_IS_POS销售;

            if (_oCustomer != null)
            {
                cb_收款方式1.SelectedValue = _oCustomer.默认资产分类ID;
                // If the customer's default category matches no list item, the text is empty and a
                // looked-up text is put in its place.
                if (cb_收款方式1.Text == "")
                    cb_收款方式1.Text = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2102);
            }

            if (_PiaoType == (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2892) || _PiaoType == (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10112))
            {
                txt_收款1.ReadOnly = txt_收款2.ReadOnly = txt_收款3.ReadOnly = true;
            }

            Show_付款方式();

            txt_应收金额.Text = _YingShouFuJinE.ToString();
            // The amount is formatted to two decimals, e.g. 123.4 becomes "123.40", and the first
            // payment starts equal to the full amount due.
            txt_应收金额.Text = txt_收款1.Text = _YingShouFuJinE.ToString("0.00");//合计金额
            txt_找零.Text = "";
            lb_积分折现1.Text = lb_积分折现2.Text = lb_积分折现3.Text = "";

            // The prepaid-transfer controls show only when the global change-to-prepaid setting is
            // on.
            lb_进预收款.Visible = txt_进预收款.Visible = btn_进预收款.Visible = Frame.global_Set.is_找零自动变成预收款;

            // Selecting all lets the cashier type over the prefilled amount.
            txt_收款1.Focus();
            txt_收款1.SelectAll();
        }
        #endregion

        #region 收款金额变化
        private void txt_收款1_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款2_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款3_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }
        #endregion

        #region 快捷键
        private void FrmD_销售_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Add_付款方式();
            }
            else if (e.KeyCode == Keys.F4)
            {
                Change_付款方式();
            }
            else if (e.KeyCode == Keys.F5)
            {
                btn_优惠.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                btn_计算打折.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                btn_进预收款.PerformClick();
            }
        }
        #endregion

        #region 优惠
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            FrmD_两个值输入 rt = new FrmD_两个值输入();

            rt._isShow_名称 = true;
            rt._Lb_Title = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6564);
            rt._Lb_名称 = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9548);
            rt._int_名称_小数位数 = 2;
            rt._deci_最大金额 = _YingShouFuJinE;

            // An existing discount above zero is offered again. Otherwise a suggestion is built
            // from the amount due.
            if (Convert.ToDecimal(txt_优惠.Text) > 0)
            {
                rt.Value_名称 = txt_优惠.Text;
            }
            else
            {
                string sHouFu = txt_应收金额.Text;

                if (sHouFu.EndsWith((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10174)))
                {
                    // Keeps the text from the decimal point onward, e.g. "123.45" gives ".45".
                    // Looked-up texts are then put in front, the second only when the amount due
                    // is nonzero.
                    int xdIndex = sHouFu.IndexOf('.');
                    sHouFu = sHouFu.Substring(xdIndex, sHouFu.Length - xdIndex);
                    sHouFu = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(8) + sHouFu;

                    if (_YingShouFuJinE != 0)
                        sHouFu = (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(9686) + sHouFu;

                    rt.Value_名称 = sHouFu;
                }
            }

            if (rt.ShowDialog() != DialogResult.OK)
                return;

            lb_优惠.Visible = txt_优惠.Visible = true;
            // A blank result is stored as "0.00".
            txt_优惠.Text = string.IsNullOrWhiteSpace(rt.Value_名称) ? "0.00" : rt.Value_名称;

            // Only with a single payment method is the first payment reset to the amount due less
            // the discount, e.g. 100.00 − 3.50 = 96.50.
            if (!pl_2种付款.Visible && !pl_3种付款.Visible)
            {
                decimal YingShou = Convert.ToDecimal(txt_应收金额.Text);
                decimal YouHui = Convert.ToDecimal(txt_优惠.Text);

                txt_收款1.Text = (YingShou - YouHui).ToString("0.00");
            }

            ComputeZhaoLing();
            change_积分显示();
        }
        #endregion
        #region 帮助
        private void btn_说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show((string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(10180));
        }
        #endregion
        #region 动态打折
        private void btn_计算打折_Click(object sender, EventArgs e)
        {
            Finance.FrmD_计算打折 rt = new FrmD_计算打折();

            // Only Cancel aborts. Any other result applies the rate.
            if (rt.ShowDialog() == DialogResult.Cancel)
                return;

            lb_优惠.Visible = txt_优惠.Visible = true;

            decimal Zhekou = rt.dec_折扣;
            // Math.Round without a digit count rounds to whole units, half to even. E.g. 123.45 ×
            // 0.9 = 111.105 gives 111, leaving a discount of 12.45.
            decimal ShiShou = Math.Round(_YingShouFuJinE * Zhekou);

            txt_收款1.Text = ShiShou.ToString("0.00");
            // Clearing the other boxes puts the whole discounted amount on the first method.
            txt_收款3.Text = txt_收款2.Text = "";

            txt_优惠.Text = (_YingShouFuJinE - ShiShou).ToString("0.00");

            ComputeZhaoLing();
            change_积分显示();
        }
        #endregion
    }
}
