/*
 * Handles keyboard and value input on the batch add-goods dialog and tidies its grid. Text changes
 * in any of the three quantity boxes run one routine, which reads the quantity box that belongs to
 * the current operation type and rewrites or clears the boxes. Enter in each input box submits
 * through the OK button only when no later box in that section is available. A separate routine
 * drops grid rows whose checked cell is below 1. A custom event keeps its handler list with
 * compare-and-swap loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using RightManage;
using System.Data.SqlClient;
using Parameters;
using Common;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        #region change_批量添加商品_数量正负值设置
        /// <summary>
        /// Shared by all three TextChanged handlers, so editing any quantity box re-checks against
        /// the box chosen by _strType, not the one edited.
        /// </summary>
        private void change_批量添加商品_数量正负值设置()
        {
            // Stays 0 when parsing fails or the type has no case, so the positive checks below do
            // nothing. Clearing still runs for every type except the three return-style ones.
            decimal num = 0;
            switch (_strType)
            {
                case en_操作类型.采购入库:
                case en_操作类型.采购退货:
                case en_操作类型.报溢:
                case en_操作类型.报损:
                    decimal.TryParse(txt_数量_入库.Text, out num);
                    break;
                case en_操作类型.销售出库:
                case en_操作类型.销售退货:
                    decimal.TryParse(txt_数量_出库.Text, out num);
                    break;
                case en_操作类型.调库:
                    decimal.TryParse(txt_数量_调库.Text, out num);
                    break;
            }

            // Only purchase returns and damage write back to the in-stock box; sales returns write
            // to the out-stock box.
            if (_strType == en_操作类型.采购退货 || _strType == en_操作类型.报损)
            {
                if (num > 0)
                {
                    txt_数量_入库.Text = "" + num.ToString("");
                    // Puts the caret at the end after Text is replaced, so typing continues where
                    // it was.
                    txt_数量_入库.SelectionStart = txt_数量_入库.Text.Length;
                }
            }
            else if (_strType == en_操作类型.销售退货)
            {
                if (num > 0)
                {
                    txt_数量_出库.Text = "" + num.ToString("");
                    txt_数量_出库.SelectionStart = txt_数量_出库.Text.Length;
                }
            }
            else if (txt_数量_入库.Text == "" || txt_数量_出库.Text == "" || txt_数量_调库.Text == "")
            {
                // For any other type, one empty box clears all three. For example, under
                // purchase-in with the out-stock box empty, the in-stock and transfer boxes are
                // also cleared.
                txt_数量_入库.Text = txt_数量_出库.Text = txt_数量_调库.Text = "";
            }
        }
        #endregion


        #region

        private void txt_数量_入库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_出库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_调库_TextChanged(object sender, EventArgs e)
        {
            change_批量添加商品_数量正负值设置();
        }
        private void txt_数量_入库_KeyDown(object sender, KeyEventArgs e)
        {
            // Submits only when it is not the case that one of the batch or cost boxes is visible
            // and one of them is enabled. Otherwise Enter does not submit, and the user can go on
            // to those fields.
            if (e.KeyCode == Keys.Return && !((this.txt_批号_入库.Visible || this.txt_进价_入库.Visible) && (this.txt_批号_入库.Enabled || this.txt_进价_入库.Enabled)))
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_批号_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !(this.txt_进价_入库.Visible && this.txt_进价_入库.Enabled))
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_进价_入库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_数量_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !(this.txt_单价_出库.Visible && this.txt_单价_出库.Enabled))
            {

                btn_Ok.PerformClick();
            }
        }

        private void txt_单价_出库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                btn_Ok.PerformClick();

            }
        }

        private void txt_数量_调库_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_数量_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !(txt_价格_订单.Visible && txt_价格_订单.Enabled))
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_价格_订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }
        #endregion
        #region Clear_空行
        /// <summary>
        /// Returns at once unless _IS清空商品ID为空 is set.
        /// </summary>
        private void Clear_空行(ref DataGridView dgv_Main)
        {
            if (!_IS清空商品ID为空)
            {
                return;
            }
            int row;
            row = dgv_Main.Rows.Count - 1;
            // Walks from the last row up, so removing a row does not shift the rows still to be
            // visited.
            while (row >= 0)
            {
                // Skips the grid's uncommitted new-entry row.
                if (!dgv_Main.Rows[row].IsNewRow)
                {
                    string str_Des;
                    str_Des = "";
                    if (_strType == en_操作类型.加工模板)
                    {
                        str_Des = "";
                    }

                    // Removes the row when the cell's value, converted to an int, is below 1.
                    // Convert.ToInt32 turns a null cell into 0, so empty cells are removed too.
                    if (Convert.ToInt32(dgv_Main.Rows[row].Cells[str_Des].Value) < 1)
                    {
                        dgv_Main.Rows.Remove(dgv_Main.Rows[row]);
                    }
                }
                row = row - 1;//循环所有行进行判断

            }
        }
        #endregion

        #region rb_正常销售_CheckedChanged
        private void rb_正常销售_CheckedChanged(object sender, EventArgs e)
        {
            // Unit price can be edited only while normal sale is selected. Focus then returns to
            // quantity with its text selected for retyping.
            txt_单价_出库.Enabled = this.rb_正常销售.Checked;
            this.txt_数量_出库.Focus();
            this.txt_数量_出库.SelectAll();
        }
        #endregion

        #region do_销售出库_对赠品标记为红色字体 事件
        /// <summary>
        /// Subscriptions are stored in _赠品标记Handler without a lock, so adds and removes made at the
        /// same time do not overwrite each other.
        /// </summary>
        public event BoiledEventHandler do_销售出库_对赠品标记为红色字体
        {
            add
            {
                BoiledEventHandler handler = _赠品标记Handler;
                BoiledEventHandler comparand;
                do
                {
                    comparand = handler;
                    BoiledEventHandler combined = (BoiledEventHandler)Delegate.Combine(comparand, value);
                    // The combined list is stored only if the field still holds the snapshot. If
                    // another thread changed it first, the loop retries with the newer value.
                    handler = Interlocked.CompareExchange(ref _赠品标记Handler, combined, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
            remove
            {
                BoiledEventHandler handler = _赠品标记Handler;
                BoiledEventHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, so
                    // removing an unknown handler leaves the field as it was.
                    BoiledEventHandler removed = (BoiledEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref _赠品标记Handler, removed, comparand);
                }
                while (!ReferenceEquals(handler, comparand));
            }
        }
        #endregion
    }
}
