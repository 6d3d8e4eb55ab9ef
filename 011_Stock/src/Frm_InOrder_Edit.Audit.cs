/*
 * Runs the approval of a stock-in order, the goods-picking and keyboard navigation of the line
 * grid dgv_Main, and the recalculation of line amounts. Approval validates the header, drops empty
 * lines, checks and saves the lines, then reloads the order from storage before it changes the
 * status. Every step can stop the flow with a message, and only the last step sets the status. The
 * grid helpers share the current row and cell, and the selected warehouse supplies the stock
 * figure for each goods line that is picked.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using System.Collections.Generic;
using System.Data;
using DevComponents.Editors;
using Common;

namespace Stock
{
    /// <summary>
    /// 入库单
    /// </summary>
    public partial class Frm_InOrder_Edit :Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 审核入库单
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            // Only a draft can be approved, and a form already in Audit state has nothing more to
            // do.
            if (_oPiaoInOrder.状态 != "草稿")
            {
                return;
            }
            if (_WindowState == "Audit")
            {
                return;
            }
            // The grid has no new-row placeholder (Init turns it off), so no rows means no goods
            // have been entered.
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("无单，不能保存");
                dgv_Main.Focus();
                return;
            }
            // check_PiaoInfo returns an empty string when the header is valid. Otherwise the text
            // is searched for the supplier or handler field name, so that field gets the focus.
            string message = check_PiaoInfo();
            if (message != "")
            {
                MessageBox.Show(message + "，请检查！");
                if (message.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (message.Contains("经办人"))
                {
                    cb_经办人.DroppedDown = true;
                    cb_经办人.Focus();
                }
                return;
            }

            // Empty lines are removed before the line check, so that lines without goods do not
            // make the check or the save fail.
            DeleteNullRows();

            // This check signals success with the literal "OK", while SavePiaoSoldalixData signals
            // success with an empty string.
            string strResult = check_SoldalixInfo();
            if (strResult != "OK")
            {
                MessageBox.Show("账目信息检查未通过，请检查！");
                dgv_Main.Focus();
                return;
            }

            string strM = SavePiaoSoldalixData();
            if (strM != "")
            {
                MessageBox.Show(strM);
                dgv_Main.Focus();
                return;
            }

            int index = _oPiaoInOrder.订单票ID;
            // The order is read back after saving so the form holds the stored values. 录入日期 is cut
            // to its date part.
            o_Piao_In_Order oLog = biz_Piao_In_Order.Query_oByID(index.ToString());
            if (oLog != null)
            {
                oLog.录入日期 = oLog.录入日期.Date;
            }
            if (oLog == null)
            {
                MessageBox.Show("读取入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A saved new order is now an existing one, so the form switches from Add to Edit.
            if (_WindowState == "Add")
            {
                _WindowState = "Edit";
            }
            _oPiaoInOrder = oLog;

            int int_入库单ID = _oPiaoInOrder.订单票ID;
            // Any rows returned here stop the approval. The order stays saved but is not approved,
            // and the dialog lists the offending items.
            DataTable dt = Parameters.CaiGou.采购订单.Check_采购订单单品唯一性(int_入库单ID.ToString());
            if (dt != null && dt.Rows.Count != 0)
            {
                FrmD_整单提示 frm_mess = new FrmD_整单提示();
                frm_mess._dt = dt;
                frm_mess._str_提示 = @"跳过入库 保存成功";
                frm_mess._is_询问 = false;
                frm_mess.ShowDialog();
                return;
            }

            if (MessageBox.Show("订货清单是空，是否继续？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Only the 状态 field is written. If the write fails, the in-memory status goes back to
            // draft so it matches storage.
            _oPiaoInOrder.状态 = "已审核";
            if (!biz_Piao_In_Order.Modify(_oPiaoInOrder, "状态"))
            {
                MessageBox.Show("审核失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _oPiaoInOrder.状态 = "草稿";
                return;
            }
            // The order is reloaded after approval, and the form becomes read-only.
            _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(oLog.订单票ID.ToString());
            _WindowState = "Audit";
            setControlsReadOnly();
            Refresh();
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The code in the current row, if any, is passed on so the picker can start from it.
            string strCode = "";
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["编码"].Value != null)
            {
                strCode = dgv_Main.CurrentRow.Cells["编码"].Value.ToString();
            }
            SelectGoods(strCode);
        }

        /// <summary>
        /// 打开商品选择窗口并添加一行商品
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Any pending cell edit is committed first, so the picker and the later row update see
            // the committed value.
            dgv_Main.EndEdit();
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_批量添加(ref dgv_Main, "入库");
            frm._IniCode = strCode;
            frm.set_窗口功能类型(enum_选择商品类型.入库);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                o_Goods oGoods = frm._oGoods;
                // The stock shown on the new line is the quantity of this goods item in the
                // warehouse selected in cb_仓库.
                decimal dec_库存 = new db_NowLib().SelectByID_库存数量(oGoods.商品ID, Convert.ToInt32(cb_仓库.SelectedValue));
                Add_一行商品(oGoods, dec_库存);
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else if (dgv_Main.CurrentRow.Cells["编码"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["编码"];
            }
            // Totals are refreshed in both branches. BeginEdit(true) opens the cell with its text
            // selected.
            set_刷新合计();
            dgv_Main.BeginEdit(true);
        }

        /// <summary>
        /// 表格中是否已有该商品
        /// </summary>
        private bool Is_存在商品(string str_商品ID)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return false;
            }
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                // Values are compared as strings, so a numeric and a text ID with the same digits
                // count as the same item.
                if (Convert.ToString(row.Cells["商品ID"].Value) == str_商品ID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 删除没有商品的行
        /// </summary>
        private void DeleteNullRows()
        {
            // The loop runs from the end because removing a row shifts the index of each row after
            // it.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgv_Main.Rows[i];
                // An empty 商品ID cell converts to 0, so rows that never got goods are removed too.
                if (!row.IsNewRow && Convert.ToInt32(row.Cells["商品ID"].Value) == 0)
                {
                    dgv_Main.Rows.Remove(row);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right move one cell within the grid and are consumed, instead of moving the
            // caret inside the editor.
            if (keyData == Keys.Left && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                Dgv_MoveCell(dgv_Main, -1, false);
                return true;
            }
            if (keyData == Keys.Right && (dgv_Main.IsCurrentCellInEditMode || dgv_Main.Focused))
            {
                Dgv_MoveCell(dgv_Main, 1, false);
                return true;
            }
            // Escape is swallowed while editing, so the default cancel does not throw away the
            // typed value.
            if (dgv_Main.IsCurrentCellInEditMode && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData != Keys.Return)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (dgv_Main.CurrentCell == null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if (!dgv_Main.IsCurrentCellInEditMode && !dgv_Main.Focused)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Enter in the code column opens the goods picker with the typed code. In any other
            // column it moves forward one cell.
            if (dgv_Main.CurrentCell.OwningColumn.Name == "编码")
            {
                dgv_Main.EndEdit();
                SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                return true;
            }
            Dgv_MoveCell(dgv_Main, 1, true);
            return true;
        }

        /// <summary>
        /// 数量或单价改变后计算金额
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (columnName != "数量" && columnName != "单价")
            {
                return;
            }
            // An empty cell converts to 0, so a missing quantity or price gives an amount of 0.
            decimal dec_数量 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
            decimal dec_单价 = Convert.ToDecimal(dgv_Main.Rows[e.RowIndex].Cells["单价"].Value);
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // Math.Round rounds a midpoint to the even digit. For example, 5 × 0.025 = 0.125
            // becomes 0.12.
            dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(dec_数量 * dec_单价, 2);
        }
    }
}
