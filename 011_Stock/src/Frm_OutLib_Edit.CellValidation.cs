/*
 * Keeps the outbound-stock grid consistent while cells are edited. dgv_Main_CellValidating checks
 * a typed sale price against the purchase, limit and minimum prices and the user's rights, and
 * cancels the edit when it is refused. dgv_Main_CellValidated takes a row and column index and
 * makes quantities negative for "样单出库". It also keeps the main and auxiliary quantities in step
 * through the goods ratio, then writes amount, cost, profit and discount. CellLeave stores the
 * index of a new row being left in _iCurrentEditRowIndex, and btn_选择商品_Enter uses it to move focus
 * back to that row's goods-name cell.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// ------------------------------------------------
    /// 功  能：持票出库窗口
    /// ------------------------------------------------
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            // The five values are read before any adjustment, and the later steps reuse these
            // locals rather than re-reading cells; a null cell reads as 0.
            decimal countVlaue = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLCOUNT].Value);
            decimal priceVlaue = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLPRICE].Value);
            decimal inPriceVlaue = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLINPRICE].Value);
            decimal assistCountVlaue = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_ASSISTCOUNT].Value);
            decimal discountVlaue = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_DISCOUNT].Value);

            //样单出库时数量为负数
            if (_strOutLibType == "样单出库")
            {
                // Only positive values are flipped, so 5 becomes -5 while -5 is kept; both
                // quantity cells are rewritten so the grid matches the locals.
                if (countVlaue > 0)
                {
                    countVlaue = -countVlaue;
                    dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLCOUNT].Value = countVlaue;
                }
                if (assistCountVlaue > 0)
                {
                    assistCountVlaue = -assistCountVlaue;
                    dgv_Main.Rows[RowIndex].Cells[COLUMN_ASSISTCOUNT].Value = assistCountVlaue;
                }
            }

            //主数量发生变化时 计算副单位数量
            if (Frame.global_Set.Is_启用副单位 == "是")
            {
                // Runs only when the edited column is the main quantity and the row has a
                // non-empty goods id; the goods record is fetched fresh on every edit.
                if (COLUMN_SMALLCOUNT == dgv_Main.Columns[ColumnIndex].Name
                    && dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value != null
                    && Convert.ToString(dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value) != "")
                {
                    Parameters.o_Goods goodTemp = Parameters.biz_Goods.Query_oByID(dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value.ToString());
                    if (goodTemp != null && goodTemp.副单位比率 != 0)
                    {
                        // A ratio of 12 and a quantity of 30 give 2.5, stored as 2.50 after
                        // formatting to two decimals and parsing back; a sample-order quantity of
                        // -30 gives -2.50.
                        assistCountVlaue = countVlaue / goodTemp.副单位比率;
                        assistCountVlaue = Convert.ToDecimal(assistCountVlaue.ToString("f" + 2));
                        dgv_Main.Rows[RowIndex].Cells[COLUMN_ASSISTCOUNT].Value = assistCountVlaue;
                    }
                }
            }

            //副单位数量发生变化时 计算主数量
            if (Frame.global_Set.Is_启用副单位 == "是")
            {
                // The reverse direction also needs Is_自动计算主单位数量; an auxiliary quantity of 2.5 with
                // ratio 12 gives 30.00. Only one of the two blocks can run per call, because the
                // column name matches at most one.
                if (COLUMN_ASSISTCOUNT == dgv_Main.Columns[ColumnIndex].Name
                    && dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value != null
                    && Convert.ToString(dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value) != ""
                    && Frame.global_Set.Is_自动计算主单位数量)
                {
                    Parameters.o_Goods goodTemp = Parameters.biz_Goods.Query_oByID(dgv_Main.Rows[RowIndex].Cells[COLUMN_GOODSID].Value.ToString());
                    if (goodTemp != null && goodTemp.副单位比率 != 0)
                    {
                        countVlaue = assistCountVlaue * goodTemp.副单位比率;
                        countVlaue = Convert.ToDecimal(countVlaue.ToString("f" + 2));
                        dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLCOUNT].Value = countVlaue;
                    }
                }
            }

            // When the grid's current row is the new-entry row, sums and discount are left alone,
            // although quantity cells may already have been written above.
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            //金额 成本 利润
            dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLSUM].Value = Math.Round(countVlaue * priceVlaue, 2);
            dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLINSUM].Value = Math.Round(countVlaue * inPriceVlaue, 2);
            dgv_Main.Rows[RowIndex].Cells[COLUMN_PROFIT].Value = Math.Round(countVlaue * priceVlaue - countVlaue * inPriceVlaue, 2);

            //售价发生变化时 重新计算折扣
            if (COLUMN_SMALLPRICE == dgv_Main.Columns[ColumnIndex].Name)
            {
                decimal smallprice = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLPRICE].Value);
                decimal basePrice = Convert.ToDecimal(dgv_Main.Rows[RowIndex].Cells[COLUMN_SMALLBASEPRICE].Value);
                // A zero base price yields discount 0 instead of dividing by zero.
                if (basePrice == 0)
                {
                    discountVlaue = 0;
                }
                else
                {
                    discountVlaue = smallprice / basePrice;
                }
                // A ratio above 9999 is reset to 1. For example, price 100 over base price 0.005
                // is 20000, so it becomes 1. The discount itself is stored unrounded.
                if (discountVlaue > 9999)
                {
                    discountVlaue = 1;
                }
                dgv_Main.Rows[RowIndex].Cells[COLUMN_DISCOUNT].Value = discountVlaue;
            }
        }
    
        /// <summary>
        /// Only sale-price edits on an existing, unaudited row are checked; every other case
        /// returns without cancelling, so the value is accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //已审核的票据不再校验
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return;
            }
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            //售价
            if (COLUMN_SMALLPRICE != dgv_Main.Columns[e.ColumnIndex].Name)
            {
                return;
            }
            decimal priceSell;
            // FormattedValue is the text being committed; a non-number cancels the edit and keeps
            // the cell in edit mode.
            if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out priceSell))
            {
                MessageBox.Show("当前输入指限定格式！");
                e.Cancel = true;
                return;
            }
            //取本行的 进价 限价 标志
            decimal price_JinJia = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_SMALLINPRICE].Value);
            decimal price_Limit = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_LIMITPRICE].Value);
            decimal price_Min = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_MINPRICE].Value);
            bool isGift = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_ISGIFT].Value) == 1;
            bool isSpecialPrice = Convert.ToInt32(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_ISSPECIALPRICE].Value) == 1;
            bool isReadOnly = this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_SMALLPRICE].ReadOnly;
            // Read-only price cells and gift rows bypass all price rules, including the
            // positive-price check.
            if (isReadOnly)
            {
                return;
            }
            if (isGift)
            {
                return;
            }
            // The positive-price rule applies only to users who may change the sale price. Their
            // editor text is replaced with the base price to two decimals, or with 0.00 when that
            // is not positive.
            if (_IsHave_修改销售价权 && priceSell <= 0)
            {
                MessageBox.Show("售价应该大于0！");
                if (dgv_Main.EditingControl != null)
                {
                    // With an editor other than a text box, the method returns before e.Cancel is
                    // set, so the non-positive price is accepted.
                    if (dgv_Main.EditingControl.GetType().ToString() != "System.Windows.Forms.DataGridViewTextBoxEditingControl")
                    {
                        return;
                    }
                    DataGridViewTextBoxEditingControl _TextBox = dgv_Main.EditingControl as DataGridViewTextBoxEditingControl;
                    decimal basePrice = Convert.ToDecimal(this.dgv_Main.Rows[e.RowIndex].Cells[COLUMN_SMALLBASEPRICE].Value);
                    _TextBox.Text = basePrice.ToString("f" + 2);
                    if (Convert.ToDecimal(_TextBox.Text) <= 0)
                    {
                        _TextBox.Text = "0.00";
                    }
                    _TextBox.Focus();
                }
                e.Cancel = true;
                return;
            }
            // Sample orders skip both low-price checks.
            if (this._strOutLibType == "样单出库")
            {
                return;
            }
            // The first check takes the user's rights for selling below the limit price and below
            // cost. A message here is a hard failure: the edit is cancelled and the second check
            // is skipped.
            string messageOut = Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(price_JinJia, priceSell, price_Limit, price_Min, isGift, "", isSpecialPrice, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);
            if (messageOut != "")
            {
                MessageBox.Show(messageOut);
                e.Cancel = true;
                return;
            }
            // The second check only asks. No is the default button, and choosing it cancels the
            // edit; Yes keeps the price.
            messageOut = Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(price_JinJia, priceSell, price_Limit, price_Min, isGift, "", isSpecialPrice);
            if (messageOut != "")
            {
                if (MessageBox.Show(messageOut, "", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid raises this when a value cannot be committed to the cell. The editor text
            // is cleared and the edit cancelled, so the cell keeps its stored value.
            MessageBox.Show("当前输入指限定格式！");
            if ((dgv_Main.EditingControl != null))
            {
                dgv_Main.EditingControl.Text = "";
            }
            dgv_Main.CancelEdit();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Any existing row clears the stored index, so only leaving the new-entry row is
            // remembered.
            if (!dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                _iCurrentEditRowIndex = -1;
                return;
            }
            _iCurrentEditRowIndex = e.RowIndex;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_选择商品_Enter(object sender, System.EventArgs e)
        {
            // Focusing the button returns the current cell to the goods-name cell of the
            // remembered new row, if that column is visible.
            if ((!(_iCurrentEditRowIndex == -1)))
            {
                if (dgv_Main.Rows[_iCurrentEditRowIndex].Cells[COLUMN_GOODSNAME].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[_iCurrentEditRowIndex].Cells[COLUMN_GOODSNAME];
                }
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Moves the goods-selection button to follow the cell that has just received focus.
            ReSet_btn_选择商品_position();
        }
    }
}
