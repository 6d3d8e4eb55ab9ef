/*
 * A Windows Forms screen for finding products and editing their sale prices in a grid. Loading
 * sets which price columns show from the global price-scheme flag, refreshes the category tree and
 * runs a query through the query button. The query builds a SQL filter from the selected category,
 * name, pinyin code, barcode and special-price choice, then binds the result table to the grid.
 * Saving walks the rows whose 是否修改 cell reads "1", loads each product by ID, copies eight price
 * fields onto it, writes it back and then re-queries. The same flag drives the unsaved-data prompt
 * before a re-query and on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_售价管理 : FrmBaseFrame
    {

        //定义属性处理相关业务 
        DataTable _dt_售价;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_价格设定;
        private System.Windows.Forms.Label lb_剂型;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private Frame.TextBoxLine txt_合计售价;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_售价;
        private Common.GoodsTree Tree_售价;
        private DevComponents.DotNetBar.ButtonX btn_查询售价;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否特价;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_品名;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_拼音码;
        private Frame.TextNumBox txt_条码;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_保存售价;
        private DevComponents.DotNetBar.ButtonX btn_特价方式设置;
        private Frame.Check_All chk_选中;
        private DevComponents.DotNetBar.ButtonX btn_批量调整价格;
        private DevComponents.DotNetBar.ButtonX btn_批量调整折扣;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否修改;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Frm_售价管理()
        {
            InitializeComponent();
            FrmBaseFrame.ZoomInit(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_售价管理_Load(object sender, EventArgs e)
        {

            dgv_售价.双击列名自动扩充列宽(false);

            // The two checks compare against the exact strings "False" and "True", so any other
            // value leaves every price column visible. A column hidden here is also appended to
            // the tool button's NoShowColumns list.
            if (Frame.global_Set.is_售价方案 == "False")
            {
                dgv_售价.Columns["参考售价1"].Visible = false;
                dgv_售价.Columns["参考售价2"].Visible = false;
                dgv_售价.Columns["参考售价3"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",参考售价1,参考售价2,参考售价3";
            }

            if (Frame.global_Set.is_售价方案 == "True")
            {
                dgv_售价.Columns["折扣"].Visible = false;
                dgvToolButton3.NoShowColumns = dgvToolButton3.NoShowColumns + ",折扣";
            }

            // "全部商品" matches neither special-price branch in the query, so the first query adds no
            // special-price condition.
            cb_是否特价.Text = "全部商品";

            Tree_售价.Refresh_Tree();

            // Loading reuses the query handler. _dt_售价 is still null at this point, so no
            // unsaved-data prompt appears.
            btn_查询售价.PerformClick();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_售价管理_Shown(object sender, EventArgs e)
        {
            this.txt_品名.Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Frm_售价管理_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Neither answer cancels the close. OK only runs the save before the form closes.
            if (!isDgv_数据修改了())
            {
                return;
            }

            if (MessageBox.Show("数据没有保存,是否要保存数据", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                btn_保存售价.PerformClick();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool isDgv_数据修改了()
        {

            // Every row is scanned without stopping early. The result is true if any row's 是否修改
            // cell reads "1".
            bool isUpadte = false;
            if (_dt_售价 == null)
            {
                return false;
            }

            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                if (item.Cells["是否修改"].Value.ToString() == "1")
                {
                    isUpadte = true;
                }
            }

            return isUpadte;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dgv_售价_KeyDown(object sender, KeyEventArgs e)
        {
            int iColumnIndex;

            if (e.KeyCode == Keys.Return)
            {
                iColumnIndex = dgv_售价.CurrentCell.ColumnIndex;
                // Enter moves one cell right, but only while the current index is below Count - 2.
                // With 21 columns, Enter at index 18 moves to 19. At index 19 the key is left
                // unhandled and keeps its default behaviour.
                if (iColumnIndex < (dgv_售价.Columns.Count - 2))
                {
                    iColumnIndex++;
                    dgv_售价.CurrentCell = dgv_售价.CurrentRow.Cells[iColumnIndex];
                    e.Handled = true;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Tree_售价_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Picking a category re-queries at once, and this includes the unsaved-data prompt.
            btn_查询售价.PerformClick();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_查询售价_Click(object sender, EventArgs e)
        {
            string sql;
            Parameters.o_GoodsType goodsType;
            DataSet ds;

            // The grid is rebound below to a new table. Answering Cancel drops any pending edits,
            // and OK saves them first.
            if (isDgv_数据修改了())
            {
                if (MessageBox.Show("数据没有保存,是否要保存数据", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    btn_保存售价.PerformClick();
                }
            }

            // WHERE 1=1 lets each optional filter below be appended the same way, starting with
            // AND.
            sql = " SELECT * FROM  VIEW_商品资料 WHERE 1=1 ";

            // The root node (level 0), no selection, or a node without a Tag adds no category
            // filter.
            if (Tree_售价.SelectedNode != null && Tree_售价.SelectedNode.Level != 0 && Tree_售价.SelectedNode.Tag != null)
            {
                goodsType = (Parameters.o_GoodsType)Tree_售价.SelectedNode.Tag;

                // Only categories with a positive id filter. The category's name is matched as a
                // substring of 分类, so a name contained in another category's name also matches.
                if (Convert.ToInt32(goodsType.分类ID) > 0)
                {
                    sql += " AND 分类 like '%" + goodsType.名称 + "%'";
                }
            }

            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so that a quote typed into the box stays inside the
                // SQL string literal.
                sql += " AND 品名 like '%" + txt_品名.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_拼音码.Text.Trim() != "")
            {
                sql += " AND 拼音码  like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            if (txt_条码.Text.Trim() != "")
            {
                sql += " AND 条码 like '%" + txt_条码.Text.Replace("'", "''") + "%'";
            }

            if (this.cb_是否特价.Text.ToString() == "特价商品")
            {
                sql += "AND 是否特价商品 = 1";
            }

            if (this.cb_是否特价.Text.ToString() == "非特价商品")
            {
                sql += "AND 是否特价商品 = 0";
            }

            sql += " order by 分类 ";

            // A null DataSet is handled below by clearing both the grid and the total label.
            ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

            if (ds == null)
            {
                _dt_售价 = null;
            }
            else
            {
                _dt_售价 = ds.Tables[0];
            }

            if (_dt_售价 != null)
            {
                dgv_售价.DataSource = _dt_售价;
                // The label shows the row count. For example, 35 rows gives "商品总数:35".
                txt_合计售价.Text = "商品总数:" + _dt_售价.Rows.Count.ToString();
            }
            else
            {
                dgv_售价.DataSource = null;
                txt_合计售价.Text = "";
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_保存售价_Click(object sender, EventArgs e)
        {
            // An empty grid saves nothing, and a grid with no flagged rows only shows a notice.
            if (dgv_售价.Rows.Count < 1)
            {
                return;
            }

            if (!isDgv_数据修改了())
            {
                MessageBox.Show("数据并没有修改", "提示");
                return;
            }

            Parameters.o_Goods goods;

            foreach (DataGridViewRow item in dgv_售价.Rows)
            {
                int goodsId;

                // Rows are picked by the 是否修改 flag, not by the 选择 checkbox column.
                if (!(item.Cells["是否修改"].Value.ToString() == "1"))
                {
                    continue;
                }

                // IDs below 1 and IDs for which no product is returned are skipped without a
                // message.
                goodsId = Convert.ToInt32(item.Cells["商品ID"].Value);

                if (goodsId < 1)
                {
                    continue;
                }

                // Grid values are copied onto the object returned for this ID. Fields the grid
                // does not edit are left as that object holds them.
                goods = Parameters.biz_Goods.Query_oByID(goodsId.ToString());

                if (goods == null)
                {
                    continue;
                }

                goods.零售价 = Convert.ToDecimal(item.Cells["售价"].Value);
                // The three reference prices and the discount are written even when the
                // price-scheme setting hides those columns.
                goods.参考售价 = Convert.ToDecimal(item.Cells["参考售价1"].Value);
                goods.参考价2 = Convert.ToDecimal(item.Cells["参考售价2"].Value);
                goods.参考价3 = Convert.ToDecimal(item.Cells["参考售价3"].Value);
                goods.普通限价 = Convert.ToDecimal(item.Cells["普通限价"].Value);
                goods.最低限价 = Convert.ToDecimal(item.Cells["最低限价"].Value);
                goods.特价 = Convert.ToDecimal(item.Cells["商品特价"].Value);
                goods.商品折扣 = Convert.ToDecimal(item.Cells["折扣"].Value);

                if (Parameters.biz_Goods.Modify(goods))
                {
                    continue;
                }

                // A failed write reports its product ID and the loop goes on with the remaining
                // rows. The final success message is still shown afterwards.
                MessageBox.Show("售价保存失败,商品ID:" + goodsId.ToString());
            }
            MessageBox.Show("数据保存成功");
            // Clearing the table first makes the re-query's unsaved check return false, so the
            // user is not prompted again before the grid reloads.
            _dt_售价 = null;

            btn_查询售价.PerformClick();
        }
    }
}
