/*
 * Handles UI events for a loss and overflow query form. It strips spaces from two detail filter
 * boxes as they change, opens a serial number dialog for the selected row of the all-details grid,
 * forwards query events to refresh routines, and shows the serial button only on the detail tab.
 */
using System;
using Frame;
using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_报损报溢查询 : FrmBaseFrame
    {
        #region..........事件

        private void txt_品名_明细_TextChanged(object sender, EventArgs e)
        {
            string trimmed = txt_品名_明细.Text.TrimStart();
            if (trimmed != txt_品名_明细.Text)
            {
                // Moves the caret back by the number of spaces removed. For example, with "  ab"
                // and the caret at 4, two spaces are removed and the caret becomes 2. Math.Max
                // keeps it at 0 or above when the caret sat inside the removed spaces.
                int caret = Math.Max(0, txt_品名_明细.SelectionStart - (txt_品名_明细.Text.Length - trimmed.Length));
                txt_品名_明细.Text = trimmed;
                txt_品名_明细.SelectionStart = caret;
            }
        }

        private void txt_输入码_明细_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text raises this handler again. The second pass already sees trimmed text,
            // so the assignment changes nothing and the loop stops.
            txt_输入码_明细.Text = txt_输入码_明细.Text.Trim();
        }
        
        private void btn_查询_单_Click(object sender, EventArgs e)
        {
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no serial number to show.
            if (dgv_全部明细.CurrentRow == null || dgv_全部明细.Rows.Count < 1)
            {
                return;
            }

            Common.FrmD_QuerySerial frmProductSerialQuery = new Common.FrmD_QuerySerial();
            // Passes the current row's serial number cell to the dialog before it opens modally.
            frmProductSerialQuery._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();
            frmProductSerialQuery.ShowDialog();
        }

        #endregion

        private void Query_票_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void Query_全部明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void tab_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The serial button applies only to the detail grid.
            this.btn_序列号.Visible = (tab_Main.SelectedTab == tp_明细);
        }
    }
}
