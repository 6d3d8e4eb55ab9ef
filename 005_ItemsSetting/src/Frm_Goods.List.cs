/*
 * Shows goods in a grid, filtered by the chosen category node, the name, pinyin-code and barcode
 * boxes, a special-goods mode and an extra query condition. RefreshData builds one where clause
 * from all of these and rebinds the grid. Text and combo handlers call it on each change; the
 * combo handlers wait for isloaded. Dragging a row onto a category node moves that goods item to
 * the category after an optional confirmation, then reloads and restores the selection. Create_价签表
 * only builds the empty column layout of a price-tag table.
 */
using System;
using System.Windows.Forms;
using Parameters;
using System.Data;
using RightManage;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {

        #region 成員函數

        private void RefreshData()
        {
            // Starting with "1=1" lets every later condition be appended with a leading " and",
            // whichever of them apply.
            string where = @" where 1=1";
            o_GoodsType goodsType;

            // Only a node below the root with a tag filters by category, so selecting the root
            // (level 0) lists goods of all categories.
            if (GoodsTypeTree.SelectedNode != null
                && GoodsTypeTree.SelectedNode.Level > 0
                && GoodsTypeTree.SelectedNode.Tag != null)
            {
                goodsType = (o_GoodsType)GoodsTypeTree.SelectedNode.Tag;

                if (GoodsTypeTree.SelectedNode.Level > 0)
                {
                    where = where + string.Format(@" and 分类编号 like '{0}%'"
                        , goodsType.分类编号);
                }
            }

            string key = @"";
            if (cb_数量显示类型.SelectedItem == ci_前100名)
            {
                key = @"Goods_Top100";
            }
            
            if (cb_数量显示类型.SelectedItem == ci_前1000名)
            {
                key = @"Goods_Top1000";
            }

            // The name and barcode match anywhere in the value, while the pinyin code below
            // matches only as a prefix; doubling single quotes keeps typed text inside the SQL
            // string literal.
            if (txt_品名.Text.Trim() != @"")
            {
                where = where + string.Format(@" and 品名 like '%{0}%'"
                    , txt_品名.Text.Trim().Replace("'", "''"));
            }

            if (txt_拼音码.Text.Trim() != @"")
            {
                where =  where + string.Format(@" and 拼音码 like '{0}%'"
                    , txt_拼音码.Text.Trim().Replace("'", "''"));

            }

            if (txt_条码.Text.Trim() != @"")
            {
                where = where + string.Format(@" and 条码 like '%{0}%'"
                       , txt_条码.Text.Trim().Replace("'", "''"));
            }

            // Enum values not listed here add no condition.
            switch (_enum_特定商品类型)
            {
                case enum_特定商品.非停用:
                    where = where + @" and 已停用 = 0";
                    break;
                case enum_特定商品.特价:
                    where = where + @" and 是否特价商品 = 1";
                    break;
                case enum_特定商品.停用:
                    where = where + @" and 已停用 = 1";
                    break;
                case enum_特定商品.非特价:
                    where = where + @" and 是否特价商品 = 0";
                    break;
            }

            // The extra query condition is appended only when it is non-empty, so the clause never
            // ends with a dangling " and".
            if (Query_商品.getWhere() != @"")
            {
                where = where + @" and " + Query_商品.getWhere();
            }

            where = where + @" order by 商品ID";

            // The ordering is appended after all conditions so it stays the final part of the
            // clause.
            db_Goods dbGoods = new db_Goods();
            DataSet dataset = dbGoods.Query_支持分类名称(where);
            // An empty result takes the else branch, which clears the grid, the picture panel and
            // the total instead of binding an empty table.
            if (dataset != null && dataset.Tables != null && dataset.Tables[0].Rows.Count > 0)
            {
                dgv_Main.DataSource = dataset.Tables[0];
                txt_合计.Text = ("共：" + dataset.Tables[0].Rows.Count.ToString());
                // Moves the current cell to the row whose 商品ID equals _商品ID; resetting it to 0
                // right after makes that reselection apply to this refresh only.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                    if (Convert.ToString(row.Cells["商品ID"].Value) == _商品ID.ToString())
                        dgv_Main.CurrentCell = row.Cells["品名"];
                _商品ID = 0;
            }
            else
            {
                dgv_Main.DataSource = null;
                if (_FrmD_商品图片.Visible)
                {
                    _FrmD_商品图片.Show_图片(@"");
                }
                txt_合计.Text = @"";
            }
            
            // The sort state of the tool button is re-applied after every rebind, including the
            // empty case.
            dgvToolButton1.RefreshSort_dgv();
        }

        #endregion

        #region dgv
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
        #endregion

        #region CellMouseMove
        private void dgv_Main_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Dragging starts on a mouse move with the left button held; RowIndex -1 is the
                // header row, which is skipped.
                if (e.Clicks < 2)
                {
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex > -1)
                    {
                        this.dgv_Main.DoDragDrop(dgv_Main.Rows[e.RowIndex],
                         System.Windows.Forms.DragDropEffects.Move);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }

        }
        #endregion

        #region DragEnter
        private void dgv_Main_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }

        private void GoodsTypeTree_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        #endregion

        #region DragDrop

        /// <summary>
        /// The dropped data is not read; the goods item is taken from the grid's current row, which
        /// the drag started from.
        /// </summary>
        private void GoodsTypeTree_DragDrop(object sender, DragEventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            o_Goods goods = biz_Goods.Query_oByID(dgv_Main.CurrentRow.Cells[@"商品ID"].Value.ToString());
            if (goods == null)
            {
                return;
            }

            // Drop coordinates are in screen space and must be converted to tree client space
            // before finding the node under the cursor.
            System.Drawing.Point nodelocation = GoodsTypeTree.PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode m_draggednode = (TreeNode)GoodsTypeTree.GetNodeAt(nodelocation.X, nodelocation.Y);


            if (m_draggednode== null)
                return;

            if (m_draggednode.Tag == null)
                return;

            o_GoodsType goodsType = (o_GoodsType)(m_draggednode.Tag);
            if (goodsType == null)
            {
                return;
            }

            // Level 0 is the root, which is not a real category and cannot receive goods.
            if (m_draggednode.Level < 1)
            {
                return;
            }

            if (goods.分类编号 == goodsType.分类编号)
            {
                MessageBoxEx.Show(@"该商品已在分类" + goodsType.名称 + @"中");
                return;
            }

            // When _NoTip is set, the move happens without asking.
            if (!_NoTip)
            {
                string barcode = dgv_Main.CurrentRow.Cells[@"条码"].Value == null
                    ? @""
                    : dgv_Main.CurrentRow.Cells[@"条码"].Value.ToString();
                string tipText = string.Concat(new string[]
                {
                    @"即将设置", goods.品名, @"【", barcode, @"】商品所在的分类为", goodsType.名称, @",确定吗？"
                });
                if (Frame.MyMessageBox.ShowInformation(tipText) == DialogResult.Cancel)
                {
                    return;
                }
            }

            goods.分类编号 = goodsType.分类编号;
            // Only the 分类编号 field is written; on failure the list is left unrefreshed.
            if (!biz_Goods.Modify(goods, @"分类编号"))
            {
                MessageBoxEx.Show(@"商品分类更新失败", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The row index is saved before refreshing because the moved item may drop out of the
            // filtered list.
            _selectionIdx = dgv_Main.SelectedCells[0].RowIndex;
            //刷新列表
            RefreshData();
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            // Clamping keeps the index valid when the list shrank, for example saved index 5 with
            // 5 remaining rows selects index 4.
            _selectionIdx = Math.Min(_selectionIdx, dgv_Main.Rows.Count - 1);
            dgv_Main.Rows[_selectionIdx].Selected = true;
            dgv_Main.CurrentCell = dgv_Main.Rows[_selectionIdx].Cells[@"品名"];
        }
        #endregion

        #region event function
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txt_品名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void cb_是否特价_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isloaded keeps combo changes made during form setup from querying before loading
            // ends.
            if (isloaded)
            {
                RefreshData();
            }
        }

        private void cb_是否停用_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(isloaded)
                RefreshData();
        }

        private void txt_条码_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }


        #endregion

        #region 導入功能
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 frm_LoadExcel_商品资料 = new Frm_LoadExcel_商品资料();
            if (frm_LoadExcel_商品资料.ShowDialog() == DialogResult.OK)
            {
                // The tree is reloaded before the list so that the category filter uses the
                // imported categories.
                GoodsTypeTree.Refresh_Tree();
                RefreshData(); //再更新一次，避免分類被刪除後，還是停留在同分類
            }
        }
        #endregion

        #region 标价打印设置
        /// <summary>
        /// 建立ＤａｔａＴａｂｌｅ　的内容
        /// </summary>
        /// <returns></returns>
        private DataTable Create_价签表()
        {
            // Every column except 售价 uses the default string type; 售价 is typed decimal so prices
            // keep numeric values.
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add(@"Goods_ID");
            dataTable.Columns.Add(@"Goods_品名");
            dataTable.Columns.Add(@"Goods_产地");
            dataTable.Columns.Add(@"Goods_规格");
            dataTable.Columns.Add(@"Goods_售价", Type.GetType(@"System.Decimal"));
            dataTable.Columns.Add(@"Goods_单位");
            dataTable.Columns.Add(@"Goods_等级");
            dataTable.Columns.Add(@"Goods_物价员");
            dataTable.Columns.Add(@"Goods_条码");
            dataTable.Columns.Add(@"标价纸张");
            dataTable.Columns.Add(@"打印字数");
            dataTable.Columns.Add(@"出处");

            return dataTable;

        }


        #endregion
    }
}
