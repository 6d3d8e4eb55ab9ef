/*
 * Records a customer's payment against that customer's outstanding sales tickets. The caller must
 * set _oCustomer and _JinE_总应收额 before the form loads, because the Load handler reads both to fill
 * the payment method list, the date, the name and the amount fields before filling the ticket
 * grid. The OK handler checks the grid against the total fields and enforces per-ticket limits. It
 * then builds the per-ticket lines into stru_收款信息 and closes with OK only when every check passes
 * and the operator confirms. The caller then has the result in the public stru_收款信息 and _IsPrint.
 */
using Common;
using DevComponents.DotNetBar;
using Frame.MyControls;
using Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// If this is null when the form loads, the Load handler shows a message and leaves every
        /// field empty.
        /// </summary>
        public o_Customer _oCustomer;
        /// <summary>
        /// 本次收回的票。用逗号分隔。
        /// </summary>
        public string _strPiaoIDs;
        /// <summary>
        /// 本次应收额
        /// </summary>
        public decimal _JinE_总应收额;
        /// <summary>
        /// Copied from the print checkbox on the OK path, just before the confirmation prompt.
        /// </summary>
        public bool _IsPrint;
        /// <summary>
        /// 存放收款计算结果
        /// </summary>
        public stru_付款参数集 stru_收款信息;

        private decimal _JinE_最大优惠;
        /// <summary>
        /// Holds -1 until the Load handler replaces it.
        /// </summary>
        private int _ID_经营分类;
        /// <summary>
        /// Its objs list is the payment method combo's data source. When this is null, the combo
        /// has no items.
        /// </summary>
        private os_Finance_ZiChan _osFinance_ZiChan;
        /// <summary>
        /// 0=个人 1=单位
        /// </summary>
        private int _payType;
        private decimal _payMoney;

        private System.ComponentModel.IContainer components;
        private Label label2;
        private Label lb_名称;
        private Frame.TextNumBox txt_付款人;
        private Frame.TextNumBox txt_备注;
        private Frame.TextNumBox txt_收款人;
        private Label lb_应收付额;
        private Label label7;
        private Label label6;
        private Label label11;
        private Label label8;
        private MyComboBox cb_付款方式;
        private Label label12;
        private Label lb_收付款;
        private Label label10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private LableLine txt_名称;
        private LableLine txt_金额;
        private LableLine txt_欠款额;
        private LableLine txt_优惠额;
        private LableLine txt_实际付款;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private CheckBox chk_收付款后打印;
        private Label label1;
        private ButtonX btn_银行设置;
        private LableLine txt_预付金额;
        private Label lb_预付金额;
        private ButtonX btn_自动填金额;
        private DataGridViewTextBoxColumn 销售票ID;
        private DataGridViewTextBoxColumn 顾客ID;
        private DataGridViewTextBoxColumn 日期;
        private DataGridViewTextBoxColumn 票号;
        private DataGridViewTextBoxColumn 品种数;
        private DataGridViewTextBoxColumn 销售金额;
        private DataGridViewTextBoxColumn 欠款额;
        private DataGridViewTextBoxColumn 收款额;
        private DataGridViewTextBoxColumn 优惠额;
        private DataGridViewTextBoxColumn 成本金额;
        private DataGridViewTextBoxColumn 利润;
        private DataGridViewTextBoxColumn 销售方式;
        private DataGridViewTextBoxColumn 付款方式;
        private DataGridViewTextBoxColumn 业务员;
        private DataGridViewTextBoxColumn 操作员;
        private DataGridViewTextBoxColumn 收款员;
        private DataGridViewTextBoxColumn 备注1;

        /// <summary>
        /// Sets the defaults that the Load handler and the OK handler depend on.
        /// </summary>
        public FrmD_CustomerPay()
        {
            InitializeComponent();
            _ID_经营分类 = -1;

            _oCustomer = null;
            // An empty string means that no tickets are listed.
            _strPiaoIDs = "";

            // The asset categories are loaded when the form is built, before _oCustomer is assigned.
            _osFinance_ZiChan = (os_Finance_ZiChan)QueryAllZiChan();
        }

        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
            if (_oCustomer == null)
            {
                ShowMessage("未指定客户。");
                return;
            }

            // Shows today's date. The OK handler uses this value only for operators who hold the
            // date right.
            dtp_日期.Text = GetNow().ToString("yyyy-MM-dd");

            _JinE_最大优惠 = GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);

            dgv_票.RowHeadersVisible = false;//隐藏了序列

            //经营分类
            _ID_经营分类 = GetJingYingID(Common.Type_JingYing.药品经营);

            // The value and display members are set before DataSource, so the binding picks up
            // these columns. GetInt later reads the selected 资产分类ID from this binding.
            cb_付款方式.ValueMember = "资产分类ID";
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.DataSource = _osFinance_ZiChan == null ? null : _osFinance_ZiChan.objs;
            if (_oCustomer != null)
                cb_付款方式.SelectedValue = GetDefaultZiChanID(_oCustomer);
            // If the customer's stored method is missing, the list falls back to cash.
            if (cb_付款方式.Text == "")
                cb_付款方式.Text = "现金";

            txt_名称.Text = GetCustomerName(_oCustomer);
            // The total and the outstanding fields both start at the receivable total with two
            // decimals, so 1234.5 is shown as "1234.50".
            txt_金额.Text = txt_欠款额.Text = _JinE_总应收额.ToString("F2");

            // The grid is filled last, after the header fields are set.
            RefreshData_Piao();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Each failed check below returns without setting DialogResult, so the dialog stays
            // open for correction.
            if (dgv_票.RowCount < 1)
            {
                ShowMessage("没有需要收款的票。");
                return;
            }

            set_合计信息();

            string strMessageOut = "";

            // The decimal comparison is exact. Rows of 100.00 and 50.50 require the total field to
            // read exactly 150.50.
            decimal jinE_票付款和 = dgv_票.Rows.Cast<DataGridViewRow>().Sum(pp => Frame.DataType.strToDecimal(Convert.ToString(pp.Cells["收款额"].Value)));
            if (jinE_票付款和 != Frame.DataType.strToDecimal(txt_实际付款.Text))
            {
                ShowMessage("“总实际付款”不等于各票“收款额”之和！");
                return;
            }

            decimal jinE_票优惠和 = dgv_票.Rows.Cast<DataGridViewRow>().Sum(pp => Frame.DataType.strToDecimal(Convert.ToString(pp.Cells["优惠额"].Value)));
            if (jinE_票优惠和 != Frame.DataType.strToDecimal(txt_优惠额.Text))
            {
                ShowMessage("“总优惠额”不等于各票“优惠额”之和！");
                return;
            }

            // The remaining debt is the sum of the rows' 欠款额 minus the payments and discounts. For
            // example, 300 owed, 150 paid and 20 discounted must leave 130 in the outstanding
            // field.
            decimal jinE_票欠款余 = dgv_票.Rows.Cast<DataGridViewRow>().Sum(pp => Frame.DataType.strToDecimal(Convert.ToString(pp.Cells["欠款额"].Value))) - jinE_票付款和 - jinE_票优惠和;
            if (jinE_票欠款余 != Frame.DataType.strToDecimal(txt_欠款额.Text))
            {
                ShowMessage("“总欠款额”与各票计算结果不一致！");
                return;
            }

            // The flag stays true only when every row has zero or nothing in both 收款额 and 优惠额. The
            // loop stops at the first non-zero value.
            bool IS未输入收款额 = true;
            foreach (DataGridViewRow dr in dgv_票.Rows)
            {
                if (GetCellValue(dr.Cells["收款额"]) != null)
                {
                    if (Frame.DataType.strToDecimal(GetCellValue(dr.Cells["收款额"]).ToString()) != 0)
                    {
                        IS未输入收款额 = false;
                        break;
                    }
                }
                if (GetCellValue(dr.Cells["优惠额"]) != null)
                {
                    if (Frame.DataType.strToDecimal(GetCellValue(dr.Cells["优惠额"]).ToString()) != 0)
                    {
                        IS未输入收款额 = false;
                        break;
                    }
                }
            }
            if (IS未输入收款额)
            {
                MessageBox.Show("未输入任何票收款信息。");
                dgv_票.Select();
                return;
            }

            //按票记录付款计算
            List<stru_单票付款信息> str付款单票信息 = new List<stru_单票付款信息>();

            // A new object is built on each OK click, so no values remain from an earlier rejected
            // attempt.
            stru_收款信息 = new stru_付款参数集();
            stru_收款信息.顾客或供应商 = (string)GetCustomerName(_oCustomer);
            stru_收款信息.顾客或供应商ID = GetCustomerID(_oCustomer);
            stru_收款信息.付款方式 = cb_付款方式.Text;
            stru_收款信息.付款人 = txt_付款人.Text;
            stru_收款信息.收款人 = txt_收款人.Text;
            stru_收款信息.金额 = Frame.DataType.strToDecimal(txt_实际付款.Text);
            stru_收款信息.优惠额 = Frame.DataType.strToDecimal(txt_优惠额.Text);

            // The selected value of the combo is the asset category ID.
            int ID_资产分类 = cb_付款方式.GetInt();
            stru_收款信息.资产分类ID = ID_资产分类;

            stru_收款信息.使用预付款 = false;
            // When this category draws on prepayment, the prepaid balance must cover the payment.
            // A prepaid balance of 80 against a payment of 100 is rejected.
            if (Is_用预付款(ID_资产分类))
            {
                if (Frame.DataType.strToDecimal(txt_预付金额.Text) < Frame.DataType.strToDecimal(txt_实际付款.Text))
                {
                    ShowMessage("预付金额不足！");
                    return;
                }
                stru_收款信息.使用预付款 = true;
            }

            // The date picked in the dialog is used only when the operator holds the right
            // "复核付款日期". Otherwise the system date is used.
            if (HaveRight(Parameters.biz_Right.os_NowOperatorRights, "业务操作", "复核付款日期"))
                stru_收款信息.日期 = dtp_日期.Value.Date;
            else
                stru_收款信息.日期 = Frame.global_Set.SysDate;
            stru_收款信息.备注 = txt_备注.Text;
            stru_收款信息.财务记录类型 = enumFinanceRec.顾客_应收;

            foreach (DataGridViewRow dr in dgv_票.Rows)
            {
                // These three values come from the same row and feed both the limit check and the
                // detail line.
                decimal jinE_票欠款 = Frame.DataType.strToDecimal(GetCellValue(dr.Cells["欠款额"]).ToString());
                decimal jinE_票临时 = Frame.DataType.strToDecimal(GetCellValue(dr.Cells["收款额"]).ToString());
                decimal jinE_票优惠 = Frame.DataType.strToDecimal(GetCellValue(dr.Cells["优惠额"]).ToString());

                // The message is built before the check and uses a 1-based row number for the
                // operator.
                strMessageOut = "第" + (dr.Index + 1).ToString() + "行，票号"
                    + GetCellValue(dr.Cells["票号"]).ToString() + "：收款额与优惠额之和超出欠款额！";

                // The check follows the sign of the debt. For a debt of 300, a payment of 250 plus
                // a discount of 60 is rejected. For a debt of -50, -30 plus -30 gives -60, which
                // is below -50 and is rejected. A debt of zero is not limited.
                if ((jinE_票欠款 > 0 && jinE_票临时 + jinE_票优惠 > jinE_票欠款)
                    || (jinE_票欠款 < 0 && jinE_票临时 + jinE_票优惠 < jinE_票欠款))
                {
                    ShowMessage(strMessageOut);
                    dgv_票.Focus();
                    // Puts the cursor on the 收款额 cell of the rejected row so the operator can
                    // correct it.
                    dgv_票.CurrentCell = dgv_票.Rows[dr.Index].Cells["收款额"];
                    dgv_票.CurrentCell.Selected = true;
                    return;
                }

                // Rows with neither a payment nor a discount are left out, so the detail array
                // holds only the tickets that change.
                if (0 == jinE_票临时 && 0 == jinE_票优惠)
                    continue;

                stru_单票付款信息 osInfo票付款 = new stru_单票付款信息();
                osInfo票付款.付款额 = jinE_票临时;
                // The ticket ID is read from the 销售票ID column of the row.
                osInfo票付款.票ID = Frame.DataType.strToInt(GetCellValue(dr.Cells["销售票ID"]).ToString());
                osInfo票付款.优惠额 = jinE_票优惠;

                str付款单票信息.Add(osInfo票付款);
            }

            //所有票请款情况 
            stru_收款信息.票付款明细 = str付款单票信息.ToArray();

            // CheckInput runs after stru_收款信息 is fully built, so a failure here leaves it filled
            // while the dialog stays open.
            if (!CheckInput())
                return;

            _IsPrint = chk_收付款后打印.Checked;

            // If the operator cancels, stru_收款信息 and _IsPrint still hold this attempt's values.
            if (DialogResult.Cancel == ShowMessage("是否确认记录付款账目？", "提示", MessageBoxButtons.OKCancel))
                return;

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
