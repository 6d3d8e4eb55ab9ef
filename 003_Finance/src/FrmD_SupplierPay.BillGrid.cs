/*
 * Validates and totals a payment entered against a grid of receivable rows. Refresh_Dgv_Main fills
 * dgv_Main from the 应收款 table for the ids in _strPiaoIDs, with zero payment and discount on each
 * row. When a grid cell is validated, IsRight_CurrentCellValue keeps that row's 实际付款 and 优惠额
 * within its 欠款额. Any cell change then recomputes the summary text boxes through set_合计信息.
 * CheckInput checks those totals, using different rules depending on the sign of 金额, and it also
 * checks the date before the dialog accepts the payment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Finance
{
	/// <summary>
	/// FrmD_SupplierPay 的摘要说明。
	/// </summary>
	public partial class FrmD_SupplierPay : FrmBaseDialog
	{
        /// <summary>
        /// 检查付款金额输入是否正确
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Each failed check throws an exception that carries the user message. The catch below
            // shows that message and returns false, so callers only ever get a bool.
            try
            {
                decimal jine = 0, sjkx = 0, qkje=0,ss = 0;
                DateTime fkrq =DateTime.MinValue, sjqk;

                jine = ToDecimal(txt_金额.Text);

                if (txt_实际付款.Text == "")
                    throw new Exception("实际付款不能为空！");
                sjkx = ToDecimal(txt_实际付款.Text);
                qkje = ToDecimal(txt_欠款额.Text);
                ss = ToDecimal(txt_优惠额.Text);
                // The discount limit is checked before the sign branches, so it applies to zero,
                // refund and normal amounts alike.
                if (ss>_JinE_最大优惠)
                {
                    throw new Exception("优惠金额超过客户优惠额度！");
                }
                // With a zero amount, payment and discount must cancel out. For example, 实付 50
                // with 优惠 -50 passes.
                if (jine == 0)
                {

                    if ((sjkx + ss) != 0)
                        throw new Exception("已收款项必须等于0！请检查！");
                    if (ss != 0 && txt_优惠额.Text == "")
                        throw new Exception("优惠额不能为空！");
                }

                else if (jine < 0)                        
                {
                    // Refund case, for example 金额 -100: 实付 -80, 优惠 -10 and 欠款 -10 sum to -100.
                    // Both entered parts are at most 0, and -90 is not below -100, so this passes.
                    if ((ss + sjkx + qkje) != jine)
                        throw new Exception("退款总额必须等于 【实付款】与【优惠额】的和！请检查！");
                    if (sjkx > 0)
                        throw new Exception("退款时间不能等于大于0！请检查！");
                    if (ss > 0)
                        throw new Exception("退款时，优惠额不能大于0！请检查！");
                    if ((sjkx + ss) < jine)
                        throw new Exception("已退款项必须大于"+jine.ToString()+"（销货额）！请检查！");
                }

                else
                {
                    // Normal case, for example 金额 100: 实付 70, 优惠 10 and 欠款 20 sum to 100. Both
                    // parts are at least 0, and 80 does not exceed 100, so this passes.
                    if ((sjkx + ss+qkje) != jine)
                        throw new Exception("付款总额必须等于 【实付款】与【优惠额】与【欠款额】的和！请检查！");
                    if (sjkx < 0)
                        throw new Exception("实际付款不能小于0，请检查！");
                    if (ss < 0)
                        throw new Exception("优惠额不能小于0，请检查！");
                    if ((sjkx + ss) > jine)
                        throw new Exception("已收款项必须小于" + jine.ToString() + "（销货额）！请检查！");
                }
                
              

                db_YingSF_rec JinE = new db_YingSF_rec();

                fkrq = JinE.GetMixReceiptDates(_strPiaoIDs, "应收款");
                sjqk = dtp_日期.Value;
                // Only the date parts are compared, so the time of day on either value cannot
                // cause a rejection.
                if (sjqk.Date < fkrq.Date)
                    throw new Exception("收款日期小于收款单日期，请检查！");
                return true;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
        }
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the remarks box triggers the OK button, but only when the grid holds at
                // least one row.
                if (dgv_Main.Rows.Count < 1)
                    return;
                btn_Ok.PerformClick();
            }
        }

        private void Refresh_Dgv_Main()
        {
            try
            {
                db_Piao_In JinE = new db_Piao_In();
                DataSet ds;

                // _strPiaoIDs is appended directly after "In", so it must already hold the
                // complete parenthesised id list. The ReadUncommitted hint reads the rows without
                // waiting on locks.
                ds = JinE.GetDataSet("Select * From 应收款 With(ReadUncommitted) Where 应收款编号 In" + _strPiaoIDs);

                if (ds == null)
                    return;
                // The DataSource is cleared because rows are added by hand below, which
                // DataGridView does not allow while the grid is data-bound. The variable m tracks
                // the index of the row just added.
                dgv_Main.DataSource = null;
                int m = 0;

                if (ds.Tables [0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dgv_Main.Rows.Add(1);                      
                        dgv_Main.Rows[m].Cells ["dgv_Main_应收单号"].Value=dr["应收款编号"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_日期"].Value = dr["收款日期"].ToString();
                        // Each row starts with no payment and no discount, so its after-payment
                        // debt (收款后欠款额) equals the row's current 欠款额.
                        dgv_Main.Rows[m].Cells["dgv_Main_应收款"].Value = 0;
                        dgv_Main.Rows[m].Cells["dgv_Main_欠款额"].Value = dr["欠款额"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_优惠额"].Value = 0;
                        dgv_Main.Rows[m].Cells["dgv_Main_实际付款"].Value = 0;
                        dgv_Main.Rows[m].Cells["dgv_Main_收款后欠款额"].Value = dr["欠款额"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_收款人"].Value = dr["收款人"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_转账人"].Value = dr["转账人"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_结账期"].Value = dr["结账期"].ToString();
                        dgv_Main.Rows[m].Cells["dgv_Main_备注"].Value = dr["备注"].ToString();
                        m++;
                    }
                    // Entry starts on the first row's payment cell.
                    dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["dgv_Main_实际付款"];
                }

            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }
        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            set_合计信息();
        }

        /// <summary>
        /// 信息统计
        /// </summary>
        private void set_合计信息()
        {
            decimal jine = 0;
            if (_Flag == 0)
            {
                jine = ToDecimal(txt_金额.Text);
            }
            // The discount total always comes from the grid. The payment total is taken from the
            // grid only when jine is 0, which means _Flag is not 0 or 金额 is 0; otherwise the typed
            // 实际付款 is kept. The remaining debt is 金额 minus 实付 minus 优惠, for example 100 - 70 - 10
            // = 20, rounded to 2 decimals.
            txt_优惠额.Text = Math.Round(SumColumn(dgv_Main, "dgv_Main_优惠额", ""), 2).ToString();
            if (jine==0)
                txt_实际付款.Text = Math.Round(SumColumn(dgv_Main, "dgv_Main_实际付款", ""), 2).ToString();
            txt_欠款额.Text = Math.Round(ToDecimal(txt_金额.Text) - ToDecimal(txt_实际付款.Text) - ToDecimal(txt_优惠额.Text), 2).ToString();

        }

        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The return value is discarded here. What matters are the side effects: the message
            // shown and the cells that get reset.
            IsRight_CurrentCellValue(e.ColumnIndex);
        }
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal jine = 0, sjkx = 0, yhe = 0;
            bool bl = false;//表示负数
            string strColName = dgv_Main.Columns[iColumnIndex].Name;

            if (strColName != "dgv_Main_实际付款" && strColName != "dgv_Main_优惠额")
                return true;
            // An empty edited cell becomes 0 so that the ToString calls below do not fail on it.
            if (dgv_Main.CurrentCell.Value == null)
                dgv_Main.CurrentCell.Value = 0;

            jine = ToDecimal(dgv_Main.CurrentRow.Cells["dgv_Main_欠款额"].Value.ToString());
            sjkx = ToDecimal(dgv_Main.CurrentRow.Cells["dgv_Main_实际付款"].Value.ToString());
            yhe = ToDecimal(dgv_Main.CurrentRow.Cells["dgv_Main_优惠额"].Value.ToString());
            // A row with negative debt accepts only entries of 0 or less, and a row with positive
            // debt only entries of 0 or more. A row with zero debt skips this sign check and is
            // rejected below by the jine == 0 test.
            if (jine < 0)//是负的
            {
                bl = true;
                if ((strColName == "dgv_Main_实际付款" && sjkx > 0) || (strColName == "dgv_Main_优惠额" && yhe > 0))
                {
                    ShowMessage("单张款项收款金额为0");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }
            else if (jine > 0)//正的
            {
                if ((strColName == "dgv_Main_实际付款" && sjkx < 0) || (strColName == "dgv_Main_优惠额" && yhe < 0))
                {
                    ShowMessage("单张款项收款金额为0");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }

            // From here on, magnitudes are compared, so one set of rules covers both signs. The
            // sign is restored through bl.
            sjkx = Math.Abs(sjkx);
            yhe = Math.Abs(yhe);
            jine = Math.Abs(jine);

            if (strColName == "dgv_Main_实际付款")
            {
                if (sjkx > jine || jine == 0)
                {
                    ShowMessage("单张款项收款金额为0");
                    dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
                // Example for a debt of -100 with 优惠 -30 already set: entering 实付 -80 gives 80 +
                // 30 > 100, so 优惠 is trimmed to -20 and false is returned.
                if (jine < sjkx + yhe)
                {
                    ShowMessage("单张款项收款金额为0");
                    yhe = jine - sjkx;
                    dgv_Main.CurrentRow.Cells["dgv_Main_优惠额"].Value = bl ? -yhe : yhe;
                    return false;
                }
                return true;
            }

            // The discount column mirrors the payment rules. An oversized discount resets to 0,
            // and an overflow trims 实际付款 instead of 优惠额.
            if (yhe > jine || jine == 0)
            {
                ShowMessage("单张款项收款金额为0");
                dgv_Main.CurrentCell.Value = 0;
                return false;
            }
            if (jine < sjkx + yhe)
            {
                ShowMessage("单张款项收款金额为0");
                sjkx = jine - yhe;
                dgv_Main.CurrentRow.Cells["dgv_Main_实际付款"].Value = bl ? -sjkx : sjkx;
                return false;
            }
            return true;
        }



        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every path returns false and base.ProcessCmdKey is not called, so keys go on to
            // normal handling. Enter on the last grid row additionally moves focus to cb_付款方式.
            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null)
                    return false;
                if (dgv_Main.CurrentCell.RowIndex == dgv_Main.Rows.Count - 1)
                {
                    cb_付款方式.Focus();
                    return false;
                }
            }
            return false;
        }

        private void dgv_票_Enter(object sender, EventArgs e)
        {
            // Entering the grid always jumps to the first row's payment cell, which requires at
            // least one row to exist.
            dgv_Main.CurrentCell = dgv_Main.Rows[0].Cells["dgv_Main_实际付款"];
        }


    }
}
