/*
 * Lists a customer's sales tickets and records payments against them or against the customer's
 * opening debt. On load, the form checks it has a customer, hides cost and profit columns from
 * operators without that right, and fills the opening-balance boxes and the ticket grid.
 * RefreshDgv builds a filter from the customer ID and the sale-method, date and ticket-number
 * controls, then fills the grid and the totals line. Both payment buttons open a payment dialog,
 * log the amount, refresh the affected view, set _Is_已经收款 and either print a receipt or report
 * success. Closing the form re-enables its owner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Finance
{
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame
    {
        public Frm_CustomerPiaoPay()
        {
            InitializeComponent();

            CustomHelper.UseCustomerDgvColumnSetting(this);
        }

        private void Frm_CustomerPiaoPay_Load(object sender, EventArgs e)
        {
            // Nothing below can work without a customer, because every query and label uses
            // _oCustomer. So the form shows a message and stops loading.
            if (_oCustomer == null)
            {
                Common.CommonFuncs.ShowInfoMsg("对象客户为空，不能打开窗体!");
                return;
            }

            // The result is cached in _IsHave_进价利润查看权 so the column hiding below uses it once.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");

                     Frame.MyControls.dgvToolButton tb;
            this.lb_Caption.Text = "客户票结算【" + _oCustomer.str_名称 + "】";
            if (_IsHave_进价利润查看权 == false)
            {
                this.dgv_Main.Columns["进价"].Visible = false;
                this.dgv_Main.Columns["利润"].Visible = false;
                tb = this.dgvToolButton2;
                tb.Text = tb.Text + "(无权看到)";
            }
              
            Refresh_期初应收();

            // The default range runs from one month before the server time up to the server time.
            // RefreshDgv reads these bounds when the date filter is checked.
            dtp_日期.MinimumValue = Common.CommonFuncs.GetServiceDateTime().AddMonths(-1);
            dtp_日期.MaximumValue = Common.CommonFuncs.GetServiceDateTime();
            this.dgv_Main.AutoGenerateColumns = false;
            // Selecting index 0 before RefreshDgv gives cb_销售方式.Text a value to compare against
            // "全部".
            this.cb_销售方式.SelectedIndex = 0;
            this.RefreshDgv();

        }

        void Refresh_期初应收()
        {
            // Reloads the customer by ID and replaces the field, so the balances come from the
            // service and not from the copy held by the form. If the lookup returns null, the text
            // boxes keep their old values.
            _oCustomer = (Parameters.o_Customer)ws.get_对象_通过ID(_oCustomer.int_ID.ToString());
            if (_oCustomer == null)
                return;

            this.txt_期初欠款额.Text = _oCustomer.decimal_期初欠款.ToString("0.00");
            this.txt_期初已收额.Text = _oCustomer.money_已收款.ToString("0.00");
            this.txt_期初应收额.Text = _oCustomer.money_期初应收额.ToString("0.00");
            this.txt_期初优惠额.Text = _oCustomer.money_折扣额.ToString("0.00");
        }

        #region 按钮
        private void btn_对期初收款_Click(object sender, EventArgs e)
        {
            #region 应收款对象验证

            // The whole opening debt is passed to the dialog as the amount. A zero or negative
            // debt means there is nothing to collect.
            decimal jine = _oCustomer.decimal_期初欠款;
            if (jine <= 0)
            {
                Common.CommonFuncs.ShowInfoMsg("期初欠款不能小于等于0");
                return;
            }
            #endregion

            FrmD_公共付款对话框 fyz = new FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_应收, null, _oCustomer, jine);
            fyz._日期 = Common.CommonFuncs.GetServiceDateTime().Date;
            if (fyz.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // This is a second confirmation after the dialog closes. Cancelling here leaves the
            // form unchanged.
            if (MessageBox.Show("是否确认收款?", "提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                return;
            Parameters.stru_付款返回 stru = (Parameters.stru_付款返回)fyz._stru_返回参数;
            // Any non-empty strMsg from the dialog counts as a failure, and then nothing is logged
            // or refreshed.
            if (stru.strMsg != "")
            {
                CommonFuncs.ShowInfoMsg("收款失败！");
                return;
            }

            Common.CommonFuncs.WriteLog("收款", "收款金额：" + Convert.ToDecimal(fyz._stru_返回参数.金额).ToString("0.00"));
            Common.CommonFuncs.WriteLog("财务收款", "收款金额：" + Convert.ToDecimal(fyz._stru_返回参数.金额).ToString("0.00"));

            this.Refresh_期初应收();
            _Is_已经收款 = true;

            if (fyz._IsPrint)
            {
                Customer_Class.CustomerHelper.UseFinace_PrintReceiptForm(stru.Int_付款记录ID.ToString(),Common.printType.Print);
            }
            else
            {
                 Common.CommonFuncs.ShowInfoMsg("收款成功");
            }
        }

        /// <summary>
        /// Returns the IDs of the checked rows as a comma-separated list, for use in an SQL "in
        /// (...)" clause. For example, checked rows with IDs 5 and 8 give "5,8". The result is ""
        /// when the grid is empty or no row is checked.
        /// </summary>
        string GetSelectPiaoID()
        {
            if (this.dgv_Main.Rows.Count < 1)
                return "";
            string s="";
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                // An unset checkbox cell is written back as 0 so the conversion below does not
                // fail on null.
                if (this.dgv_Main.Rows[i].Cells["选择"].Value == null)
                    this.dgv_Main.Rows[i].Cells["选择"].Value = 0;
                if (Convert.ToInt32(this.dgv_Main.Rows[i].Cells["选择"].Value.ToString()) != 1)
                    continue;
                s = s + this.dgv_Main.Rows[i].Cells[Parameters.o_Piao_Out.Int_ID].Value.ToString() + ",";
            }
            if (s.Trim() == "")
                return "";

            // Removes the trailing comma added after the last ID.
            return s.Substring(0, s.Length - 1);
        }
        #endregion

        #region 填充dgv
        private void btn_查询票_Click(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        void RefreshDgv()
        {
            // Each condition below is appended with " and ". Text values have their single quotes
            // doubled so that typed input cannot break out of the SQL string literal.
            string where = Parameters.o_Piao_Out.Int_客户ID + "=" + _oCustomer.int_ID;

            if (cb_销售方式.Text != "全部")
            {
                where += " and " + Parameters.o_Piao_Out.Int_销售方式Enum + "='" + cb_销售方式.Text.Replace("'", "''") + "'";
            }

            if (chk_日期.Checked)
            {
                where += " and  " + Parameters.o_Piao_Out.Str_发票日期 + ">='" + dtp_日期.MinimumValue.ToString("yyyy-MM-dd")
                        + "' and  " + Parameters.o_Piao_Out.Str_发票日期 + "<='" + dtp_日期.MaximumValue.ToString("yyyy-MM-dd") + "'";

            }

            DataSet ds;
            if (txt_票号.Text != "")
                where  += " and " + Parameters.o_Piao_Out.Str_票号 + "='" + txt_票号.Text.Trim().Replace("'", "''") + "'";
            ds = new Parameters.db_YingSF_rec().get_vw_销售票(_oCustomer.int_ID.ToString(), this.chk_显示完全付款的票.Checked, where);
            // An empty result clears both the grid and the totals line, so no figures from an
            // earlier query are left on screen.
            if (ds == null || ds.Tables == null || ds.Tables[0].Rows.Count <= 0)
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计PayFor.Text = "";
            }
            else
            {
                this.dgv_Main.DataSource = ds.Tables[0];

                this.txt_合计PayFor.Text = "合计" + dgv_Main.Rows.Count + "张，合计数量：" + dgv_Main.Data_Summary(Parameters.o_Piao_Out.Int_数量, "").ToString()
                    + "，合计总额：" + dgv_Main.Data_Summary(Parameters.o_Piao_Out.Money_总金额, "").ToString()
                    + "，合计换前额：" + dgv_Main.Data_Summary(Parameters.o_Piao_Out.Money_换前金额, "").ToString()
                    + "，合计已结额：" + dgv_Main.Data_Summary(Parameters.o_Piao_Out.Money_已结转金额, "").ToString();
            }

            // The print header uses the date range even when the date filter is unchecked.
            this.dgvToolButton2.str_打印日期 = "日期：" + dtp_日期.MinimumValue.ToString("yyyy-MM-dd") + " 至 " + dtp_日期.MaximumValue.ToString("yyyy-MM-dd");
            this.dgvToolButton2.str_打印合计 = this.txt_合计PayFor.Text;
        }
        #endregion

        private void btn_对所有票付款_Click(object sender, EventArgs e)
        {
            #region 应收款对象验证

            if (this.dgv_Main.Rows.Count < 1)
                return;
            #endregion
            string str_PiaoIDS = GetSelectPiaoID();
            if (str_PiaoIDS.Trim() == "")
            {
                CommonFuncs.ShowInfoMsg("请选择要收款的票");
                return;
            }

            decimal jine = 0;
            // Loads the checked tickets by ID, and sums each ticket's Money_差额额 to get the total
            // due that the dialog starts from. If the lookup returns nothing, the total stays 0.
            object obj = Parameters.db_YingSF_rec.get_对象_通过票ID数组("票ID in (" + str_PiaoIDS + ")");

            Parameters.os_Piao_Out osPiao = (Parameters.os_Piao_Out)obj;
            if (osPiao != null)
            {
                Parameters.o_Piao_Out[] objs = osPiao.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    Parameters.o_Piao_Out p = objs[i]  ;
                    jine = jine + p.Money_差额额;
                }
            }

            FrmD_CustomerPay fyz= new FrmD_CustomerPay();
            fyz._JinE_总应收额 = jine;
            fyz._oCustomer = _oCustomer;

            #region  输出收款结果
            
            fyz._strPiaoIDs = str_PiaoIDS;
            if (fyz.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;
            // Unlike the opening-debt payment, the failure message here includes the dialog's own
            // text.
            Parameters.stru_付款返回 stru = (Parameters.stru_付款返回)fyz.stru_收款信息;
            if (stru.strMsg != "")
            {
                CommonFuncs.ShowInfoMsg(stru.strMsg + "\r\n收款失败！");
                return;
            }

            Common.CommonFuncs.WriteLog("收款", "收款金额：" + Convert.ToDecimal(fyz.stru_收款信息.金额).ToString("0.00"));
            Common.CommonFuncs.WriteLog("财务收款", "收款金额：" + Convert.ToDecimal(fyz.stru_收款信息.金额).ToString("0.00"));

            // Reloads the grid so the ticket amounts reflect the new payment. The opening balances
            // are not refreshed here.
            RefreshDgv();
            _Is_已经收款 = true;

            if(fyz._IsPrint)
            {
                    Customer_Class.CustomerHelper.UseFinace_PrintReceiptForm(stru.Int_付款记录ID.ToString(), Common.printType.Print);
            }
            else
            {
                CommonFuncs.ShowInfoMsg("收款成功");
            }
            #endregion
        }

        #region 时间控件初始化

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the picker's enabled state changes here. Whether RefreshDgv filters by date
            // depends on chk_日期 itself.
            this.dtp_日期.Enabled = chk_日期.Checked;
        }
          #endregion

        private void Frm_CustomerPiaoPay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An owner is re-enabled on close, which suggests it was disabled while this form was
            // open.
            if (this.Owner != null)
            {
                this.Owner.Enabled = true;
            }
        }
    }
}
