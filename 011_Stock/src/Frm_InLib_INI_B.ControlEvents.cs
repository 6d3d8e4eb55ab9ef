using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// The opening-stock window's header and grid handlers that its designer wires. The header
    /// editors come up over their lines as in Frm_InLib_Edit; an edited stored line is marked
    /// "原处updata" so the next save writes it again.
    /// </summary>
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        private void Frm_InLib_INI_B_FormClosing(object sender, FormClosingEventArgs e) { dgv_Main.EndEdit(); }

        private void Frm_InLib_INI_B_FormClosed(object sender, FormClosedEventArgs e)
        {
            Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            contextMenuStrip_商品菜单.Show(btn_商品菜单, 0, btn_商品菜单.Height);
        }

        private bool Editable { get { return _WindowState != "查看"; } }
        private void txt_仓库_MouseEnter(object sender, EventArgs e) { Frm_InLib_Edit.Show_编辑控件(cb_仓库, txt_仓库, Editable); }
        private void cb_仓库_MouseLeave(object sender, EventArgs e) { Frm_InLib_Edit.Hide_编辑控件(cb_仓库, txt_仓库); }
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e) { txt_仓库.Text = cb_仓库.Text; }
        private void cb_仓库_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) dgv_Main.Focus(); }
        private void lb_备注_MouseEnter(object sender, EventArgs e) { Frm_InLib_Edit.Show_编辑控件(cb_备注, txt_备注, Editable); }
        private void cb_备注_MouseLeave(object sender, EventArgs e) { Frm_InLib_Edit.Hide_编辑控件(cb_备注, txt_备注); }
        private void cb_备注_Leave(object sender, EventArgs e) { Frm_InLib_Edit.Hide_编辑控件(cb_备注, txt_备注); }
        private void cb_备注_TextChanged(object sender, EventArgs e) { txt_备注.Text = cb_备注.Text; }
        private void dtp_日期_MouseEnter(object sender, EventArgs e) { Frm_InLib_Edit.Show_编辑控件(dtp_日期, txt_日期, Editable && _IsHave_日期修改权); }
        private void dtp_日期_MouseLeave(object sender, EventArgs e) { Frm_InLib_Edit.Hide_编辑控件(dtp_日期, txt_日期); }
        private void lb_单据号_MouseEnter(object sender, EventArgs e) { Frm_InLib_Edit.Show_编辑控件(txt_单据号, lb_单据号, Editable); }
        private void txt_单据号_MouseLeave(object sender, EventArgs e) { if (!txt_单据号.Focused) Frm_InLib_Edit.Hide_编辑控件(txt_单据号, lb_单据号); }
        private void txt_单据号_Leave(object sender, EventArgs e) { Frm_InLib_Edit.Hide_编辑控件(txt_单据号, lb_单据号); }
        private void txt_单据号_TextChanged(object sender, EventArgs e) { lb_单据号.Text = txt_单据号.Text; }
        private void txt_单据号_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) dgv_Main.Focus(); }

        private void dgv_Main_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow r = dgv_Main.Rows[e.RowIndex];
            string col = dgv_Main.Columns[e.ColumnIndex].Name;
            if (col == "数量" || col == "进价")
                r.Cells["金额"].Value = Frame.DataType.strToDecimal(getCellText(r.Cells["数量"])) * Frame.DataType.strToDecimal(getCellText(r.Cells["进价"]));
            if (getCellText(r.Cells["空白"]) == "已审核")
                r.Cells["空白"].Value = "原处updata";
            set_刷新合计();
        }

        private void dgv_Main_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) { Frm_InLib_Edit.Check_数字单元格(dgv_Main, e); }

        private void dgv_Main_CellLeave(object sender, DataGridViewCellEventArgs e) { dgv_Main.EndEdit(); }
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e) { set_刷新合计(); }
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e) { if (_Is_InitOk && e.RowIndex >= 0) set_刷新合计(); }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { }
    }
}
