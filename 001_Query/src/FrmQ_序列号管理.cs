/*
 * Lists serial-numbered stock and lets the user edit a serial's note, force-deactivate a row, or
 * trace one serial's goods and movement history. refresh() is the single re-query path: it builds
 * an optional filter from the spec, name and brand prefixes, the selected goods category and the
 * purchase-order query control, limits the row count from the combo, and binds the result to the
 * main grid. Load, the tree events, the query control event, the count combo and successful edits
 * all end in refresh(). The serial lookup is separate and fills only the second grid and the three
 * goods boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Data;

namespace Query
{
    public partial class FrmQ_序列号管理 : Frame.FrmBaseFrame
    {
        public FrmQ_序列号管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are configured and the purchase-price right is checked before the first refresh,
        /// so the first binding already uses the final column set.
        /// </summary>
        private void FrmQ_序列号管理_Load(object sender, EventArgs e)
        {
            // Both grids show only their designer columns, bound by DataPropertyName.
            this.dgv_Main.AutoGenerateColumns = this.dgv_序列号流通.AutoGenerateColumns = false;

            this.cb_数量显示类型.SelectedIndex = 0;

            this.Query_采购单.refresh_Dgv所有列();

            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");

            if (!_IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns.Remove("进价");
            }

            this.Tree_Goods.Refresh_Tree();

            refresh();
        }

        /// <summary>
        /// The total and grid are cleared first, so a null dataset leaves both empty rather than
        /// showing stale rows.
        /// </summary>
        void refresh()
        {
            txt_合计.Text = "";
            this.dgv_Main.DataSource = null;

            // query_序列号管理's "where 1=1" lets every optional filter below be appended with a
            // leading "and", whatever is empty.
            string sql = "";

            // Each text filter is a prefix match with quotes doubled: 规格 "O'B" becomes like
            // 'O''B%'.
            if (!this.txt_规格.Text.Trim().Equals(""))
            {
                sql += " and 商品.规格 like '" + this.txt_规格.Text.Trim().Replace("'", "''") + "%'";
            }
            if (!this.txt_品名.Text.Trim().Equals(""))
            {
                sql += " and 商品.品名 like '" + this.txt_品名.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (!this.txt_品牌.Text.Equals(""))
            {
                sql += " and 商品.品牌 like '" + this.txt_品牌.Text.Trim().Replace("'", "''") + "%' ";
            }

            // The root node, untagged nodes and types with 分类ID of zero or less add no category
            // condition.
            if (this.Tree_Goods.SelectedNode != null && this.Tree_Goods.SelectedNode.Level != 0 && this.Tree_Goods.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_Goods.SelectedNode.Tag;

                if (goodsType.分类ID > 0)
                {
                    sql += " and 商品.分类编号='" + goodsType.分类编号 + "' ";
                }
            }

            if (this.Query_采购单.getWhere() != "")
            {
                sql += " and " + this.Query_采购单.getWhere();
            }

            string str_Top = "";
            // The items are compared by reference. Any other selection leaves str_Top empty, so
            // the query is unlimited.
            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                str_Top = "top 100";
            }
            if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                str_Top = "top 1000";
            }

            DataSet ds = new Parameters.db_NowLib_serial().query_序列号管理(str_Top, sql);

            if (ds == null) return;

            this.dgv_Main.DataSource = ds.Tables[0];

            // The total is the returned row count, so it is capped at 100 or 1000 when a top limit
            // is active.
            txt_合计.Text = "" + (ds.Tables[0].Rows.Count);
        }

        private void Tree_Goods_AfterCheck(object sender, TreeViewEventArgs e)
        {
            refresh();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            refresh();
        }


        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            refresh();
        }

        /// <summary>
        /// Editing needs a current row with a non-empty serial. The grid is reloaded only when the
        /// dialog returns OK.
        /// </summary>
        private void btn_修改序列号_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null) return;
            if (this.dgv_Main.CurrentRow.Cells["序列号"].Value.ToString().Equals("")) return;
            Common.FrmD_rec_NowLib_serial frm = new Common.FrmD_rec_NowLib_serial();
            frm.str_序列号 = dgv_Main.CurrentRow.Cells["序列号"].Value.ToString();
            frm.str_备注 = dgv_Main.CurrentRow.Cells["备注"].Value.ToString();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                refresh();
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reuses the button's current-row and empty-serial checks.
            btn_修改序列号.PerformClick();
        }

        private void cb_数量显示类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh();
        }



        private void btn_强制停用序列号_Click(object sender, EventArgs e)
        {

            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            // There are two confirmations. The second defaults to Cancel (Button2), so pressing
            // Enter backs out.
            if (MessageBox.Show("确定要强制停用该序列号吗?", "强制停用", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            if (MessageBox.Show("还要看备注信息哦", "再次确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
            // The row's goods ID is passed; a false result is reported as a missing serial.
            if (!Parameters.biz_NowLib_serial.delete_删除列号并更新商品资料状态(dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString()))
            {
                MessageBox.Show("该序列号不存在");
                return;
            }

            refresh();
            MessageBox.Show("强制停用成功");
        }

        private void btn_序列号查询_Click(object sender, EventArgs e)
        {
            // Earlier goods details and movement rows are cleared before any check, so a failed
            // lookup shows nothing from the previous serial.
            txt_商品规格.Text = txt_商品名称.Text = txt_商品品牌.Text = "";
            this.dgv_序列号流通.DataSource = null;
            if (this.txt_序列号.Text.Trim().Equals(""))
            {
                return;
            }
            // A quote is rejected rather than escaped because the text is placed directly into the
            // condition below.
            if (this.txt_序列号.Text.Contains("'"))
            {
                MessageBox.Show("序列号中含有非法字符");
                this.txt_序列号.Focus();
                return;
            }

            // This lookup uses the untrimmed text, while the movement query below uses the trimmed
            // text. A line holds one serial or a list of them (",SN1,SN2,").
            string strSql = "(序列号='" + this.txt_序列号.Text + "' or 序列号 like '%," + this.txt_序列号.Text + ",%')";
            // For example, "SN2" matches a stored ",SN1,SN2,". Only the returned record's 商品ID is
            // used afterwards.
            Parameters.o_Soldalix_In o = Parameters.biz_Soldalix_In.Query_oByCond(strSql);

            if (o == null)
            {
                MessageBox.Show("未找到该序列号的信息");
                this.txt_序列号.Focus();
                return;
            }

            int int_商品ID = o.商品ID;
            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
            if (goods == null)
            {
                MessageBox.Show("未找到商品,商品ID:" + int_商品ID.ToString());
                return;
            }
            txt_商品规格.Text = goods.规格;
            txt_商品名称.Text = goods.品名;
            txt_商品品牌.Text = goods.品牌;

            // The movement grid stays unbound when no dataset comes back.
            DataSet ds = new Parameters.db_Soldalix_In().Select_流通情况_By序列号(this.txt_序列号.Text.Trim());
            if (ds != null)
            {
                this.dgv_序列号流通.DataSource = ds.Tables[0];
            }
        }
        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the serial box runs the same lookup as the button.
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_序列号查询.PerformClick();
            }
        }

    }
}
