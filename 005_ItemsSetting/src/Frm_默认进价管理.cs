/*
 * Lists goods from VIEW_商品资料, filtered by a category tree, name, pinyin code, barcode and
 * special-price flag, and writes edited 默认进价 values back one goods record at a time through
 * biz_Goods. Editing 默认进价 stamps the row's 是否修改 cell with "修改". isDgv_数据修改了 looks for that stamp,
 * and the query, save and closing paths use it to offer or require a save. After saving, the bound
 * table is cleared before re-querying, so the reload does not prompt again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        public Frm_默认进价管理()
        {
            InitializeComponent();
        }
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {
            // "固定" drops grid columns "1" to "3", "随机" drops column "4", and any other scheme
            // keeps all four.
            if (Frame.global_Set.is_售价方案 == "固定")
            {
                dgv_售价.Columns.Remove("1");
                dgv_售价.Columns.Remove("2");
                dgv_售价.Columns.Remove("3");
            }
            if (Frame.global_Set.is_售价方案 == "随机")
            {
                dgv_售价.Columns.Remove("4");
            }

            // "全部" matches neither the "是" nor the "否" branch of the query, so no special-price
            // filter is applied.
            cb_是否特价.Text = "全部";
            Tree_售价.Refresh_Tree();
            btn_查询售价.PerformClick();
        }

        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            txt_品名.Focus();
        }

        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OK saves before the window closes; Cancel leaves the close going ahead without
            // saving.
            if ((isDgv_数据修改了()) && (MessageBox.Show("数据已作修改,是否保存?", "", MessageBoxButtons.OKCancel) == DialogResult.OK))
            {
                btn_保存售价.PerformClick();
            }
        }

        #region  检查是否DGV 的记录是否修改过

        private bool isDgv_数据修改了()
        {
            // With no table loaded, including right after a save, no change is reported even if
            // rows still show "修改".
            if ((_dt_售价 == null)) { return false; }
            bool x = false;
            foreach (DataGridViewRow dgv_row in dgv_售价.Rows)
            {
                // Expects every row to carry a non-null 是否修改 value; the first flagged row is
                // enough to report a change.
                if (dgv_row.Cells["是否修改"].Value.ToString() == "修改")
                {
                    x = true;
                    break;
                }
            }
            return false || x;
        }

        #endregion


        #region  回车键效果
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int currentIndex = dgv_售价.CurrentCell.ColumnIndex;
                // Enter advances one column unless the cell is in one of the last two columns;
                // with 10 columns, indexes 8 and 9 stay put. Setting Handled stops the grid's
                // default move to the next row.
                if (currentIndex >= dgv_售价.Columns.Count - 2) { return; }
                currentIndex++;
                dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[currentIndex];
                e.Handled = true;
            }
        }


        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询售价.PerformClick();
        }
        #endregion

        
        #region "查询数据"
        private void btn_查询售价_Click(object sender, EventArgs e)
        {
            // Pending edits are offered for saving first, because the reload below replaces the
            // grid's data.
            if ((isDgv_数据修改了()) && (MessageBox.Show("数据已作修改,是否保存?", "", MessageBoxButtons.OKCancel) == DialogResult.OK))
            {
                btn_保存售价.PerformClick();
            }

            // "1=1" lets every filter below be appended uniformly with " and ...".
            string sql = "select * from VIEW_商品资料 where 1=1";
            // The root node, an untagged node, or a category whose ID is 0 or less adds no
            // category filter.
            if ((Tree_售价.SelectedNode != null) && (Tree_售价.SelectedNode.Level != 0) && (Tree_售价.SelectedNode.Tag != null))
            {
                var goods_type = (Parameters.o_GoodsType)Tree_售价.SelectedNode.Tag;
                if (goods_type.分类ID > 0)
                {
                    // Single quotes are doubled so a value like O'Neil stays inside the SQL
                    // literal.
                    sql = sql + " and 分类='" + goods_type.名称.Replace("'", "''") + "'";
                }
            }
            if (txt_品名.Text.Trim() != "")
            {
                // Name and pinyin code match as substrings; the barcode must match exactly.
                sql = sql + " and 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_拼音码.Text.Trim() != "")
            {
                sql = sql + " and 拼音码 like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_条码.Text.Trim() != "")
            {
                sql = sql + " and 条码 = '" + txt_条码.Text.Trim().Replace("'", "''") + "'";
            }
            if (this.cb_是否特价.Text == "是")
            {
                sql = sql + " and 是否特价商品=1";
            }
            if (this.cb_是否特价.Text == "否")
            {
                sql = sql + " and 是否特价商品=0";
            }
            sql = sql + " order by 商品ID";
 
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            // A null result clears the grid and the total instead of binding.
            if (ds != null) { _dt_售价 = ds.Tables[0]; }
            else { _dt_售价 = null; }
            if (_dt_售价 == null)
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
                return;
            }
            dgv_售价.DataSource = _dt_售价;
            // The figure shown is the row count, not a sum of prices.
            txt_合计售价.Text = "合计：" + _dt_售价.Rows.Count.ToString();
        }
        #endregion




        #region"保存数据"
        /// <summary>
        /// Only rows whose 是否修改 cell reads "修改" are written back, each goods item loaded and
        /// updated on its own, so one failed update sounds an alert and the loop moves on to the
        /// next row.
        /// </summary>
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            Parameters.o_Goods o_Goods;
            if (dgv_售价.Rows.Count <1)
            {
                return;
            }
            // With nothing flagged, a notice is shown and nothing is written.
            if (isDgv_数据修改了() == false) { 
                MessageBox.Show("商品资料有变动请保存据到商品资料!", "提示");
                return; 
            }

            foreach (DataGridViewRow row in dgv_售价.Rows)
            {
                if (row.Cells["是否修改"].Value.ToString() != "修改") { continue; }
                // IDs are parsed as 16-bit integers, and rows with an ID below 1 are skipped.
                int _商品ID = Convert.ToInt16(row.Cells["商品ID"].Value.ToString());
                if (_商品ID < 1) { continue; }
                o_Goods = Parameters.biz_Goods.Query_oByID(_商品ID.ToString());
                // Goods no longer found by ID are skipped silently.
                if (o_Goods == null) { continue; }
                o_Goods.默认进价 = Convert.ToDecimal(row.Cells["默认进价"].Value);
                
                // A failed update reports that goods ID, and the loop continues with the remaining
                // rows.
                if (!Parameters.biz_Goods.Modify(o_Goods, "默认进价"))
                {
                    MessageBox.Show("保存失败:" + _商品ID.ToString());
                }
            }
            MessageBox.Show("保存成功!");
            // Clearing the table makes the following query skip its unsaved-changes prompt.
            _dt_售价 = null;
            btn_查询售价.PerformClick();
        }

        #endregion

        private void dgv_售价_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // On a type mismatch, the editor text is emptied and focus returns to the grid, so the
            // user can retype the value.
            MessageBox.Show("错误输入数据类型！");
            if (dgv_售价.EditingControl != null)
            {
                dgv_售价.EditingControl.Text = "";
            }
            dgv_售价.Focus();
        }

        #region  方向键效果
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion


        /// <summary>
        /// Only edits to the 默认进价 column flag a row as changed; edits in other columns are never
        /// saved by this window.
        /// </summary>
        private void dgv_售价_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the 默认进价 column flag a row for saving; edits in other columns are
            // never saved.
            if (dgv_售价.Columns[e.ColumnIndex].Name == "默认进价")
            {
                dgv_售价.Rows[e.RowIndex].Cells["是否修改"].Value = "修改";
            }
        }

        #region"选择记录数是否为0"
        private bool is选择记录()
        {
            foreach (DataGridViewRow row in dgv_售价.Rows)
            {
                // A row counts as selected when its 选择 value is non-null and not "0"; the first
                // such row returns true.
                if (row.Cells["选择"].Value == null) { continue; }
                if (row.Cells["选择"].Value.ToString() == "0") { continue; }
                return true;
            }
            return false ;
        }
        #endregion
    }
}
