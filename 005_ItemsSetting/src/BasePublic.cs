using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>Grid helper the supplier list calls after a save.</summary>
    internal static class BasePublic
    {
        /// <summary>Makes the first row whose cell in column holds value the current, selected row.</summary>
        internal static void DgvLocateRow(DataGridView dgv, string column, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Cells[column].Value != null && row.Cells[column].Value.ToString() == value)
                {
                    dgv.CurrentCell = row.Cells[column];
                    row.Selected = true;
                    return;
                }
            }
        }
    }
}
