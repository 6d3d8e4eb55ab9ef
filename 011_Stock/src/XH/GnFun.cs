using System.Windows.Forms;

namespace XH
{
    /// <summary>
    /// Grid helpers the transfer editor (Frm_ToLib_Edit) calls.
    /// </summary>
    public static class GnFun
    {
        /// <summary>
        /// Checks every line's quantity; returns what is wrong, or "" when all lines are fine.
        /// </summary>
        public static string CheckDgv(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                decimal d;
                if (!decimal.TryParse(System.Convert.ToString(row.Cells["数量"].Value), out d) || d <= 0)
                    return "第" + (row.Index + 1).ToString() + "行数量不正确";
            }
            return "";
        }

        /// <summary>A number cell's text as a number text, "0" when empty.</summary>
        public static string FormatNum(string text)
        {
            decimal d;
            return decimal.TryParse(text, out d) ? d.ToString() : "0";
        }

        /// <summary>
        /// Moves the current cell by step rows, keeping its column; edit puts the new cell in edit mode.
        /// </summary>
        public static void SelectRow(DataGridView dgv, int step, bool edit)
        {
            if (dgv.CurrentCell == null) return;
            int i = dgv.CurrentCell.RowIndex + step;
            if (i < 0 || i >= dgv.Rows.Count) return;
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[i].Cells[dgv.CurrentCell.ColumnIndex];
            if (edit) dgv.BeginEdit(true);
        }
    }
}
