/*
 * Event handlers for a process-template management form that act on whichever grid is showing.
 * When panel_down is visible they read the dual-window grid dgv_双窗口, whose id column is "Id";
 * otherwise they read dgv_main, whose id column is "编号". Add and edit open FrmD_工艺模板编辑 in a mode
 * given by a string, then refresh the grid matching the layout. Deletion goes through Delete_工艺,
 * which removes detail rows and the template in one transaction. Processing opens FrmD_加工 for the
 * selected id, and printing copies one grid row into a DataTable for Frm_PrintBase.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using Frame.Database;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 新增模板按钮
        /// </summary>
        private void btn_新增模板_Click(object sender, EventArgs e)
        {
            // bl is true when the single main grid is showing; it picks which refresh runs after
            // the dialog returns OK.
            bool bl = true;
            if (panel_down.Visible)
            {
                bl = false;
            }
            FrmD_工艺模板编辑 frm = new FrmD_工艺模板编辑();
            // The string "新增" puts the edit dialog in create mode; the edit handler passes "修改"
            // plus an id instead.
            frm._str_新增或修改 = "新增";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (bl)
                {
                    refreshDgv_工艺模板();
                }
                else
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }
        }
        /// <summary>
        /// 修改模板按钮
        /// </summary>
        private void btn_修改模板_Click(object sender, EventArgs e)
        {
            // Unlike bl in the other handlers, flag is true for the main grid and false for the
            // dual-window grid.
            bool flag = false;
            string _int_工艺ID;
            // The id is read as text and converted with Convert.ToInt32 further down, so a
            // non-numeric cell throws FormatException.
            if (panel_down.Visible)
            {
                if (dgv_双窗口.CurrentRow == null) return;
                _int_工艺ID = dgv_双窗口.CurrentRow.Cells["Id"].Value.ToString();
            }
            else
            {
                flag = true;
                if (dgv_main.CurrentRow == null) return;
                _int_工艺ID = dgv_main.CurrentRow.Cells["编号"].Value.ToString();
            }
            FrmD_工艺模板编辑 frm = new FrmD_工艺模板编辑();
            frm._Int_工艺ID = Convert.ToInt32(_int_工艺ID);
            frm._str_新增或修改 = "修改";
            // The grid is also refreshed when the dialog reports a deletion, even if it did not
            // close with OK, so a removed template is not left on screen.
            if (frm.ShowDialog() == DialogResult.OK || frm._bl_删除)
            {
                if (flag)
                {
                    refreshDgv_工艺模板();
                }
                else
                {
                    refreshDgv_工艺模板_双窗口();
                }
            }
        }
        /// <summary>
        /// 删除模板按钮
        /// </summary>
        private void bnt_删除模板_Click(object sender, EventArgs e)
        {
            bool bl = true;
            string _工艺ID;
            string _备注;
            if (panel_down.Visible)
            {
                bl = false;
            }
            _工艺ID = "";
            #region
            // Without a current row the handler does nothing, even in batch mode.
            if (bl)
            {
                if (dgv_main.CurrentRow == null) return;
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null) return;
            }
            #endregion
            // Batch mode asks for one confirmation and then deletes each selected row in its own
            // transaction, so rows deleted before a later failure stay deleted.
            if (chk_批量删除.Checked)
            {
                if (MessageBox.Show("删除此工艺？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                string _错误信息 = "";
                int i = 0;
                while (i < dgv_main.RowCount)
                {
                    if (dgv_main.Rows[i].Selected)
                    {
                        if (bl)
                        {
                            _工艺ID = dgv_main.Rows[i].Cells["编号"].Value.ToString();
                        }
                        else
                        {
                            _工艺ID = dgv_双窗口.Rows[i].Cells["Id"].Value.ToString();
                        }
                        _备注 = Delete_工艺(_工艺ID);
                        // Each failure appends a line of the form "<编号> 删除失败：<reason>"; two
                        // failures therefore show as two lines in one message box.
                        if (_备注 != "")
                        {
                            string[] usednum = new string[5];
                            usednum[0] = _错误信息;
                            usednum[1] = dgv_main.Rows[i].Cells["编号"].Value.ToString();
                            usednum[2] = " 删除失败：";
                            usednum[3] = _备注;
                            usednum[4] = "\r\n";
                            _错误信息 = string.Concat(usednum);
                        }
                    }
                    i++;
                }
                // Any failure returns before "删除完成" and the refresh, so rows that were deleted
                // stay visible until the grid is next refreshed.
                if (_错误信息 != "")
                {
                    MessageBox.Show(_错误信息);
                    return;
                }
            }
            else
            {
                if (bl)
                {
                    _工艺ID = dgv_main.CurrentRow.Cells["编号"].Value.ToString();
                }
                else
                {
                    _工艺ID = dgv_双窗口.CurrentRow.Cells["Id"].Value.ToString();
                }
                if (MessageBox.Show("删除此工艺？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                _备注 = Delete_工艺(_工艺ID);
                if (_备注 != "")
                {
                    MessageBox.Show(_备注);
                    return;
                }
            }
            MessageBox.Show("删除完成");
            if (bl)
            {
                refreshDgv_工艺模板();
            }
            else
            {
                refreshDgv_工艺模板_双窗口();
            }

        }
        /// <summary>
        /// 删除工艺及与工艺相关的信息
        /// </summary>
        private string Delete_工艺(string _工艺ID)
        {
            // Detail rows go first and the template row second, both inside one transaction. A
            // false result from either throws and reaches RollBack, so neither deletion is kept.
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (!new db_GongYi_Detail().DeleteBy工艺ID(_工艺ID))
                {
                    throw new Exception("工艺明细表删除失败");
                }
                if (!biz_Gongyi.Delete(_工艺ID))
                {
                    throw new Exception("删除失败");
                }
                base_db.dbFunction.Commit();
                // An empty string means success; callers test the result against "" and otherwise
                // show it as the error text.
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 按钮_加工
        /// </summary>
        private void btn_加工_Click(object sender, EventArgs e)
        {
            string _int_工艺ID;
            #region
            // The current row passes a permission check before the processing dialog opens.
            if (panel_down.Visible)
            {
                if (dgv_双窗口.CurrentRow == null) return;
                // A flag value containing "3" blocks processing; both grids keep it in "功能标识查询".
                if (Convert.ToString(dgv_双窗口.CurrentRow.Cells["功能标识查询"].Value).Contains("3"))
                {
                    MessageBox.Show("无权限，请联系主管");
                    return;
                }
                refreshDgv_工艺模板();
                _int_工艺ID = dgv_双窗口.CurrentRow.Cells["Id"].Value.ToString();
            }
            else
            {
                if (dgv_main.CurrentRow == null) return;
                if (Convert.ToString(dgv_main.CurrentRow.Cells["功能标识查询"].Value).Contains("3"))
                {
                    MessageBox.Show("无权限，请联系主管");
                    return;
                }
                _int_工艺ID = dgv_main.CurrentRow.Cells["编号"].Value.ToString();
            }
            #endregion
            FrmD_加工 frm = new FrmD_加工();
            frm._int_工艺ID = Convert.ToInt32(_int_工艺ID);
            // ShowDialog opens the processing dialog modally, and its result is not checked.
            frm.ShowDialog();
        }
        /// <summary>
        /// 按钮_打印
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            bool bl = true;
            int index = 0;
            DataTable data;
            DataRow dataRow;
            if (panel_down.Visible)
            {
                bl = false;
            }
            #region
            // Printing returns at once when the active grid has no rows.
            if (bl)
            {
                if (dgv_main.Rows.Count < 1) return;
                index = dgv_main.CurrentRow.Index;
            }
            else
            {
                if (dgv_双窗口.Rows.Count < 1) return;
                index = dgv_双窗口.CurrentRow.Index;
            }
            #endregion
            data = new DataTable();
            #region
            // Each dgv_main header text becomes a string column name, so for example the header
            // "编号" becomes the column "编号".
            foreach (DataGridViewColumn item in dgv_main.Columns)
            {
                data.Columns.Add(new DataColumn(item.HeaderText, System.Type.GetType("System.String")));
            }
            #endregion
            #region
            dataRow = data.NewRow();
            #endregion
            int i = 0;
            while (i < dgv_main.Columns.Count)
            {
                // Each cell is stored as text through ToString; a numeric cell holding 5 becomes
                // "5" in the report row.
                dataRow[dgv_main.Columns[i].HeaderText] =  dgv_main.Rows[index].Cells[i].Value.ToString();
                i++;
            }
            data.Rows.Add(dataRow);
            // The report gets a table holding a single row, and _IsShowButton is set before the
            // dialog is shown.
            Frm_PrintBase frm_ = new Frm_PrintBase("工艺打印", "", printType.查看打印);
            frm_._SetReportDataTable(data);
            frm_._IsShowButton = true;
            frm_.ShowDialog();
        }
    }
}
