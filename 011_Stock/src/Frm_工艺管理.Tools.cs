/*
 * Handlers for copy-adding a template and for the query, batch-delete and sort events. Copy-adding
 * reads the selected ID from whichever grid is showing and checks it with biz_Gongyi.Query_oByID.
 * It then opens FrmD_工艺模板编辑 in "复制新增" mode, and on OK refreshes only the grid the ID came from.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // isMain records the source grid so the matching refresh runs after the dialog.
            bool isMain = true;
            string 工艺ID = "";
            // A visible panel_down makes dgv_双窗口 the source, read from its "Id" column; otherwise
            // dgv_main's "编号" column is used.
            if (panel_down.Visible)
            {
                isMain = false;
                if (dgv_双窗口.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                工艺ID = dgv_双窗口.Rows[dgv_双窗口.CurrentRow.Index].Cells["Id"].Value.ToString();
            }
            else
            {
                if (dgv_main.Rows.Count < 1)
                {
                    return;
                }
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
                工艺ID = dgv_main.Rows[dgv_main.CurrentRow.Index].Cells["编号"].Value.ToString();
            }
            // A blank or whitespace-only ID returns silently before any lookup.
            if (工艺ID.Trim() == "")
            {
                return;
            }
            Parameters.o_Gongyi gongyi = Parameters.biz_Gongyi.Query_oByID(工艺ID);
            // The dialog opens only if a record exists; otherwise an information box is shown.
            if (gongyi == null)
            {
                MyMessageBox.ShowInformation("没有工艺数据");
                return;
            }
            FrmD_工艺模板编辑 frmD_工艺模板编辑 = new FrmD_工艺模板编辑();
            frmD_工艺模板编辑._str_新增或修改 = "复制新增";
            frmD_工艺模板编辑._Int_工艺ID = int.Parse(工艺ID);

            // Cancelling leaves both grids unrefreshed.
            if (frmD_工艺模板编辑.ShowDialog() == DialogResult.OK)
            {
                if (isMain)
                {
                    refreshDgv_工艺模板();
                }
                else
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }
        }
        private void btn_模板查询_Click(object sender, EventArgs e)
        {
            refreshDgv_工艺模板();
        }
        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the button, so both paths run the same query.
                btn_模板查询.PerformClick();
            }
        }
        private void chk_批量删除_CheckedChanged(object sender, EventArgs e)
        {
            Control_按钮();
        }
        private void dgv_加工记录_Sorted(object sender, EventArgs e)
        {
            // Background colours are reapplied after each re-sort.
            set_加工记录_背景色();
        }
    }
}
