/*
 * Handles the payment-method choice and the automatic spreading of a payment amount over the
 * invoice rows in dgv_票. Choosing a method in cb_付款方式 shows and fills the prepaid field when
 * Is_用预付款 finds that the method's asset category is one of the qualifying kinds. The auto-fill
 * button asks FrmD_自动填金额 for an amount and a type and stores them in _payMoney and _payType.
 * set_自动填充金额 then sorts a copy of the grid's table, allocates the amount row by row and copies the
 * results back into the grid cells.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ID= Convert.ToInt32(cb_付款方式.SelectedValue);
            if (Is_用预付款(ID) )
            {
                txt_预付金额.Visible = true;
                lb_预付金额.Visible = true;
                // When no customer is loaded, the field is shown but its text is left unchanged.
                if (_oCustomer == null)
                    return;
                decimal m = _oCustomer.预收款;
                txt_预付金额.Text = m.ToString("F2");
            }
            else
            {
                txt_预付金额.Visible = false;
                lb_预付金额.Visible = false;
                txt_预付金额.Text = "";
            }
        }
        /// <summary>
        /// Returns false when the category list is null or no entry with this ID qualifies. A
        /// matching entry of another kind does not stop the scan.
        /// </summary>
        private bool Is_用预付款(int ID_资产分类)
        {
            if (_osFinance_ZiChan != null)
            {
                Parameters.o_Finance_ZiChan[] oFinance_Fenlei = _osFinance_ZiChan.objs;
                for (int i = 0; i < oFinance_Fenlei.Length; i++)
                {
                    Parameters.o_Finance_ZiChan oFinance_ZiChan = oFinance_Fenlei[i];
                    if (oFinance_ZiChan.资产分类ID == ID_资产分类)
                    {
                        // Only accounts of one of these two kinds (资产类别) count as using the
                        // prepaid balance.
                        if ((string)GetZiChanType(oFinance_ZiChan) == "正常" || (string)GetZiChanType(oFinance_ZiChan) == "STATUS_VALUE")
                            return true;
                    }
                }
            }
            return false;
        }

        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frmD_tjje = new FrmD_自动填金额();
            // The dialog starts at zero with the current pay type. ShowDialog blocks, so its
            // fields are read only after it closes.
            frmD_tjje._payMoney = new decimal(0);
            frmD_tjje._payType = _payType;
            frmD_tjje.ShowDialog();
            // Nothing is filled when the entered amount is not below the value in txt_金额, or
            // when txt_金额 holds no number.
            decimal 收款金额;
            if (!decimal.TryParse(txt_金额.Text, out 收款金额) || frmD_tjje._payMoney >= 收款金额)
            {
                ShowMessage("没有需要填写的金额信息");
                return;
            }

            _payType = frmD_tjje._payType;
            _payMoney = frmD_tjje._payMoney;
            set_自动填充金额();
        }


        private void set_自动填充金额()
        {
            if (dgv_票 == null || dgv_票.Rows.Count == 0 || dgv_票.DataSource == null)
                return;

            // The cast assumes the grid is bound directly to a DataTable.
            DataTable dt =(DataTable) dgv_票.DataSource;
            string sort = "";
            // A nonzero _payType picks the first sort order and zero picks the second, which
            // decides which rows are served first.
            if (_payType != 0)
                sort = "SORT_EXPRESSION_1";
            else
                sort = "SORT_EXPRESSION_2";
            dt.DefaultView.Sort = sort;
            // ToTable makes a separate copy in sorted order, so PAY_COLUMN values written to it do
            // not reach dt.
            DataTable dt_排序 = dt.DefaultView.ToTable();
            if (dt_排序 != null && dt_排序.Rows.Count > 0)
            {
                // Running total of the positive net amounts walked so far. _payMoney minus this is
                // what is left to allocate.
                decimal dTNo_yiti = new decimal(0);
                for (int i = 0; i < dt_排序.Rows.Count; i++)
                {
                    decimal mey = new decimal(0);
                    decimal dTnoPhh_item = new decimal(0);
                    DataRow dr = dt_排序.Rows[i];
                    if (dr["AMOUNT_COLUMN"] == null || dr["AMOUNT_COLUMN"].ToString() == "")
                        continue;

                    if (dr["转入抵扣账户"] != null && dr["转入抵扣账户"].ToString() != "")
                        dTnoPhh_item = decimal.Parse(dr["转入抵扣账户"].ToString());
                    // Net amount is the row amount less any deduction; an empty deduction counts
                    // as zero.
                    mey = decimal.Parse(dr["AMOUNT_COLUMN"].ToString()) - dTnoPhh_item;

                    // Credit rows are paid in full while money remains and raise _payMoney by
                    // their size, so 100 with a -20 row becomes 120. They are not added to the
                    // running total.
                    if (mey < new decimal(0))
                    {
                        if ((_payMoney - dTNo_yiti) >= mey && (_payMoney - dTNo_yiti) >= new decimal(0))
                        {
                            dr["PAY_COLUMN"] = mey;
                            _payMoney = _payMoney + Math.Abs(mey);
                        }
                        else
                        {
                            dr["PAY_COLUMN"] = 0;
                        }
                    }
                    else
                    {
                        // With 100 to allocate and rows of 60 and 70, the first gets 60 and the
                        // second gets the remaining 40. A third row then gets 0, because the total
                        // has reached 130.
                        if ((_payMoney - dTNo_yiti) > mey)
                        {
                            dr["PAY_COLUMN"] = mey;
                        }
                        else if (_payMoney >= dTNo_yiti)
                        {
                            dr["PAY_COLUMN"] = _payMoney - dTNo_yiti;
                        }
                        else
                        {
                            dr["PAY_COLUMN"] = 0;
                        }
                        dTNo_yiti = dTNo_yiti + mey;
                    }
                }
            }

            dt.DefaultView.Sort = "SORT_EXPRESSION_DEFAULT";
            dt.DefaultView.ToTable();
            // Pushes each sorted row's pay value into every grid row whose ID text matches.
            for (int i = 0; i < dt_排序.Rows.Count; i++)
            {
                for (int j = 0; j < dgv_票.Rows.Count; j++)
                {
                    if (dt_排序.Rows[i]["ID_COLUMN"].ToString() == dgv_票.Rows[j].Cells["ID_COLUMN"].Value.ToString())
                    {
                        dgv_票.Rows[j].Cells["PAY_COLUMN"].Value = dt_排序.Rows[i]["PAY_COLUMN"];
                    }
                }
            }
        }

        #region 退出释放资源 dispose

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
