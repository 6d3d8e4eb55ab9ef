/*
 * Editing handlers for the sale-price grid dgv_售价. F3 or its button flips the current item's
 * special-price flag through biz_Goods, then reloads the grid with btn_查询售价 and reselects the row.
 * The batch buttons write one value into every row ticked in 选择, but only in grid cells and not
 * through biz_Goods. Cell events reject a zero discount, flag edited price columns in 是否修改 and
 * clear cells that fail to convert.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_售价管理 : Frame.FrmBaseFrame
    {
        private void btn_特价方式设置_Click(object sender, EventArgs e)
        {
            if (this.dgv_售价.Rows.Count < 1)
            {
                return;
            }
            if (this.dgv_售价.CurrentRow == null)
            {
                return;
            }
            // The itemID cell text must parse as an integer; ids below 1 stop the toggle here.
            int num = Convert.ToInt32(this.dgv_售价.CurrentRow.Cells["itemID"].Value.ToString());
            if (num < 1)
            {
                return;
            }
            // The record is read back through biz_Goods, so the toggle flips the stored flag
            // rather than a value shown in the grid.
            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(num.ToString());
            if (goods != null)
            {
                // Any value other than 1, such as 0 or 2, becomes 1; only 1 becomes 0.
                if (goods.是否特价商品 != 1)
                {
                    goods.是否特价商品 = 1;
                }
                else
                {
                    goods.是否特价商品 = 0;
                }
                if (Parameters.biz_Goods.Modify(goods))
                {
                    // The query button reloads the rows, which moves the selection, so the call at
                    // the end reselects the item by itemID.
                    this.btn_查询售价.PerformClick();
                }
                else
                {
                    MessageBox.Show("特价方式设置失败：" + num.ToString());
                }
            }
            // This runs even when the record was not found or the update failed.
            Frame.CommFun.SelectEditRow(this.dgv_售价, "itemID", num.ToString());
        }
        private void btn_批量调整折扣_Click(object sender, EventArgs e)
        {
            if (!this.is选择记录())
            {
                MessageBox.Show("没有在【设置记录】里选择记录，不需要进行操作！");
                return;
            }
            FrmD_批量设置折扣 sd = new FrmD_批量设置折扣();
            if (sd.ShowDialog() == DialogResult.OK)
            {
                // The same dec_折扣 goes into the 折扣 cell of each ticked row.
                decimal num = sd.dec_折扣;
                bool flag = false;
                foreach (DataGridViewRow row in this.dgv_售价.Rows)
                {
                    // A null value or the text "False" counts as unticked; anything else, such as
                    // "True", counts as ticked.
                    if ((row.Cells["选择"].Value != null) && (row.Cells["选择"].Value.ToString() != "False"))
                    {
                        row.Cells["折扣"].Value = num;
                        flag = true;
                    }
                }
                if (flag)
                {
                    MessageBox.Show("批量调整折扣完毕！");
                }
            }
        }
        private void btn_批量调整价格_Click(object sender, EventArgs e)
        {
            if (!this.is选择记录())
            {
                MessageBox.Show("没有在【设置记录】里选择记录，不需要进行操作！");
                return;
            }
            FrmD_批量设置价格 td = new FrmD_批量设置价格();
            if (td.ShowDialog() == DialogResult.OK)
            {
                // str is the target column name chosen in the dialog and is used directly as the
                // cell index.
                string str = td.str_选择价格;
                decimal num = td.dec_浮动比例;
                bool is固定金额 = td.is固定金额;
                bool flag = false;
                foreach (DataGridViewRow row in this.dgv_售价.Rows)
                {
                    if ((row.Cells["选择"].Value != null) && (row.Cells["选择"].Value.ToString() != "False"))
                    {
                        // Cells with no value are skipped, so if every ticked row is empty here,
                        // no completion message appears.
                        if (row.Cells[str].Value != null)
                        {
                            if (is固定金额)
                            {
                                // Fixed mode replaces the value outright: with 8.00, every ticked
                                // row's cell becomes 8.00.
                                row.Cells[str].Value = num;
                            }
                            else
                            {
                                // Non-fixed mode applies dec_浮动比例 as a share, e.g. 10.00 with 0.15
                                // (15%) becomes 11.50.
                                row.Cells[str].Value = Convert.ToDecimal(row.Cells[str].Value.ToString()) * (1 + num);
                            }
                            flag = true;
                        }
                    }
                }
                if (flag)
                {
                    MessageBox.Show("批量调整" + str + "完毕！");
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void dgv_售价_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgv_售价.Columns[e.ColumnIndex].Name == "折扣")
            {
                decimal num;
                // Only a parsed value of exactly zero is rejected here; negative numbers and text
                // that fails to parse pass this check.
                if (decimal.TryParse(e.FormattedValue.ToString(), out num) && (num == 0M))
                {
                    // Cancelling keeps the edit open in the cell until a nonzero value is entered.
                    e.Cancel = true;
                    MessageBox.Show("会员折扣不能为0！");
                }
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                // The key is still passed to the base handler afterwards.
                this.btn_特价方式设置.PerformClick();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Both batch buttons call this as a precondition; it returns at the first ticked row,
        /// using the same tick test as the loops.
        /// </summary>
        private bool is选择记录()
        {
            foreach (DataGridViewRow row in this.dgv_售价.Rows)
            {
                if ((row.Cells["选择"].Value != null) && (row.Cells["选择"].Value.ToString() != "False"))
                {
                    return true;
                }
            }
            return false;
        }
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string name = this.dgv_售价.Columns[e.ColumnIndex].Name;
            if ((name == "售价") ||
                (name == "参考售价1") ||
                (name == "参考售价2") ||
                (name == "参考售价3") ||
                (name == "普通限价") ||
                (name == "折扣") ||
                (name == "最低限价") ||
                (name == "商品特价"))
            {
                // Any edit to a price or discount column marks the row with 是否修改 "1", including
                // edits made by the batch buttons through their cell writes.
                this.dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "1";
            }
        }
        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("请输入有效数值!");
            if (this.dgv_售价.CurrentCell != null)
            {
                // After the message, the failing cell is reset to an empty string.
                this.dgv_售价.CurrentCell.Value = "";
            }
            this.dgv_售价.Refresh();
        }
    }
}
