/*
 * Tracks unsaved edits in two grids, the main commission grid dgv_Main and the salesman grid
 * dgv_业务员, and handles loading, saving and sorting for them. Each row has a marker cell: "-1"
 * means unchanged and "*" means edited. A form-level flag (bl_是否修改 or bl_修改业务员提成) records that at
 * least one row was edited. The salesman search loads employees into the grid with change tracking
 * switched off. The save button then writes back only the rows marked "*" through biz_Employee and
 * resets their markers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Common;
using Parameters;

using RightManage;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_提成设置 :Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows (index -1) are ignored. Edits to the marker column return at once,
            // because writing "*" below raises this event again. Only rows whose marker reads
            // exactly "-1" are flagged, so a row is marked once and rows with an empty marker are
            // never flagged.
            if (e.RowIndex < 0) return;
            string columnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (columnName == "修改标记") return;
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["修改标记"]) != "-1") return;

            dgv_Main.Rows[e.RowIndex].Cells["修改标记"].Value = "*";
            bl_是否修改 = true;
        }

        /// <summary>
        /// 获取cell点中的文本
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getCellText(DataGridViewCell cell)
        {
            // A null cell or a null value both give "", so callers can compare text without
            // checking for null.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }

        private void chk_仅显示设置商品_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is reloaded first, and then sorting of the editable columns follows the
            // checkbox.
            refresh_Dgv();
            setDgv_是否允许排序(chk_仅显示设置商品.Checked);
        }

        //大类被点击
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh_Dgv();
        }
        /// <summary>
        /// 查询业务员的提成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询业务员_Click(object sender, EventArgs e)
        {
            // Rows.Clear below discards pending edits, so the user is offered a save first.
            // Choosing Cancel drops the dirty flag without saving.
            if (bl_修改业务员提成)
            {
                if (MessageBox.Show("业务员提成已修改，是否保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    btn_保存业务员提成.PerformClick();
                }
                else
                {
                    bl_修改业务员提成 = false;
                }
            }

            // The handler is detached while rows are filled, so Rows.Add and the cell assignments
            // do not mark every loaded row as edited. It is reattached after the loop.
            dgv_业务员.CellValueChanged -= new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);

            // Starting with "1=1" lets the optional name clause always be appended with " and".
            // Single quotes in the name are doubled for the SQL literal.
            string where = "1=1";
            if (txt_姓名.Text != "")
            {
                where = where + " and 姓名 like '%" + txt_姓名.Text.Trim().Replace("'", "''") + "%'";
            }

            DataSet dataSet = new db_Employee().SelectByCond("where " + where);

            dgv_业务员.Rows.Clear();

            if (dataSet == null)
            {
                // A null result leaves the grid empty and clears the count text.
                txt_业务员合计.Text = "";
            }
            else
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    dgv_业务员.Rows.Add();
                    DataGridViewRow row = dgv_业务员.Rows[dgv_业务员.RowCount - 1];
                    row.Cells["员工ID"].Value = dataSet.Tables[0].Rows[i]["员工ID"];
                    row.Cells["姓名"].Value = dataSet.Tables[0].Rows[i]["姓名"];
                    row.Cells["员工ID"].Value = dataSet.Tables[0].Rows[i]["员工ID"];
                    row.Cells["职务"].Value = dataSet.Tables[0].Rows[i]["职务"];
                    row.Cells["提成比例"].Value = dataSet.Tables[0].Rows[i]["提成比例"];
                    // Loaded rows start as unchanged, which allows the CellValueChanged handler to
                    // flag them later.
                    row.Cells["业务员修改标记"].Value = "-1";
                }
                // For example, three matching employees give "查询数量为：3人".
                txt_业务员合计.Text = "查询数量为：" + dataSet.Tables[0].Rows.Count.ToString() + "人";
            }

            dgv_业务员.CellValueChanged += new DataGridViewCellEventHandler(dgv_业务员_CellValueChanged);
        }

        /// <summary>
        /// 业务员提成发生变化是调用此事件进行修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_业务员_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string columnName = dgv_业务员.Columns[e.ColumnIndex].Name;
            if (columnName == "业务员修改标记") return;
            if (getCellText(dgv_业务员.Rows[e.RowIndex].Cells["业务员修改标记"]) != "-1") return;

            dgv_业务员.Rows[e.RowIndex].Cells["业务员修改标记"].Value = "*";
            bl_修改业务员提成 = true;
        }

        private void dgv_业务员_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the cell cannot accept, such as non-numeric text in a numeric column, is
            // logged. The editor text is cleared and the edit is cancelled, so the cell keeps its
            // previous value.
            SaveLog.Write_App("提成设置数据有误");
            if (dgv_业务员.EditingControl != null)
            {
                dgv_业务员.EditingControl.Text = "";
            }
            dgv_业务员.CancelEdit();
        }


        private void btn_保存业务员提成_Click(object sender, EventArgs e)
        {
            if (dgv_业务员.Rows.Count < 1) return;

            string error = "";
            o_Employee employee = null;

            foreach (DataGridViewRow row in dgv_业务员.Rows)
            {
                // Rows still marked "-1" were not edited and are skipped.
                if (row.Cells["业务员修改标记"].Value.ToString() == "-1") continue;

                // The employee is reloaded by ID, and only the 提成比例 field is updated and passed to
                // Modify.
                employee = biz_Employee.Query_oByID(row.Cells["员工ID"].Value.ToString());

                if (employee == null)
                {
                    error = error + row.Cells["姓名"].Value.ToString() + "不存在\n";
                }
                else
                {
                    //修改提成
                    employee.提成比例 = Convert.ToDecimal(row.Cells["提成比例"].Value);
                    if (!biz_Employee.Modify(employee, "提成比例"))
                    {
                        error = error + "*" + row.Cells["姓名"].Value.ToString() + "的提成修改失败\n";
                    }
                }

                // The marker is reset whether the save succeeded or failed, so a failed row is not
                // retried unless it is edited again.
                row.Cells["业务员修改标记"].Value = "-1";
            }

            // Errors are only written to the log and are not shown. The success message appears
            // only when the dirty flag was set and no error was collected.
            if (bl_修改业务员提成)
            {
                if (error == "")
                {
                    MessageBox.Show("修改提成成功！");
                }
                else
                {
                    SaveLog.Write_App(error);
                }
            }
            else
            {
                MessageBox.Show("提成没有修改");
            }

            bl_修改业务员提成 = false;
        }

        /// <summary>
        /// 设置是否允许排序
        /// </summary>
        /// <param name="is_允许排列用户录入值"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setDgv_是否允许排序(bool is_允许排列用户录入值)
        {
            // Sorting of the commission and marker columns is allowed only when the caller passes
            // true, which is the checked state of 仅显示设置商品.
            if (is_允许排列用户录入值 == true)
            {
                dgv_Main.Columns["提成"].SortMode = DataGridViewColumnSortMode.Automatic;
                dgv_Main.Columns["一级提成"].SortMode=DataGridViewColumnSortMode.Automatic;
                dgv_Main.Columns["修改标记"].SortMode = DataGridViewColumnSortMode.Automatic;
            }
            else
            {
                dgv_Main.Columns["提成"].SortMode=DataGridViewColumnSortMode.NotSortable;
                dgv_Main.Columns["一级提成"].SortMode=DataGridViewColumnSortMode.NotSortable;
                dgv_Main.Columns["修改标记"].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
