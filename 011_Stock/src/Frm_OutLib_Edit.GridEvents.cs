/*
 * Keeps a product-picker button over the grid's current "#名称" cell, filters keys typed into
 * numeric grid cells, and ends the current ticket by saving, pruning incomplete rows and resetting
 * or closing the form. Grid scroll and column-width events both lead to the same button placement
 * routine. Each text editing control gets the copy and key filters when it appears. Ending a
 * ticket runs the info check, an optional save prompt, row cleanup, logging, and then either a
 * form reset or a close. These steps share dgv_Main, _state_PiaoOut and the deleted_帐 list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame.MyControls;
using Frame;
using Parameters;
using Common;
using System.Runtime.InteropServices;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame {      

        private void dgv_Main_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling changes the scroll offsets used in the button's position, so the button is
            // placed again.
            ReSet_btn_选择商品_position();
        }

        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ReSet_btn_选择商品_position();
        }

        /// <summary>
        /// Puts the button's right edge at the end of column 0, shifted by the row headers and
        /// horizontal scroll. Its top is found from a fixed row height, so rows of different
        /// heights are not accounted for. Example: header 25, template row 22 and current row 3
        /// with no scroll give a top 91 pixels below the grid top.
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            int all_column_width = 0;

            // An empty grid hides the button but does not return, so the current-cell check below
            // still runs.
            if (dgv_Main.RowCount < 1)
                btn_选择商品.Visible = false;

            if (dgv_Main.CurrentCell == null)
                return;

            if (dgv_Main.CurrentCell.OwningColumn.Name != "#名称")
            {
                btn_选择商品.Visible = false;
                return;
            }

            if (dgv_Main.ReadOnly)
            {
                btn_选择商品.Visible = false;
                return;
            }

            int column_index = 1;
            all_column_width = allColumnWidth(column_index);

            btn_选择商品.Left = dgv_Main.Left + all_column_width - btn_选择商品.Width + dgv_Main.RowHeadersWidth - dgv_Main.HorizontalScrollingOffset;
            btn_选择商品.Top = dgv_Main.Top + dgv_Main.ColumnHeadersHeight + dgv_Main.RowTemplate.Height * dgv_Main.CurrentRow.Index - dgv_Main.VerticalScrollingOffset;

            btn_选择商品.Visible = true;

            // The button is hidden when it would fall below the grid's visible bottom or into the
            // header band.
            if (btn_选择商品.Top > dgv_Main.Top + dgv_Main.Height - btn_选择商品.Height)
                btn_选择商品.Visible = false;

            if (btn_选择商品.Top < dgv_Main.Top + dgv_Main.ColumnHeadersHeight)
                btn_选择商品.Visible = false;
        }

        /// <summary>
        /// Adds the Width of columns 0 to column_idx-1, whether they are visible or not. An index
        /// of 1 gives only Columns[0].Width, and an index of 0 gives 0.
        /// </summary>
        private int allColumnWidth(int column_idx)
        {
            int width = 0;
            for (int i = 0; ; i++)
            {
                if (i >= column_idx)
                    break;
                width += dgv_Main.Columns[i].Width;
            }

            return width;
        }

        /// <summary>
        /// The grid can reuse the same editing control for later cells, so handlers are removed
        /// before they are added again. This keeps a key from firing twice. Non-textbox editors
        /// such as combo boxes get no handlers.
        /// </summary>
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = null;

            if (e.Control.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                    tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                }
            }

            if (tb == null)
                return;

            tb.KeyUp += new KeyEventHandler(tb_KeyUp);
            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        /// <summary>
        /// Ctrl+C copies the cell's stored Value, not the text being edited or a partial selection.
        /// An empty value clears the clipboard.
        /// </summary>
        void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                string text = dgv_Main.CurrentCell.Value == null ? "" : dgv_Main.CurrentCell.Value.ToString();
                if (text == "")
                    Clipboard.Clear();
                else
                    Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// maxIndex is the number of decimal digits allowed for the column and is 0 unless a case
        /// raises it. Columns not listed are not filtered.
        /// </summary>
        void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = "";
            int maxIndex = 0;

            // With no rows, the flag is set and the key is not filtered.
            if (dgv_Main.Rows.Count == 0)
            {
                isDGV折扣输入 = true;
                return;
            }

            switch (dgv_Main.CurrentCell.OwningColumn.Name)
            {
                case "#原数量":
                    // For "#原数量", str is the cell's current value. For "#折扣", str is the text of
                    // the row's discount-mode combo. For the other listed columns str stays empty.
                    str = dgv_Main.CurrentCell.Value.ToString();
                    break;
                case "#折扣":    // 0，0.0
                    str = ((DataGridViewComboBoxCell)dgv_Main.CurrentRow.Cells[dgv_Main.Columns["#折扣方式"].Index]).Value.ToString();
                    if (str == "打折收入" && maxIndex < 3)
                        maxIndex = 3;
                    break;
                case "#客保":    //  0，0.0
                    break;
                case "#折扣金额":// 0，0.0
                    if (str == "打折收入" && maxIndex < 3)
                        maxIndex = 3;
                    break;
                case "#单价":    // 0，0.0，0.00
                    if (maxIndex < 3)
                        maxIndex = 3;
                    break;
                case "#数量":    // 0，0.0
                    break;
                default:
                    return;
            }

            // Backspace always deletes; otherwise only digits and a single '.' may be typed.
            if (e.KeyChar == '\b') return;
            if (!Char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                e.Handled = true;
            }

            // A second '.' is refused when str already contains one.
            if (e.KeyChar == '.'
                && str.IndexOf('.') != -1)
            {
                e.Handled = true;
            }

            // An accepted '.' skips the decimal-count check.
            if (e.KeyChar == '.'
                && e.Handled == false)
                return;

            // Example: str "12.34" with maxIndex 3 has 2 digits after the point, so the key is
            // allowed. With maxIndex 0, every key is refused once str has a point.
            int idx = str.IndexOf('.');
            if (idx != -1)
            {
                if ((str.Length - (idx + 1)) >= maxIndex)//要输入的位数超过时
                    e.Handled = true;
                return;
            }

            Frame.CommFun.KeyPress_只允许数字录入(dgv_Main, e, maxIndex);
        }


        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when the form was reset or a close was triggered. Saved or unsaved
        /// tickets with a loaded ticket object must have rows and a confirmed, successful save
        /// first. States other than saved or unsaved only show a message and return false.
        /// </summary>
        bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            string str;
            string infoStr = "";
            string errorStr = "";

            str = check_SoldalixInfo();
            // A ticket that fails check_SoldalixInfo can still be closed only when it is already
            // approved.
            if (str != "" && _state_PiaoOut.State != Enum_State.已审核)
                return false;

            if ((_state_PiaoOut.State == Enum_State.已保存 || _state_PiaoOut.State == Enum_State.未保存) && (_oPiaoOut != null)) 
            {
                // The placeholder new row is not counted. With AllowUserToAddRows on and one row,
                // there is nothing to save.
                if(dgv_Main.Rows.Count <= (dgv_Main.AllowUserToAddRows ? 1 : 0))
                    return false;

                FrmD_提示选择 frm_ts;
                // Both branches build the same dialog. A reason text also replaces the OK button
                // caption.
                if(str_挂单原因 == "")
                    frm_ts = new FrmD_提示选择();
                else
                {
                    frm_ts = new FrmD_提示选择();
                    frm_ts._btnOk_text = str_挂单原因;
                }

                frm_ts._strInfo = "[ " + str_挂单原因 + " - 操作，票据尚未保存，是否保存！";
                if (frm_ts.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // An empty string from the save means success, and any other text is the message
                // shown.
                errorStr = SavePiaoSoldalixData();
                if (errorStr == "")
                {
                    DeleteDgvErrorRows();
                    infoStr = _state_PiaoOut.State == Enum_State.已审核 ? "修改成功"
                        : "挂单成功";
                    Write_用户操作(infoStr);
                    MyMessageBox.ShowInformation(infoStr + "_@TimeLongLong = 1200");
                    if (_state_PiaoOut.State == Enum_State.已审核)
                        _state_PiaoOut.Set_初始化为_未保存();
                }
                else if(errorStr != "")
                {
                    // A refused save keeps the ticket and its edits in the form.
                    MyMessageBox.ShowInformation(errorStr + "_@TimeLongLong = 1200");
                    return false;
                }
                else
                    return false;
            }
            else if (_state_PiaoOut.State != Enum_State.已保存 && _state_PiaoOut.State != Enum_State.未保存)
            {
                infoStr = "票据已经完结,不能挂单！@TimeLongLong = 1200@EndFunction";
                MyMessageBox.ShowInformation(infoStr);
                return false;
            }

            // While _myBusyState is set, the form goes back to its default state instead of
            // closing.
            if (_myBusyState != null)
            {
                do_加载_上_窗口恢复默认状态();
                return true;
            }

            btn_Close.PerformClick();

            return true;
        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            Write_用户操作("Frm_OutLib_Edit_Closed");

            // Column widths are saved when the form closes, so a user's resizing carries over.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
        }

        /// <summary>
        /// Runs from the last row to the first, so RemoveAt does not shift rows still to be
        /// visited. A row goes when 商品ID, 品名 or 分类 is empty, or when both 数量 and 销售金额 are empty.
        /// The placeholder new row is kept.
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            DataGridViewRow dgvRow;
            int rowIdx = dgv_Main.RowCount - 1;
            while (rowIdx >= 0)
            {
                dgvRow = (DataGridViewRow)dgv_Main.Rows[rowIdx];
                if (!dgvRow.IsNewRow
                    && (getCellText(dgvRow.Cells["商品ID"]) == ""
                        || (getCellText(dgvRow.Cells["数量"]) == "" && getCellText(dgvRow.Cells["销售金额"]) == "")
                        || getCellText(dgvRow.Cells["品名"]) == "" || getCellText(dgvRow.Cells["分类"]) == ""
                        || getCellText(dgvRow.Cells["分类"]) == ""))
                {
                    // A removed row that already had a 销售帐ID is remembered in deleted_帐.
                    if (getCellText(dgvRow.Cells["销售帐ID"]) != "")
                        deleted_帐.Add(getCellText(dgvRow.Cells["销售帐ID"]));
                    dgv_Main.Rows.RemoveAt(rowIdx);
                }

                rowIdx--;
            }
        }

        #region 客商信息
        /// <summary>
        /// The customer button appears unless the ticket is approved. The balloon appears only for
        /// a loaded customer with ID 1 or above.
        /// </summary>
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            if (_state_PiaoOut.State != Enum_State.已审核)
                btn_顾客.Visible = true;

            if (_oCustomer != null && _oCustomer.顾客ID >= 1)
            {
                balloonTip_顾客.SetBalloonCaption(txt_顾客, "审核时，顾客不能更改！");
                balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
                balloonTip_顾客.ShowBalloon(txt_顾客);
            }
        }
        #endregion


    }
}
