/*
 * Handles the goods grid of the new-goods stock-in form. Double-clicking an empty 分类编号 cell copies
 * the nearest category from above. An Excel import adds one grid row per imported record and then
 * checks every grid row against the goods table. Menu handlers fill a chosen category over a range
 * of rows, or view or edit a row's 序列号. The right mouse-down handler moves the current cell first,
 * because the menu handlers work on dgv_Main.CurrentRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using System.Data.OleDb;
using DevComponents.DotNetBar;

using Frame;
using Common;
using Parameters;


namespace Stock
{
    /// <summary>
    /// 新商品进货单录入
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {

        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //向上查找的行序号
            int rowIndex;

            //找到的有编码的行序号
            int lastIndex;

            //要复制的编码和类型
            string str编码;
            string str类型;

            // Row 0 is skipped because no row above it could supply a category.
            if (e.RowIndex < 1)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (this.dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }
            if (this.dgv_Main.Columns[e.ColumnIndex].Name != "分类编号")
            {
                return;
            }

            //当前行已有编码的不处理
            if (this.dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value != null)
            {
                if (this.dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value.ToString() != "")
                {
                    return;
                }
            }

            str编码 = "";
            str类型 = "";
            lastIndex = 0;

            //向上找到第一个有编码的行
            for (rowIndex = e.RowIndex; rowIndex >= 0; rowIndex--)
            {
                if (this.dgv_Main.Rows[rowIndex].Cells["分类编号"].Value == null)
                {
                    continue;
                }
                if (this.dgv_Main.Rows[rowIndex].Cells["分类编号"].Value.ToString() == "")
                {
                    continue;
                }
                break;
            }
            if (rowIndex < 0)
            {
                return;
            }

            str编码 = this.dgv_Main.Rows[rowIndex].Cells["分类编号"].Value.ToString();
            // The 分类 name is taken from the same row as the code, so each filled row gets a
            // matching pair.
            str类型 = this.dgv_Main.Rows[rowIndex].Cells["分类"].Value.ToString();
            lastIndex = rowIndex;

            if (e.RowIndex <= lastIndex)
            {
                return;
            }

            //把找到的编码和类型填到中间各行
            for (rowIndex = e.RowIndex; rowIndex > lastIndex; rowIndex--)
            {
                this.dgv_Main.Rows[rowIndex].Cells["分类编号"].Value = str编码;
                this.dgv_Main.Rows[rowIndex].Cells["分类"].Value = str类型;
            }
            return;
        }

        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            //Excel列名作为Key，db列名作为Value，例如{'商品名称','商品名称'},{'商品编码','商品编码'}
            Dictionary<string, string> dic_类型对照;

            //选择文件的窗口
            Frm_LoadExcel_新商品入库 f = new Frm_LoadExcel_新商品入库();

            int i商品;
            int i门店;
            int ii;

            // The dialog gets the form's initialisation mode before it opens. Its _oSoldalixInNews
            // array is read only after it closes, and a null or empty array ends the import with
            // no changes.
            f._enum_库存初始化方式 = _enum_库存初始化方式;
            f.ShowDialog();

            if (f._oSoldalixInNews == null)
            {
                return;
            }
            if (f._oSoldalixInNews.Length < 1)
            {
                return;
            }

            // The lookup maps each goods-type 名称 to its 分类编号 and is passed with every imported
            // record. Dictionary.Add throws if two types share the same 名称.
            dic_类型对照 = new Dictionary<string, string>();

            //商品类型列表
            os_GoodsType os_类型 = biz_GoodsType.QueryAll();

            //要导入的商品列表
            o_GoodsType[] os_商品 = os_类型.objs;

            //先组成列名
            for (i商品 = 0; i商品 < os_商品.Length; i商品++)
            {
                o_GoodsType o_商品 = os_商品[i商品];
                dic_类型对照.Add(o_商品.名称, o_商品.分类编号);
            }

            //要导入的门店列表
            o_Soldalix_InNew[] os_门店 = f._oSoldalixInNews;

            //对每张单
            for (i门店 = 0; i门店 < os_门店.Length; i门店++)
            {
                o_Soldalix_InNew o_门店 = os_门店[i门店];

                // Each imported record is added as its own grid row, in the order the dialog
                // returned them.
                Add_新增一行商品(o_门店, dic_类型对照);
            }

            //商品表的字段结构视图
            DataSet ds_商品 = new db_Goods().SelectAll();

            // This pass covers every data row in the grid, not just the ones imported now. Each
            // row is checked against the first table of the goods query. If the query returns
            // null, this pass is skipped and the totals are still refreshed.
            if (ds_商品 != null)
            {
                //商品表的表结构，此处为了获取列名
                DataTable dt_商品 = ds_商品.Tables[0];

                //现存商品信息到窗口
                for (ii = 0; ii < this.dgv_Main.Rows.Count; ii++)
                {
                    if (this.dgv_Main.Rows[ii].IsNewRow)
                    {
                        continue;
                    }
                    Get_已存在商品(this.dgv_Main.Rows[ii], dt_商品);
                }
            }

            //重新计算数值
            set_刷新合计();
            return;
        }

        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }
            // The menu is placed above the button with its right edge lined up to the button's
            // right edge. For example, a 150-wide menu over an 80-wide button is shifted left by
            // 70.
            contextMenuStrip_设置序列号.Show(btn_商品菜单, -(contextMenuStrip_设置序列号.Width - btn_商品菜单.Width), -contextMenuStrip_设置序列号.Height);
            return;
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // These are the same checks the button makes. They also stop the menu when it is
            // opened any other way without a current data row.
            if (dgv_Main.RowCount < 1)
            {
                e.Cancel = true;
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }
            return;
        }

        private void 填充分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //所选择的位置
            int index;
            //是否覆盖已有分类
            bool bo_覆盖;

            //选择框
            FrmD_InLib_EditNew_选择分类 f = new FrmD_InLib_EditNew_选择分类();
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            o_GoodsType new分类 = f.goodsType;

            //先确定一个要填充的范围
            int minIndex = 0;
            int maxIndex = 0;
            bo_覆盖 = false;

            // The option picked in the dialog sets the row range and overwrite mode. The first
            // option covers all rows and overwrites. The second covers all rows but keeps existing
            // values. The third runs from the top down to the current row, and the fourth from the
            // current row down to the end. If no option matches, the range stays at row 0 only,
            // without overwrite.
            if (f.str_可填充商品 == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2414))
            {
                minIndex = 0;
                maxIndex = this.dgv_Main.Rows.Count - 1;
                bo_覆盖 = true;
            }
            if (f.str_可填充商品 == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2448))
            {
                minIndex = 0;
                maxIndex = this.dgv_Main.Rows.Count - 1;
                bo_覆盖 = false;
            }
            if (f.str_可填充商品 == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2692))
            {
                minIndex = 0;
                maxIndex = this.dgv_Main.CurrentRow.Index;
                bo_覆盖 = false;
            }
            if (f.str_可填充商品 == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2708))
            {
                minIndex = this.dgv_Main.CurrentRow.Index;
                maxIndex = this.dgv_Main.Rows.Count - 1;
                bo_覆盖 = false;
            }

            for (index = minIndex; index <= maxIndex; index++)
            {
                if (this.dgv_Main.Rows[index].IsNewRow)
                {
                    continue;
                }
                // Rows whose 商品ID is above zero are never changed. A null ID converts to 0, so
                // rows without an ID are still filled.
                if (Convert.ToInt32(this.dgv_Main.Rows[index].Cells["商品ID"].Value) > 0)
                {
                    continue;
                }

                //不覆盖时只填充分类为空的行
                if (!bo_覆盖)
                {
                    if (this.dgv_Main.Rows[index].Cells["分类"].Value != null)
                    {
                        if (this.dgv_Main.Rows[index].Cells["分类"].Value.ToString() != "")
                        {
                            continue;
                        }
                    }
                }
                // The name and the code are written together so the two columns stay in step.
                this.dgv_Main.Rows[index].Cells["分类"].Value = new分类.名称;
                this.dgv_Main.Rows[index].Cells["分类编号"].Value = new分类.分类编号;
            }
            return;
        }

        //设置Serial
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            //修改序列号
            string oldSerial;

            //序列号窗口
            FrmD_SelectSerial f;

            //查看序列号
            FrmD_QuerySerial f查询;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // Convert.ToString turns a null 序列号 cell into an empty string before it is handed to
            // either dialog.
            int i商品ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);

            //加载的序列号
            oldSerial = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);

            // In the 查看 state the serials are only shown, and the grid is never written.
            if (_WindowState == "查看")
            {
                f查询 = new FrmD_QuerySerial();
                f查询._str_序列号 = oldSerial;
                f查询.ShowDialog();
                return;
            }

            //处理序列号，包括填入，赋初试值等操作
            f = new FrmD_SelectSerial();
            f._str_序列号s = oldSerial;
            if (f.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //更新dgv中序列号的值
            dgv_Main.CurrentRow.Cells["序列号"].Value = f._str_序列号s;
            return;
        }

        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // The current cell moves only if the right-clicked cell is already part of the
                // selection, so the multi-cell selection stays intact. A click on a row header has
                // ColumnIndex -1, which the indexer rejects. The empty catch absorbs that, so
                // nothing happens.
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

            }
            catch (Exception)
            {

            }
            return;
        }

    }
}
