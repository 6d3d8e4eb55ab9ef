/*
 * Edits a process template in a dialog with two grids, one for raw materials (原料) and one for
 * products (产品), whose columns share a name prefix followed by that suffix. Add_新行 fills new rows
 * and marks them 新增. Quantity edits on stored rows move their status from NoChange to Modify.
 * Delete clicks on stored rows record their IDs in _lst_删除明细ID for Save to delete. btn_Ok_Click
 * validates the form, calls Save, and closes with OK only when Save returns an empty string.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Column names are built as prefix plus str_原料或产品, so the argument must be exactly "原料" or
        /// "产品". Only raw-material rows get a warehouse. If oNowLib is given, its 仓库ID is used and
        /// the name is looked up. Otherwise the first warehouse from QueryAll is used.
        /// </summary>
        private void Add_新行(DataGridViewRow row, o_Goods oGoods, String str_原料或产品, o_NowLib oNowLib)
        {
            row.Cells["编号_" + str_原料或产品].Value = oGoods.商品ID;
            row.Cells["名称_" + str_原料或产品].Value = oGoods.品名;
            row.Cells["型号_" + str_原料或产品].Value = oGoods.商家编码;
            row.Cells["规格_" + str_原料或产品].Value = oGoods.规格;
            if (str_原料或产品 == "原料")
            {
                int n_仓库 = 0;
                String str_仓库 = "";
                if (oNowLib != null)
                {
                    n_仓库 = oNowLib.仓库ID;
                    int index = oNowLib.仓库ID;
                    // The ID is passed as a string. If no warehouse matches, the row keeps the ID
                    // but gets an empty name.
                    o_Lib oLib = biz_Lib.Query_oByID(index.ToString());
                    if (oLib != null)
                    {
                        str_仓库 = oLib.仓库名称;
                    }
                }
                else
                {
                    os_Lib os = biz_Lib.QueryAll();
                    if (os != null)
                    {
                        o_Lib oLib2 = os.objs[0];
                        n_仓库 = oLib2.仓库ID;
                        str_仓库 = oLib2.仓库名称;
                    }
                }
                //仓库
                row.Cells["库存_原料"].Value = n_仓库;
                row.Cells["存品_原料"].Value = str_仓库;
            }
            row.Cells["备注_" + str_原料或产品].Value = oGoods.商品备注;
            // The 新增 status lets dgv_DeleteRowForMouse drop this row without recording a detail
            // ID.
            row.Cells["状态_" + str_原料或产品].Value = "新增";
        }

        /// <summary>
        /// Compares IDs as text, so 商品ID 15 matches a cell showing "15". The method returns false
        /// and shows a message at the first match, and returns true when no row matches.
        /// </summary>
        private Boolean Check_检查是否存在商品(DevComponents.DotNetBar.Controls.DataGridViewX dgv, o_Goods oGoods, String str_原料或产品)
        {
            foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
            {
                if (dataGridViewRow.Cells["编号_" + str_原料或产品].Value.ToString() == oGoods.商品ID.ToString())
                {
                    MessageBox.Show(oGoods.品名 + "已存在！");
                    return false;
                }
            }
            return true;
        }

        private void bnt_增加产品_Click(object sender, EventArgs e)
        {
            Add_商品("产品");
        }

        /// <summary>
        /// A missing cell and a null value both become "", so status comparisons get a string
        /// instead of a null.
        /// </summary>
        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return "";
            }

            if (cell.Value == null)
            {
                return "";
            }
            return cell.Value.ToString();

        }
        /// <summary>
        /// Header events (RowIndex -1) are ignored. Edits to 类别_原料 return early, so the write to
        /// that column below raises this event again but stops there.
        /// </summary>
        private void dgv_原料_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            var name = dgv_原料.Columns[e.ColumnIndex].Name;

            if (name == "类别_原料")
            {
                return;
            }

            // A saved row whose quantity is edited is marked Modify so the new quantity is saved.
            if (name == "数量_原料" && getCellText(dgv_原料.Rows[e.RowIndex].Cells["状态_原料"]) == Biz_Operation.const_str_NoChange)
                dgv_原料.Rows[e.RowIndex].Cells["状态_原料"].Value = Biz_Operation.const_str_Modify;

            // Any edit in a row whose 类别 is "2" resets it to "1". For example, changing the
            // quantity of a category-2 row leaves it as category 1.
            if (getCellText(dgv_原料.Rows[e.RowIndex].Cells["类别_原料"]) == "2")
            {
                dgv_原料.Rows[e.RowIndex].Cells["类别_原料"].Value = "1";
            }
        }

        /// <summary>
        /// Same rules as the raw-material handler, applied to the product grid's columns.
        /// </summary>
        private void dgv_产品_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            var name = dgv_产品.Columns[e.ColumnIndex].Name;

            if (name == "类别_产品")
            {
                return;
            }

            if (name == "数量_产品" && getCellText(dgv_产品.Rows[e.RowIndex].Cells["状态_产品"]) == Biz_Operation.const_str_NoChange)
                dgv_产品.Rows[e.RowIndex].Cells["状态_产品"].Value = Biz_Operation.const_str_Modify;

            if (getCellText(dgv_产品.Rows[e.RowIndex].Cells["类别_产品"]) == "2")
            {
                dgv_产品.Rows[e.RowIndex].Cells["类别_产品"].Value = "1";
            }
        }

        private void dgv_产品_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_DeleteRowForMouse(sender, e);
        }

        /// <summary>
        /// Shared by both grids. A grid whose Name contains 原料 uses that suffix, and any other grid
        /// is treated as the product grid. It acts only on clicks in the 删除_ column of a data row.
        /// </summary>
        private void dgv_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
            string str;
            if (dataGridViewX.Name.Contains("原料"))
                str = "原料";
            else
                str = "产品";
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dataGridViewX.Columns[e.ColumnIndex].Name != "删除_" + str)
                return;
            // Rows added in this dialog are marked 新增 and can always be removed; other rows are
            // removed only when their 单据 cell is empty, and that removal sets _bl_删除 and leaves
            // the stored line for Save to delete.
            if (dataGridViewX.Rows[e.RowIndex].Cells["状态_" + str].Value.ToString() == "新增")
            {
                dataGridViewX.Rows.RemoveAt(e.RowIndex);
            }
            else if (String.IsNullOrEmpty(dataGridViewX.Rows[e.RowIndex].Cells["单据_" + str].Value.ToString()))
            {
                // The row's Tag carries the stored detail ID. It is cast to int and recorded
                // before RemoveAt, because the row is gone afterwards.
                _lst_删除明细ID.Add((int)dataGridViewX.Rows[e.RowIndex].Tag);
                dataGridViewX.Rows.RemoveAt(e.RowIndex);
                _bl_删除 = true;
            }
            else
            {
                MessageBox.Show("请选择要删除的数据！");
            }
        }

        /// <summary>
        /// The message is shown first. The current cell is then cleared to "" and focus returns to
        /// the grid so editing can continue.
        /// </summary>
        private void dgv_原料_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("无效的单元格值！");
            var valStr = dgv_原料.CurrentCell;
            if (valStr == null)
            {
                dgv_原料.Focus();
            }
            else
            {
                valStr.Value = "";
                dgv_原料.Focus();
            }
        }

        /// <summary>
        /// Mirrors the raw-material error handler for the product grid.
        /// </summary>
        private void dgv_产品_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("无效的单元格值！");
            var valStr = dgv_产品.CurrentCell;
            if (valStr == null)
            {
                dgv_产品.Focus();
            }
            else
            {
                valStr.Value = "";
                dgv_产品.Focus();
            }
        }

        /// <summary>
        /// Checks run in order: name, at least one row in each grid, then quantities. The first
        /// failure stops the chain and leaves the dialog open. The empty branches rely on Check_数量
        /// returning false to stop.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str;
            if (txt_工艺名称.Text == "")
            {
                MessageBox.Show("请输入工艺名称！");
                txt_工艺名称.Focus();
            }
            else if (dgv_原料.Rows.Count < 1)
            {
                MessageBox.Show("至少要有一种原料！");
                btn_增加原料.Focus();
            }
            else if (dgv_产品.Rows.Count < 1)
            {
                MessageBox.Show("至少要有一种产品！");
                bnt_增加产品.Focus();
            }
            else if (!Check_数量(dgv_原料, "原料"))
            {
            }
            else if (!Check_数量(dgv_产品, "产品"))
            {
            }
            else
            {
                str = Save();
                // Save signals failure by returning a non-empty message, which is shown here while
                // the dialog stays open.
                if (str != "")
                {
                    MessageBox.Show(str, "保存失败！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
