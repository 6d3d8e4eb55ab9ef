/*
 * Handles keyboard navigation and value recalculation for the dgv_Main grid of the out-order edit
 * form. ProcessCmdKey catches Left, Right, Escape and Return before the grid sees them, moving
 * between cells through Dgv_MoveCell or calling SelectGoods from one column. The CellValidated
 * handler links a row's rate, price, quantity and total cells: a rate edit sets price and total
 * from basePrice, a quantity or price edit recomputes the total, and a price edit feeds a new rate
 * back through the int-argument overload. Every column name and status compared is fetched by
 * numeric id through GetString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    /// <summary>
    /// 出货订单编辑窗口
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returning true marks a key as handled so the grid never receives it; any key not matched
        /// here falls through to the base handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Dgv_MoveCell(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused)
                {
                    Dgv_MoveCell(dgv_Main, 1, false);
                    return true;
                }
            }
            // Swallowing Escape while a cell is being edited keeps the grid from seeing it.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData != Keys.Return)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Return is only taken over when the grid has a current cell and is editing or
            // focused; otherwise normal form handling applies.
            if (dgv_Main.CurrentCell == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (dgv_Main.CurrentCell.OwningColumn.Name == GetString(8420))
            {
                // EndEdit commits the editor's text to the cell, so Value holds what was typed
                // before it is passed on.
                dgv_Main.EndEdit();
                SelectGoods((string)dgv_Main.CurrentCell.Value);
                return true;
            }
            Dgv_MoveCell(dgv_Main, 1, true);
            return true;
        }


        /// <summary>
        /// Runs after a cell passes validation; it does nothing on an empty grid, with no current
        /// row, or when the order's 状态 is non-empty and differs from the GetString(5892) text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (_oPiaoOutOrder != null && _oPiaoOutOrder.状态 != "" && _oPiaoOutOrder.状态 != GetString(5892))
            {
                return;
            }

            DataGridViewRow row = dgv_Main.Rows[e.RowIndex];
            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;

            // A rate edit is only applied on a committed row whose GetString(2906) cell has a
            // value; an empty rate cell leaves the row unchanged.
            if (columnName == GetString(8514) && !dgv_Main.CurrentRow.IsNewRow && row.Cells[GetString(2906)].Value != null)
            {
                string discountText = Convert.ToString(dgv_Main.CurrentRow.Cells[GetString(8514)].Value);
                if (discountText == "")
                {
                    return;
                }
                // Convert.ToDecimal throws FormatException if the cell text is not numeric.
                decimal discountInput = Convert.ToDecimal(discountText);
                // isDGV折扣输入 is cleared here, so this rewrite happens at most once until the flag
                // is set again; a rewritten value of zero becomes 1.
                if (discountInput > 2 && isDGV折扣输入)
                {
                    isDGV折扣输入 = false;
                    discountText = GetString(12878) + discountText.Replace(GetString(12886), "");
                    decimal discount = Convert.ToDecimal(discountText);
                    if (discount == 0)
                    {
                        discount = 1;
                    }
                    row.Cells[GetString(8514)].Value = discount;
                }

                decimal basePrice = Convert.ToDecimal(row.Cells[GetString(8480)].Value);
                decimal rate = Convert.ToDecimal(row.Cells[GetString(8514)].Value);
                decimal quantity = Convert.ToDecimal(row.Cells[GetString(3000)].Value);
                // With a zero basePrice, price and total are left as they were. Example: basePrice
                // 50 and rate 0.8 give price 40; quantity 3 then gives total 120.00.
                if (basePrice != 0)
                {
                    decimal price = basePrice * rate;
                    dgv_Main.CurrentRow.Cells[GetString(8490)].Value = price;
                    row.Cells[GetString(8548)].Value = Math.Round(quantity * price, 2);
                }
            }

            if (columnName == GetString(3000) || columnName == GetString(8490))
            {
                decimal quantity = Convert.ToDecimal(row.Cells[GetString(3000)].Value);
                decimal price = Convert.ToDecimal(row.Cells[GetString(8490)].Value);
                if (!dgv_Main.CurrentRow.IsNewRow)
                {
                    row.Cells[GetString(8548)].Value = Math.Round(quantity * price, 2);
                }
            }

            // After any rate, quantity or price change the overload runs, but it only acts when
            // the price column was the one edited.
            if (columnName == GetString(3000) || columnName == GetString(8490) || columnName == GetString(8514))
            {
                dgv_Main_CellValidated(e.RowIndex, e.ColumnIndex);
            }
        }


        /// <summary>
        /// Derives the rate as price divided by basePrice, e.g. 40 / 50 = 0.8; a zero basePrice
        /// gives rate 0 instead of a division error, and a result above 9999 is stored as 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValidated(int RowIndex, int ColumnIndex)
        {
            DataGridViewRow row = dgv_Main.Rows[RowIndex];
            Convert.ToDecimal(row.Cells[GetString(3000)].Value);
            Convert.ToDecimal(row.Cells[GetString(8490)].Value);

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (dgv_Main.Columns[ColumnIndex].Name != GetString(8490))
            {
                return;
            }

            decimal price = Convert.ToDecimal(row.Cells[GetString(8490)].Value);
            decimal basePrice = Convert.ToDecimal(row.Cells[GetString(8480)].Value);
            decimal rate;
            if (basePrice == 0)
            {
                rate = 0;
            }
            else
            {
                rate = price / basePrice;
            }

            decimal discount = rate;
            if (discount > 9999)
            {
                discount = 1;
            }
            row.Cells[GetString(8514)].Value = discount;
        }
        // hidden string: read from the obfuscator's string table
        private static string GetString(int id)
        {
            // Returns the text for the given id from
            // btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

    }
}
