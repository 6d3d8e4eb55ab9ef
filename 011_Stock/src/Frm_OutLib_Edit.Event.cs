/*
 * Handles events for the outbound-stock edit form's item grid dgv_Main. It decides when the
 * gift/price context menu may open and how its price entry shows, and it pops up the item menu
 * from a button or a right-click. It switches the current row between gift and normal pricing: the
 * row is repriced, its amount and discount are recomputed, rows are renumbered and recoloured, and
 * the click handlers then refresh totals and log the action. Every handler works on CurrentRow, so
 * the right-click handler moves the current cell before the menu opens. get_同商品序列号 gathers serial
 * numbers from other rows holding the current row's product.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Frame;
namespace Stock
{
    partial class Frm_OutLib_Edit
    {
        /// <summary>
        /// 选择价格菜单可打开状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_设置赠品_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is cancelled unless the current row is an existing row whose 商品ID is at
            // least 1; past these checks the menu always opens and only the price entry's state
            // varies.
            if (this.dgv_Main.RowCount < 1)
            {
                e.Cancel = true;
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                e.Cancel = true;
                return;
            }
            // The price entry is hidden unless the price-scheme setting is "1" and selling-price
            // selection is on; on a gift row (赠品标志 = 1) it shows but is disabled.
            if (Frame.global_Set.is_售价方案 != "1")
            {
                RefreshMenu_选择价格菜单(Type_显示状态.不显示);
                return;
            }
            if (!Frame.global_Set.isSelectSellPrice)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.不显示);
                return;
            }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["赠品标志"].Value) == 1)
            {
                RefreshMenu_选择价格菜单(Type_显示状态.显示不可用);
                return;
            }
            RefreshMenu_选择价格菜单(Type_显示状态.显示可用);
        }

        /// <summary>
        /// 商品菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) >= 1)
            {
                // The offsets move the menu left by its width minus the button width and up by its
                // own height, so it opens above the button with right edges aligned; e.g. a
                // 200-wide menu over an 80-wide button shifts 120 px left.
                this.contextMenuStrip_商品菜单.Show(this.btn_商品菜单, -(this.contextMenuStrip_商品菜单.Width - this.btn_商品菜单.Width), -this.contextMenuStrip_商品菜单.Height);
            }
        }

        /// <summary>
        /// 三键鼠标右键单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //单击右键
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Clicks on the column header row (index -1) open nothing.
                if (e.RowIndex < 0)
                {
                    return;
                }
                // Making the clicked cell current lets the menu act on the row under the cursor;
                // an exception, such as from a row-header click where ColumnIndex is -1, is
                // swallowed and that case then returns below.
                try
                {
                    if (this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                }
                catch (Exception)
                {
                }
                if (e.ColumnIndex < 0)
                {
                    return;
                }
                // The menu opens at the screen position of the cursor.
                contextMenuStrip_商品菜单.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        /// <summary>
        /// 商品赠品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
        {
            goodsPriceFor_赠品设置(true);
            // Totals are refreshed only after the row has been repriced, so they include its new
            // 销售金额.
            set_刷新合计();
            Write_用户操作("商品赠品");
        }

        /// <summary>
        /// 商品非赠品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
        {
            goodsPriceFor_赠品设置(false);
            set_刷新合计();
            Write_用户操作("商品非赠品");
        }

        /// <summary>
        /// 商品赠品设置
        /// </summary>
        /// <param name="Is_赠品"></param>
        private void goodsPriceFor_赠品设置(bool Is_赠品)
        {
            // Nothing changes when there is no product row or the row already has the requested
            // gift state, so a repeated click is a no-op.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (this.dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            if (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
            {
                return;
            }
            if (Is_赠品 == (Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["赠品标志"].Value) == 1))
            {
                return;
            }
            // Pending cell edits are committed before values are overwritten.
            this.dgv_Main.EndEdit();
            if (Is_赠品)
            {
                this.dgv_Main.CurrentRow.Cells["卖价"].Value = 0;
            }
            else
            {
                int int商品编码 = Convert.ToInt32(this.dgv_Main.CurrentRow.Cells["商品ID"].Value);
                // With no customer set, turning a gift back into a normal item leaves 卖价 at 0.
                if (_oCustomer != null)
                {
                    // The customer's ID is passed to Compute_销售价格 together with the
                    // product code; the returned price is kept to 4 decimal places, the same
                    // precision used for the amount below.
                    int int客户 = _oCustomer.顾客ID;
                    decimal dec售价 = Parameters.ShangPin.售价.Compute_销售价格(int客户.ToString(), int商品编码.ToString());
                    dec售价 = Math.Round(dec售价, 4);
                    this.dgv_Main.CurrentRow.Cells["卖价"].Value = dec售价;
                }
            }
            this.dgv_Main.CurrentRow.Cells["赠品标志"].Value = Is_赠品 ? 1 : 0;

            new CommFun().dgv_添加行号(this.dgv_Main);

            // The current cell ends on the original column if it is visible, otherwise on 品名 if
            // that is visible.
            int int列 = this.dgv_Main.CurrentCell.ColumnIndex;
            if (this.dgv_Main.CurrentRow.Cells["品名"].Visible)
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["品名"];
            }
            if (this.dgv_Main.CurrentRow.Cells[int列].Visible)
            {
                this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells[int列];
            }

            // Amount is 卖价 times 数量 rounded to 2 places, e.g. 12.3456 × 3 = 37.0368 → 37.04.
            // Discount is 卖价 / 零售价, e.g. 8 / 10 = 0.8. It is 0 for a gift row or when 零售价 is 0.
            decimal dec含税单价 = Math.Round(Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["卖价"].Value), 4);
            decimal dec数量 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["数量"].Value);
            this.dgv_Main.CurrentRow.Cells["销售金额"].Value = Math.Round(dec含税单价 * dec数量, 2);
            decimal dec单价 = ToDec(this.dgv_Main.CurrentRow.Cells["零售价"].Value);
            this.dgv_Main.CurrentRow.Cells["折扣"].Value = dec单价 == 0m ? 0m : dec含税单价 / dec单价;

            setRedColorRow_赠品();
        }

        /// <summary>
        /// Serials from every other non-new row with the same 商品ID are concatenated with no
        /// separator; the result is an empty string when there is no current row or no match.
        /// </summary>
        public string get_同商品序列号()
        {
            string str序列号 = "";
            if (this.dgv_Main.CurrentRow == null)
            {
                return str序列号;
            }
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                if (this.dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Index == this.dgv_Main.CurrentRow.Index)
                {
                    continue;
                }
                if (this.dgv_Main.CurrentRow.Cells["商品ID"].Value == null)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Cells["商品ID"].Value.ToString() != this.dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString())
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Cells["序列号"].Value == null)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString() == "")
                {
                    continue;
                }
                str序列号 += this.dgv_Main.Rows[i].Cells["序列号"].Value.ToString();
            }
            return str序列号;
        }
    }
}
