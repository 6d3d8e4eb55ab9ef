/*
 * Collects a payment to a supplier against a set of bills and fills a payment structure for the
 * caller. Load fills the payment-method list from the asset query, then sets the date, amount and
 * name fields and refreshes the grid. The OK handler checks that the grid sums match the total
 * boxes, checks the prepaid balance and each row, and builds per-bill detail. It sets DialogResult
 * to OK only after every check passes and the user confirms. Callers set the supplier and total
 * payable before showing the dialog, and read stru_付款信息 and _IsPrint afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmD_SupplierPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the dialog loads; if it is null, Load shows a message and returns
        /// without filling the combo, date or grid.
        /// </summary>
        public o_Supplier _oSupplier;
        /// <summary>
        /// 本次付款的票。用逗号分隔。
        /// </summary>
        public string _strPiaoIDs;
        /// <summary>
        /// 本次应付额
        /// </summary>
        public decimal _JinE_总应付金额;
        /// <summary>
        /// Copied from the print-after-payment checkbox just before the confirmation prompt.
        /// </summary>
        public bool _IsPrint;
        /// <summary>
        /// 存放付款计算结果
        /// </summary>
        public stru_付款参数集 stru_付款信息;
        /// <summary>
        /// Set in Load from GetMaxDiscount for the current operator.
        /// </summary>
        private decimal _JinE_最大优惠;
        private int _ID_经营分类;
        /// <summary>
        /// Holds the asset list that is bound to the payment-method combo.
        /// </summary>
        private os_Finance_ZiChan _osFinance_ZiChan;
        /// <summary>
        /// 0=个人 1=单位
        /// </summary>
        private int _payType;
        private decimal _payMoney;
        public FrmD_SupplierPay()
        {
            _strPiaoIDs = "";
            InitializeComponent();
        }

        private void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            if (_oSupplier == null)
            {
                MessageBox.Show("未指定供应商！");
                return;
            }
            _JinE_最大优惠 = _JinE_最大优惠 = GetMaxDiscount(Frame.global_Set.sNowOperatorID);

            #region --初始化付款方式下拉--
            // Makes SelectedValue return the asset category ID, which the OK handler converts with
            // Convert.ToInt32.
            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.Items.Clear();
            cb_付款方式.DataSource = (_osFinance_ZiChan = (os_Finance_ZiChan)QueryAllAssets()).objs;
            // Falls back to the "未付款" text when the bound list yields no selected text.
            if (cb_付款方式.Text == "")
            {
                cb_付款方式.Text = "未付款";
            }
            #endregion

            _ID_经营分类 = (int)Common.Type_JingYing.餐饮;

            dtp_日期.Value = GetNow();

            // Only operators with this right may change the payment date; for everyone else it
            // stays at the current time.
            dtp_日期.Enabled = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "修改付款日期");

            txt_金额.Text = txt_欠款额.Text = _JinE_总应付金额.ToString("F2");

            txt_名称.Text = _oSupplier.名称;

            dgv_Main.ReadOnly = false;

            Refresh_Dgv_Main();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("请选择票据！");
                return;
            }

            // Runs before the three cross-checks that compare grid sums with the total text boxes.
            set_合计信息();

            #region --明细合计与输入金额核对--
            decimal dec付款合计 = SumColumn(dgv_Main, "付款额", "");
            if (dec付款合计 != Convert.ToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("明细付款额合计与实际付款不一致！");
                return;
            }

            decimal dec总优惠 = SumColumn(dgv_Main, "优惠", "");
            if (dec总优惠 != Convert.ToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("要付的优惠金额与分配给明细的优惠总额不一致！");
                return;
            }

            // Example: grid debt 1000, paid 700, discount 50 gives 250, which must equal the
            // outstanding box.
            decimal dec_欠 = SumColumn(dgv_Main, "欠款额", "") - dec付款合计 - dec总优惠;
            if (dec_欠 != Convert.ToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("欠款额与明细合计不一致！");
                return;
            }
            #endregion

            // Becomes true as soon as any row has a nonzero payment or discount, so the error
            // below fires only when every row is zero.
            bool bl全为零 = false;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.Cells["付款额"].Value != null && Convert.ToDecimal(r.Cells["付款额"].Value.ToString()) != 0)
                {
                    bl全为零 = true;
                    break;
                }
                if (r.Cells["优惠"].Value != null && Convert.ToDecimal(r.Cells["优惠"].Value.ToString()) != 0)
                {
                    bl全为零 = true;
                    break;
                }
            }

            if (!bl全为零)
            {
                MessageBox.Show("票据付款额全为零，不允许输入实付款");
                dgv_Main.Focus();
                return;
            }

            stru_付款信息 = new Parameters.stru_付款参数集();
            int int资产ID = Convert.ToInt32(cb_付款方式.SelectedValue);
            stru_付款信息.资产分类ID = int资产ID;
            // With the prepaid method, the actual payment may not exceed the displayed prepaid
            // balance.
            if (Is_用预付款(int资产ID))
            {
                #region --使用预付款--
                if (Convert.ToDecimal(txt_显示预付款.Text) < Convert.ToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付款余额不足！");
                    return;
                }

                stru_付款信息.使用预付款 = true;
                #endregion
            }

            stru_付款信息.备注 = txt_备注.Text;
            stru_付款信息.财务记录类型 = Parameters.enumFinanceRec.供应商_应付;
            stru_付款信息.付款方式 = cb_付款方式.Text;
            stru_付款信息.付款人 = txt_付款人.Text;
            stru_付款信息.顾客或供应商 = _oSupplier.名称;
            stru_付款信息.顾客或供应商ID = _oSupplier.供应商ID;
            stru_付款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            stru_付款信息.日期 = dtp_日期.Value.Date;
            stru_付款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);
            stru_付款信息.收款人 = txt_收款人.Text;

            #region --按明细存储--
            List<Parameters.stru_单票付款信息> arr明细 = new List<stru_单票付款信息>();
            string string票提示 = "";
            string[] str分隔信息;
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                Parameters.stru_单票付款信息 det = new Parameters.stru_单票付款信息();
                decimal dec票欠款 = Convert.ToDecimal(r.Cells["欠款额"].Value.ToString());
                decimal dec票付款额 = Convert.ToDecimal(r.Cells["付款额"].Value.ToString());
                decimal dec票优惠 = Convert.ToDecimal(r.Cells["优惠"].Value.ToString());

                // The row number and bill number go into this message before the row check.
                str分隔信息 = new string[5];
                str分隔信息[0] = "此次优惠：";
                str分隔信息[1] = (r.Index + 1).ToString();
                str分隔信息[2] = "行优惠金额：";
                str分隔信息[3] = r.Cells["单号"].Value.ToString();
                str分隔信息[4] = "元,超出该账款人可优惠的金额！";
                string票提示 = string.Concat(str分隔信息);

                // For a positive debt, payment plus discount may not exceed it; for a negative
                // debt, it may not fall below it. Example: debt 100, pay 90, discount 20 gives
                // 110, which is rejected and the focus moves to that row's payment cell.
                if ((dec票欠款 > 0 && dec票付款额 + dec票优惠 > dec票欠款)
                    || (dec票欠款 < 0 && dec票付款额 + dec票优惠 < dec票欠款))
                {
                    MessageBox.Show(string票提示);
                    dgv_Main.ClearSelection();
                    dgv_Main.CurrentCell = dgv_Main.Rows[r.Index].Cells["付款额"];
                    dgv_Main.CurrentRow.Selected = true;
                    return;
                }

                // Rows with both values zero are left out, so the detail holds only the bills that
                // are actually paid or discounted.
                if (dec票付款额 == 0 && dec票优惠 == 0) continue;

                det.付款额 = dec票付款额;
                det.优惠额 = dec票优惠;
                det.票ID = Convert.ToInt32(r.Cells["ID"].Value.ToString());
                arr明细.Add(det);
            }
            stru_付款信息.票付款明细 = arr明细.ToArray();
            #endregion

            // By this point stru_付款信息 is already filled, but a failed check leaves DialogResult
            // unset.
            if (CheckInput() == false)//必填字段验证
            {
                return;
            }

            _IsPrint = chk_收付款后打印.Checked;

            if (MessageBox.Show("确定要付款吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }

}
