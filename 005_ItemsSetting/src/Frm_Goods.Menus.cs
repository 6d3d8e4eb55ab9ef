/*
 * Context-menu and toolbar handlers for the goods grid. The bulk actions (category, warning floor,
 * barcodes, points amount) each collect the 商品ID of every row in dgv_Main, not only the selected
 * rows. They then pass the new value to biz_Goods or to a dialog, and call RefreshData when they
 * succeed. The filter menu items store their choice in _enum_特定商品类型, set the caption of btn_特定商品
 * and reload. Every path that changes data or the filter ends in RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;
using ItemsSetting;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        /// <summary>
        /// On a right-click, makes the clicked cell the current cell before the context menu shows.
        /// Any exception from the grid lookup is swallowed.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks report index -1, so row and column headers are ignored here.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                try
                {
                    if (dgv_Main[e.ColumnIndex, e.RowIndex].Visible && e.Button == MouseButtons.Right)
                    {
                        dgv_Main.CurrentCell = dgv_Main[e.ColumnIndex, e.RowIndex];
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void 设定商品分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With an empty grid the handler returns before any dialog opens.
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            FrmD_SelectGoodsType o = new FrmD_SelectGoodsType();
            o._CheckBoxes = false;
            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            o_GoodsType _商品分类 = o._oGoodsType;
            // Each o_Goods carries only its 商品ID and the chosen 分类编号. All rows go to biz_Goods in
            // a single call.
            List<o_Goods> obj = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Goods _oGoods = new o_Goods();
                // Values are read from the 商品ID column by name, so the grid must contain a column
                // with that name.
                _oGoods.商品ID = Convert.ToInt32((dgv_Main.Rows[i].Cells["商品ID"].Value).ToString());
                _oGoods.分类编号 = _商品分类.分类编号;
                obj.Add(_oGoods);
            }
            bool result = biz_Goods.modify分类编码By商品ID(obj);
            if (result)
            {
                RefreshData();
            }
            else
            {
                MessageBoxEx.Show("修改分类失败！");
            }
        }

        private void 设置预警下限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }
            FrmD_Input预警下限 o = new FrmD_Input预警下限();
            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // As with the category, the warning floor from the dialog is applied to every listed
            // row in one modify call.
            List<o_Goods> obj = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                o_Goods _oGoods = new o_Goods();
                _oGoods.商品ID = Convert.ToInt32((dgv_Main.Rows[i].Cells["商品ID"].Value).ToString());
                _oGoods.预警下限 = o._deci_预警下限;
                obj.Add(_oGoods);
            }
            bool result = biz_Goods.modify预警下限By商品ID(obj);
            if (result)
            {
                RefreshData();
            }
            else
            {
                MessageBoxEx.Show("设置预警下限失败!");
            }
        }

        private void 批量条码生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no empty-grid check here, so the dialog can receive an empty list.
            List<o_Goods> list_Goods = new List<o_Goods>();
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                o_Goods _oGoods = new o_Goods();
                _oGoods.商品ID = Convert.ToInt32((dgv_Main.Rows[i].Cells["商品ID"].Value).ToString());
                _oGoods.条码 = (dgv_Main.Rows[i].Cells["条码"].Value).ToString();
                list_Goods.Add(_oGoods);
            }

            FrmD_Goods条码批量生成 o = new FrmD_Goods条码批量生成();
            // The dialog receives only the ID and the barcode of each listed row.
            o.list_goods = list_Goods;
            if (o.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        private void 设置积分金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            Frm_InputDialog o = new Frm_InputDialog();
            o.CaptionText = "积分金额";
            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The dialog's text is parsed as a decimal. The check below rejects zero and
            // negatives, e.g. "0" or "-3".
            decimal _deci_金额 = Convert.ToDecimal(o.returnText);
            if (_deci_金额<=0)
            {
                MessageBoxEx.Show("积分金额必须大于0！");
                return;
            }
      
            string[] arr = new string[7];
            o_Goods _oGoods = null;
            int _商品ID = 0;
 
            // Unlike the batch setters above, each goods record is loaded from storage, changed
            // and saved one at a time.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Convert.ToInt32 turns a null cell value into 0, so such rows are skipped by the
                // check below.
                _商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (_商品ID < 1)
                {
                    continue;
                }
                 // The full record is loaded so that Modify saves it with only the 积分金额 field
                 // named.
                 _oGoods= biz_Goods.Query_oByID(_商品ID.ToString());
                 if (_oGoods == null)
                {
                        continue;
                }           
                _oGoods.积分金额 = _deci_金额;
                bool result = biz_Goods.Modify(_oGoods,"积分金额");
                if (result)
                {
                    continue;
                }
                // Builds a message such as "12>name>spec 设置积分金额失败，积分金额：5". It then stops at the
                // first failure, so rows before it keep the new amount and later rows are left
                // unchanged, with no refresh.
                arr[0] = _oGoods.商品ID.ToString();
                arr[1] = ">";  
                arr[2] = _oGoods.品名;
                arr[3] = ">";
                arr[4] = _oGoods.规格;
                arr[5] = " 设置积分金额失败，积分金额："; 
                arr[6] = _deci_金额.ToString();
                MessageBoxEx.Show(string.Concat(arr));
                return;
            }
            RefreshData();
        }

        #region 特定商品按钮事件

        /// <summary>
        /// 特定商品按钮事件
        /// </summary>
        private void btn_特定商品_Click(object sender, EventArgs e)
        {
            // An empty Point opens the menu at the button's top-left corner, dropping toward the
            // left.
            Menu_特定商品.Show(btn_特定商品, new Point(), ToolStripDropDownDirection.Left);
        }

        private void toolStripMenuItem_全部商品_Click(object sender, EventArgs e)
        {
            // Each filter item sets the filter and the button caption together, so the caption
            // always names the active filter, and then reloads.
            _enum_特定商品类型 = enum_特定商品.全部;
            btn_特定商品.Text = "全部商品";
            RefreshData();
        }
        private void toolStripMenuItem_特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.特价;
            btn_特定商品.Text = "<特价商品>";
            RefreshData();
        }
        private void toolStripMenuItem_非特价商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非特价;
            btn_特定商品.Text = "<非特价商品>";
            RefreshData();
        }

        private void toolStripMenuItem_停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.停用;
            btn_特定商品.Text = "<停用商品>";
            RefreshData();
        }

        private void toolStripMenuItem_非停用商品_Click(object sender, EventArgs e)
        {
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "<非停用商品>";
            RefreshData();
        }

        #endregion

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The quantity display type takes effect only through this reload.
            RefreshData();
        }
    }
}
