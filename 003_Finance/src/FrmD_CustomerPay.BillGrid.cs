/*
 * Loads the chosen bills into the dgv_票 grid, checks each row's payment and discount against its
 * outstanding balance, and keeps the form's totals in step. RefreshData_Piao fills the grid. Every
 * cell change then runs set_合计信息, which rebuilds the paid, discount and remaining text boxes from
 * the grid. When a cell is validated, IsRight_CurrentCellValue resets or trims the edited value to
 * fit the row's balance and its sign. CheckInput checks the form-level totals and shows the first
 * failure in a message box. The key handlers move focus from the grid and the notes box toward
 * cb_付款方式 and btn_Ok.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
       /// <summary>
        /// 核算可以录入发票
       /// </summary>
       /// <returns></returns>
        private bool CheckInput()
        {
           
            // A Convert.ToDecimal failure on any of the four text boxes, such as empty or
            // non-numeric text, is caught here too, shown, and returns false.
            try
            {
                decimal hs_JinE = Convert.ToDecimal(txt_金额.Text);

                decimal JinE = 0;//本期付款金额
                decimal JinE_YouHui = 0;//本期金额包含的优惠额

                decimal QianKuanE = 0;

                //本期实付
                JinE = Convert.ToDecimal(txt_实际付款.Text);
                //本期优惠
                JinE_YouHui = Convert.ToDecimal(txt_优惠额.Text);
                QianKuanE = Convert.ToDecimal(txt_欠款额.Text);

                // A _JinE_最大优惠 of -1 is rejected outright, and so is any discount above that
                // limit.
                if (_JinE_最大优惠 == -1)
                {
                    throw new Exception("未知错误！");
                }
                if (JinE_YouHui > _JinE_最大优惠)
                {                   
                    throw new Exception("未知错误！");               
                }
                if (txt_优惠额.Text == "" && txt_实际付款.Text == "")
                {
                    throw new Exception("未知错误！");
                }

                //总期付款优惠
                if (hs_JinE > 0)
                {
                    if ((JinE + JinE_YouHui) < 0)
                    {
                        throw new Exception("未知错误！");
                    }
                    if ((JinE + JinE_YouHui) > hs_JinE)
                    {
                        throw new Exception("未知错误！");
                    }
                }
                // This is the mirror rule for a negative total: with -100, payment plus discount
                // must lie between -100 and 0.
                if (hs_JinE < 0)
                {
                    if ((JinE + JinE_YouHui) > 0)
                    {
                        throw new Exception("未知错误！");
                    }
                    if ((JinE + JinE_YouHui) < hs_JinE)
                    {
                        throw new Exception("未知错误！");
                    }
                }

                // The three parts must add up to the total exactly, for example 100 = 60 + 10 +
                // 30. set_合计信息 derives 欠款额 this way, so this holds unless a box was edited by
                // hand.
                if (hs_JinE != JinE + JinE_YouHui + QianKuanE)
                {
                    throw new Exception("未知错误！"); 
                }
               return true;//可以再发票明细登录

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }
        
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps to the OK button only once the grid holds at least one bill.
            if (dgv_票.Rows.Count >= 1)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    btn_Ok.Focus();
                }
            }
        }

        #region 发票明细网格处理
        private void RefreshData_Piao()
        {
            dgv_票.Rows.Clear();

            Parameters.db_Piao_Out canshu = new Parameters.db_Piao_Out();

            DataSet ds = null;

            // The ID list is filtered through GetSafeIDs, so only whole numbers reach the IN
            // clause.
            ds = canshu.SelectPiaoInfoByCond("Piao_Out.销售票ID in(" + GetSafeIDs(_strPiaoIDs) + ")");

            int i = 0;
            // When no rows come back, the grid stays empty after the Clear above.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_票.DataSource = ds.Tables[0];
                // The counter i pairs grid row i with table row i, which assumes the bound grid
                // keeps the table's row order.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dgv_票.Rows[i].Cells["销售金额"].Value = Convert.ToDecimal(dr["销售金额"].ToString()).ToString("F2");
                    // Each row starts with its payment set to the full outstanding amount and a
                    // zero discount.
                    dgv_票.Rows[i].Cells["收款额"].Value = dr["欠款额"].ToString();
                    dgv_票.Rows[i].Cells["优惠额"].Value = 0;
                    i = i + 1;
                }
            }
        }

        /// <summary>
        /// Splits on commas and keeps only entries that parse as long. For example, "12, x,7"
        /// becomes "12,7". Null or empty input yields an empty list.
        /// </summary>
        private static string GetSafeIDs(string ids)
        {
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(ids))
            {
                foreach (string s in ids.Split(','))
                {
                    long id;
                    if (long.TryParse(s.Trim(), out id))
                    {
                        list.Add(id.ToString());
                    }
                }
            }
            return string.Join(",", list.ToArray());
        }
    #endregion

        /// <summary>
        /// Edits made in code also fire this event, including the resets in
        /// IsRight_CurrentCellValue, so the totals follow them as well.
        /// </summary>
        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            set_合计信息();
        }

        private void set_合计信息()
        {
            txt_实际付款.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_票, "收款额", "").ToString("F2");

            txt_优惠额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_票, "优惠额", "").ToString("F2");

            // The remainder is the amount minus payment minus discount: 1000 - 700 - 50 gives
            // 250.00.
            txt_欠款额.Text = (Convert.ToDecimal(txt_金额.Text) - Convert.ToDecimal(txt_实际付款.Text) 
                - Convert.ToDecimal(txt_优惠额.Text)).ToString("F2");
        }

        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            IsRight_CurrentCellValue(e.ColumnIndex);

        }

        //判断某行、某列的数值是否符合要求
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal DuiSoldalixE = 0;
            decimal YouHuiE = 0;
            decimal JiaoSoldalixE = 0;
            bool isFuShu = false;

            // A null cell becomes 0 so that the Convert calls below do not fail on it.
            if (dgv_票.CurrentCell.Value == null)
            {
                dgv_票.CurrentCell.Value = 0;
            }

            DuiSoldalixE = Convert.ToDecimal(dgv_票.CurrentRow.Cells["欠款额"].Value.ToString());
            JiaoSoldalixE = Convert.ToDecimal(dgv_票.CurrentRow.Cells["收款额"].Value.ToString());
            YouHuiE = Convert.ToDecimal(dgv_票.CurrentRow.Cells["优惠额"].Value.ToString());

            // For a negative balance, the entered 收款额 must not be positive. isFuShu remembers the
            // sign for the correction further down.
            if (DuiSoldalixE < 0)
            {
                isFuShu = true;
                if (dgv_票.Columns[iColumnIndex].Name == "收款额" && JiaoSoldalixE > 0)
                {
                    MessageBox.Show("本次发票交账总金额不能大于发票总余额");
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }
            // For a positive balance, a negative 收款额 is likewise reset to 0.
            if (DuiSoldalixE > 0 && dgv_票.Columns[iColumnIndex].Name == "收款额" && JiaoSoldalixE < 0)
            {
                MessageBox.Show("本次发票交账总金额不能大于发票总余额");
                dgv_票.CurrentCell.Value = 0;
                return false;
            }

            // After the sign checks, the remaining rules compare magnitudes only.
            JiaoSoldalixE = Math.Abs(JiaoSoldalixE);
            DuiSoldalixE = Math.Abs(DuiSoldalixE);
            YouHuiE = Math.Abs(YouHuiE);

            if (dgv_票.Columns[iColumnIndex].Name == "收款额")
            {
                // With a balance of 100 and a discount of 20, a payment of 90 gives 110 and is
                // silently reset to 0. A zero balance rejects any entry.
                if ((JiaoSoldalixE + YouHuiE) > DuiSoldalixE || DuiSoldalixE == 0)
                {
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
            }
            else if (dgv_票.Columns[iColumnIndex].Name == "优惠额")
            {
                if (YouHuiE > DuiSoldalixE || DuiSoldalixE == 0)
                {
                    dgv_票.CurrentCell.Value = 0;
                    return false;
                }
                // When a discount edit pushes the sum over the balance, the payment is trimmed
                // instead. With balance 100, payment 90 and discount 30, 收款额 becomes 70, or -70 if
                // the balance was negative.
                if (DuiSoldalixE < JiaoSoldalixE + YouHuiE)
                {
                    MessageBox.Show("本次发票交账总金额不能大于发票总余额");
                    JiaoSoldalixE = DuiSoldalixE - YouHuiE;
                    dgv_票.CurrentRow.Cells["收款额"].Value = isFuShu ? -JiaoSoldalixE : JiaoSoldalixE;
                    return false;
                }
            }
            return true;
        }
       
       
        /// <summary>
        /// Return on the last grid row moves focus to cb_付款方式. Returning false leaves the key to
        /// normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (dgv_票.CurrentCell != null)
                {
                    if (dgv_票.CurrentCell.RowIndex == dgv_票.Rows.Count - 1)
                    {
                        cb_付款方式.Focus();
                    }
                }
            }
            return false;

        }

        private void dgv_票_Enter(object sender, EventArgs e)
        {
            // Entering the grid places the cursor on the first row's 收款额 cell.
            dgv_票.CurrentCell = dgv_票.Rows[0].Cells["收款额"];
        }

        private void btn_银行设置_Click(object sender, EventArgs e)
        {            
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "银行账号"))
            {
                // The current text is saved before the dialog and written back after
                // cb_付款方式.refresh_data().
                string fuban = cb_付款方式.Text;
                Common.FrmD_InputZiChan h = new Common.FrmD_InputZiChan();                
                h.ShowDialog();
                cb_付款方式.refresh_data();
                cb_付款方式.Text = fuban;
            }
            else
            {
                MessageBox.Show("您没有权限设置银行！");
            }
        }
    }
    
}
