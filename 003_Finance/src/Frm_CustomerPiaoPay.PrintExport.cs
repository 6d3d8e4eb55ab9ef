/*
 * Handles the sales-bill detail, print and Excel-export actions for the grid dgv_Main, and each
 * does nothing when the grid is empty. The detail button reads the ID from the first selected row,
 * while print and export get it from GetSelectPiaoID and treat a blank ID as an unsaved bill.
 * Export loads the bill's rows through db_YingSF_rec, binds them to dgv_明细Excel and writes that
 * grid to the chosen file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame;
using RightManage;

namespace Finance {
    public partial class Frm_CustomerPiaoPay : Frame.FrmBaseSizeFrame {
        private void btn_销售明细_Click(object sender, EventArgs e) {
            string str票ID="";
            if (dgv_Main.Rows.Count < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            // Only the first selected row is used, so any other selected rows are ignored.
            str票ID = dgv_Main.SelectedRows[0].Cells["PK_销售票ID"].Value.ToString();
           
            FrmD_YingSF_PiaoDetail frm明细 = new FrmD_YingSF_PiaoDetail();
            frm明细._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.销售票;
            frm明细._票ID = str票ID;
            if (frm明细.ShowFrame() == null)
            {
                return;
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Going through PerformClick makes a double-click open the same detail form, with the
            // same row checks, as the button.
            btn_销售明细.PerformClick();
        }

        private void btn_销售明细菜单_Click(object sender, EventArgs e)
        {
            // Point (0,0) with BelowLeft anchors the menu at the button's top-left corner.
            menu_明细菜单.Show(btn_销售明细菜单, new System.Drawing.Point(0, 0), ToolStripDropDownDirection.BelowLeft);
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;

            string str票ID = GetSelectPiaoID();
            if (str票ID.Trim() == "") {
                MessageBoxEx.Show("请先保存票据");
                return;
            }
            Print_SellPiao.V_Print(str票ID);
        }

        private void 导出明细ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
                return;
            string selectRec_PK_票ID = GetSelectPiaoID();
            if (selectRec_PK_票ID.Trim() == "") {
                MessageBoxEx.Show(BasicSetupMessage.PleaseSaveBeforeEx);
                return;
            }
            DataSet ds = new db_YingSF_rec().V_GetHaveShuiDataSet(selectRec_PK_票ID);
            // A null or empty result clears dgv_明细Excel so an earlier bill's rows don't stay
            // bound, and the save dialog never opens.
            if (ds == null) {
                dgv_明细Excel.DataSource = null;
                return;
            }
            if (ds.Tables[0].Rows.Count <= 0) {
                dgv_明细Excel.DataSource = null;
                return;
            }

            string sheetName = "";
            SaveFileDialog sd = saveFileDialog;
            if (sd.ShowDialog() == DialogResult.Cancel) return;
            // Binding happens only after a file is chosen, so cancelling leaves the grid as it
            // was.
            dgv_明细Excel.DataSource = ds.Tables[0];
            sheetName = "送货单";
            bool isOk = ExportExcel.V_DataGridView2Excel(dgv_明细Excel, sd.FileName, sheetName, "");
            if (!isOk) {
                MessageBoxEx.Show("导出失败");
                return;
            }
            MessageBoxEx.Show(BasicSetupMessage.SaveSucEx);

        }
    }
}
