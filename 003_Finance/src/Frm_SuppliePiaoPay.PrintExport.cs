/*
 * Handles a context menu over the payment grid: printing the selected record, exporting that
 * record's detail rows to Excel, and opening the detail drop-down from a button. Print and export
 * both work on the ID from GetSelectPiaoID, and export stages its rows in the dgv_明细Excel grid so
 * that grid's exportToExcel can write the file.
 */
namespace Finance
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using Parameters;
    using Common;
    using Frame;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class Frm_SuppliePiaoPay : Frame.FrmBaseSizeFrame
    {
        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently, before any ID is looked up or message shown.
            if (dgv_PayFor.RowCount < 1)
            {
                return;
            }

            string i = GetSelectPiaoID();

            // A whitespace-only ID counts as no selection.
            if (i.Trim() != "")
            {
                Frame.Print.PrintPiao(i);
            }
            else
            {
                Message("[提示信息]");
            }
        }
        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_PayFor.RowCount < 1)
            {
                return;
            }
            string id = GetSelectPiaoID();
            if (id.Trim() == "")
            {
                Message("无可导出明细信息！");
                return;
            }
            DataSet dt = new Parameters.db_YingSF_rec().GetDateSetBySourceID(id);
            // A null result, or a first table with no columns, clears the staging grid and stops
            // before the save dialog appears.
            if (dt == null || dt.Tables[0].Columns.Count <= 0)
            {
                dgv_明细Excel.DataSource = null;
                return;
            }
            DialogResult result = saveFileDialog.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                // Binding waits until a path is confirmed, and it must come before exportToExcel,
                // which reads from this grid.
                dgv_明细Excel.DataSource = dt.Tables[0];
                string selectPath = saveFileDialog.FileName;
                string sheetName = "Sheet1";
                bool saveResult = dgv_明细Excel.exportToExcel(selectPath, sheetName, "");
                if (saveResult)
                {
                    Message("[提示信息]");
                }
                else
                {
                    Message("[提示信息]");
                }
            }
        }
        //菜单-销售明细
        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // new Point() is (0,0), so the menu anchors at the button's top-left corner and opens
            // below and to the left.
            menu_明细菜单.Show(btn_销售明细菜单, new System.Drawing.Point(), ToolStripDropDownDirection.BelowLeft);
        }
    }
}
