using System;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// The stock-in editor's checks, hold and header/grid handlers that the designer and the other
    /// pieces call. The header shows each field as a line (txt_*); pointing at it brings up its
    /// editor (cb_*, dtp_日期, txt_单据号, txt_供应商IME), leaving the header puts the value back.
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>The bill shown (Frm_InOrder reads it back when it closes the editor).</summary>
        public object GetSelectedPiao()
        {
            return _oPiaoIn;
        }

        /// <summary>
        /// 检查票头：采购入库/退货要有供应商，每张票要有仓库。返回说明（空为通过）
        /// </summary>
        private string check_PiaoInfo()
        {
            if ((_PiaoType == "采购入库" || _PiaoType == "采购退货") && (_oSupplier == null || _oSupplier.供应商ID < 1 || txt_供应商.Text == ""))
                return "请选择供应商";
            if (cb_仓库.GetInt() < 1 || txt_仓库.Text == "")
                return "请选择仓库";
            return "";
        }

        /// <summary>
        /// 检查帐：每行要有商品、数量、进价。返回"有错误行"或空
        /// </summary>
        private string check_SoldalixInfo()
        {
            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow) continue;
                if (getCellText(r.Cells["商品ID"]) == "" || getCellText(r.Cells["数量"]) == "" || getCellText(r.Cells["进价"]) == "")
                    return "有错误行";
            }
            return "";
        }

        /// <summary>
        /// 删除没有商品或数量的行，已存的帐记入 deleted_帐
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            // Walk from the last row upward so RemoveAt does not shift the rows still to be checked.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow r = dgv_Main.Rows[i];
                if (r.IsNewRow || (getCellText(r.Cells["商品ID"]) != "" && getCellText(r.Cells["数量"]) != ""))
                    continue;
                if (getCellText(r.Cells["入库帐ID"]) != "" && getCellText(r.Cells["入库帐ID"]) != "0")
                    deleted_帐.Add(getCellText(r.Cells["入库帐ID"]));
                dgv_Main.Rows.RemoveAt(i);
            }
        }

        /// <summary>
        /// 挂单：有明细时把当前单据存为草稿（未审核），成功或无可存时为 true
        /// </summary>
        private bool Do_挂单()
        {
            if (_WindowState == "查看" || dgv_Main.Rows.Count <= 1)
                return true;
            string msg = SavePiaoSoldalixData();
            if (msg != "")
            {
                MessageBox.Show(msg, _PiaoType);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 新单取下一个票号并显示，取不到时为 false
        /// </summary>
        private bool 新建显示_票号()
        {
            _oPiaoIn.票号 = Biz_Common.SelectMaxNum("入库票表", dtp_日期.Value);
            txt_票号.Text = _oPiaoIn.票号;
            return _oPiaoIn.票号 != "";
        }

        /// <summary>
        /// 选择商品按钮跟在当前行的品名格右边，只在可编辑的品名格上显示
        /// </summary>
        private void ReSet_btn_选择商品_position()
        {
            if (dgv_Main.CurrentCell == null || dgv_Main.ReadOnly || dgv_Main.CurrentCell.OwningColumn.Name != "品名")
            {
                btn_选择商品.Visible = false;
                return;
            }
            System.Drawing.Rectangle rect = dgv_Main.GetCellDisplayRectangle(dgv_Main.CurrentCell.ColumnIndex, dgv_Main.CurrentCell.RowIndex, false);
            btn_选择商品.Location = new System.Drawing.Point(dgv_Main.Left + rect.Right - btn_选择商品.Width, dgv_Main.Top + rect.Top);
            btn_选择商品.Height = rect.Height;
            btn_选择商品.Visible = true;
            btn_选择商品.BringToFront();
        }

        /// <summary>
        /// 移到同一行的下一个（step 1）或上一个（-1）可见可编辑格；toNextRow 时在行尾转到下一行
        /// </summary>
        internal static void set_移动单元格(DataGridView dgv, int step, bool toNextRow)
        {
            if (dgv.CurrentCell == null) return;
            dgv.EndEdit();
            int row = dgv.CurrentCell.RowIndex;
            int col = dgv.CurrentCell.ColumnIndex + step;
            while (col >= 0 && col < dgv.ColumnCount)
            {
                if (dgv.Columns[col].Visible && !dgv.Columns[col].ReadOnly)
                {
                    dgv.CurrentCell = dgv.Rows[row].Cells[col];
                    return;
                }
                col += step;
            }
            if (toNextRow && row + 1 < dgv.RowCount && dgv.Columns["品名"].Visible)
                dgv.CurrentCell = dgv.Rows[row + 1].Cells["品名"];
        }

        #region 窗体与票头
        private void Frm_InLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            dgv_Main.EndEdit();
        }

        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bill is no longer busy once its editor is gone.
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, 0, btn_商品菜单.Height);
        }

        private void btn_选择商品_Enter(object sender, EventArgs e)
        {
            dgv_Main.Focus();
        }

        internal static void Show_编辑控件(Control editor, Control line, bool editable)
        {
            if (!editable) return;
            editor.Location = line.Location;
            editor.Visible = true;
            editor.BringToFront();
        }

        internal static void Hide_编辑控件(Control editor, Control line)
        {
            if (editor is ComboBox && ((ComboBox)editor).DroppedDown) return;
            line.Text = editor is DevComponents.Editors.DateTimeAdv.DateTimeInput
                ? ((DevComponents.Editors.DateTimeAdv.DateTimeInput)editor).Value.ToString("yyyy年MM月dd日") : editor.Text;
            editor.Visible = false;
        }

        private void txt_仓库_MouseEnter(object sender, EventArgs e) { Show_编辑控件(cb_仓库, txt_仓库, _WindowState != "查看"); }
        private void cb_仓库_MouseLeave(object sender, EventArgs e) { Hide_编辑控件(cb_仓库, txt_仓库); }
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e) { txt_仓库.Text = cb_仓库.Text; }
        private void txt_采购员_MouseEnter(object sender, EventArgs e) { Show_编辑控件(cb_采购员, txt_采购员, _WindowState != "查看"); }
        private void cb_采购员_MouseLeave(object sender, EventArgs e) { Hide_编辑控件(cb_采购员, txt_采购员); }
        private void cb_采购员_SelectedIndexChanged(object sender, EventArgs e) { txt_采购员.Text = cb_采购员.Text; }
        private void lb_备注_MouseEnter(object sender, EventArgs e) { Show_编辑控件(cb_备注, txt_备注, _WindowState != "查看"); }
        private void cb_备注_MouseLeave(object sender, EventArgs e) { Hide_编辑控件(cb_备注, txt_备注); }
        private void cb_备注_Leave(object sender, EventArgs e) { Hide_编辑控件(cb_备注, txt_备注); }
        private void cb_备注_TextChanged(object sender, EventArgs e) { txt_备注.Text = cb_备注.Text; }
        private void dtp_日期_MouseEnter(object sender, EventArgs e) { if (_IsHave_日期修改权) Show_编辑控件(dtp_日期, txt_日期, _WindowState != "查看"); }
        private void dtp_日期_MouseLeave(object sender, EventArgs e) { Hide_编辑控件(dtp_日期, txt_日期); }
        private void lb_单据号_MouseEnter(object sender, EventArgs e) { Show_编辑控件(txt_单据号, lb_单据号, _WindowState != "查看"); }
        private void txt_单据号_MouseLeave(object sender, EventArgs e) { if (!txt_单据号.Focused) Hide_编辑控件(txt_单据号, lb_单据号); }
        private void txt_单据号_Leave(object sender, EventArgs e) { Hide_编辑控件(txt_单据号, lb_单据号); }
        private void txt_单据号_TextChanged(object sender, EventArgs e) { lb_单据号.Text = txt_单据号.Text; }
        private void txt_供应商_MouseEnter(object sender, EventArgs e) { Show_编辑控件(txt_供应商IME, txt_供应商, _WindowState != "查看"); }
        private void txt_供应商IME_MouseEnter(object sender, EventArgs e) { SetSupplierInfo(); }

        private void panel_PicTop_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the header puts every editor that is not in use back behind its line.
            foreach (Control c in new Control[] { cb_仓库, cb_采购员, dtp_日期, txt_单据号, txt_供应商IME })
                if (c.Visible && !c.Focused && !c.ContainsFocus)
                    c.Visible = false;
        }

        // Enter in a header editor moves on: warehouse -> buyer -> grid.
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) cb_采购员.Focus(); }
        private void cb_采购员_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) dgv_Main.Focus(); }
        private void txt_单据号_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) dgv_Main.Focus(); }

        private void txt_供应商IME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_供应商.PerformClick();
        }
        #endregion

        #region 表格
        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            string col = dgv_Main.Columns[e.ColumnIndex].Name;
            if (col == "数量" || col == "进价")
                r.Cells["金额"].Value = Frame.DataType.strToDecimal(getCellText(r.Cells["数量"])) * Frame.DataType.strToDecimal(getCellText(r.Cells["进价"]));
            // A stored line that was edited is written again on the next save.
            if (getCellText(r.Cells["要保存吗"]) == "√")
                r.Cells["要保存吗"].Value = "已结算";
            set_刷新合计();
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) { Check_数字单元格(dgv_Main, e); }

        /// <summary>The quantity, price and amount cells take numbers only (also Frm_InLib_INI_B's grid).</summary>
        internal static void Check_数字单元格(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            string col = dgv.Columns[e.ColumnIndex].Name;
            decimal d;
            if ((col == "数量" || col == "进价" || col == "金额" || col == "副数量") && e.FormattedValue.ToString() != ""
                && !decimal.TryParse(e.FormattedValue.ToString(), out d))
            {
                MessageBox.Show("请输入数字");
                e.Cancel = true;
            }
        }

        private void dgv_Main_CellEnter(object sender, DataGridViewCellEventArgs e) { ReSet_btn_选择商品_position(); }
        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e) { btn_选择商品.Visible = false; }
        private void dgv_Main_Scroll(object sender, ScrollEventArgs e) { ReSet_btn_选择商品_position(); }
        private void dgv_Main_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) { ReSet_btn_选择商品_position(); }
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e) { set_刷新合计(); }
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e) { if (_Is_InitOk && e.RowIndex >= 0) set_刷新合计(); }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the row first, so the goods menu acts on it.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                dgv_Main_DeleteRowForMouse(sender, e);
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Enter in the 条码 cell opens the goods picker (ProcessCmdKey); cells edit as typed.
            ReSet_btn_选择商品_position();
        }
        #endregion
    }
}
