using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>
    /// Grid behaviour Frm_售价管理 switches on at load: a double-click on a column header widens
    /// that column to its contents (all rows when the flag is true, the shown rows otherwise).
    /// </summary>
    internal static class DgvExtensions
    {
        internal static void 双击列名自动扩充列宽(this DataGridView dgv, bool is全部行)
        {
            dgv.ColumnHeaderMouseDoubleClick += (s, e) =>
                dgv.AutoResizeColumn(e.ColumnIndex, is全部行 ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.DisplayedCells);
        }
    }
}
