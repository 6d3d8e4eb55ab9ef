/*
 * Fills two sales-ranking views on the form. The product ranking runs the same sales-detail query
 * twice, once for the main period and once for a comparison period. Each main row is matched to
 * its comparison row to store the comparison quantity and a growth percentage, and the comparison
 * cell is coloured by that growth. The category ranking builds a date-range condition, optionally
 * narrowed to the selected category. Selecting a category row then loads its detail lines for the
 * date range saved by the last category query. The query buttons, tree selections and the supplier
 * option all re-run the matching refresh.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using RightManage;

namespace Query
{
    /// <summary>
    /// 取得最频繁销售的商品清单
    /// </summary>
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Bound to the product ranking table; its row count and column sums feed the summary text
        /// in txt_商品排行.
        /// </summary>
        private Frame.DataGridViewEx dgv_商品排行;

        #region  商品销售排行

        #region 取得商品销售排行

        /// <summary>
        /// 取得商品销售排行
        /// </summary>
        private void RefreshDgv_商品排行()
        {
            db_Piao_Out db_Piao_Out = new db_Piao_Out();

            // false selects the main-period ticket condition; the third argument asks for rows
            // split by supplier when the option is checked.
            DataSet ds_1 = db_Piao_Out.Get出售明细(this.get_票查询条件(false), this.get_商品查询条件(), rb_区分供应商.Checked);

            if (ds_1 != null)
            {
                // These columns are not part of the query result; they are added here so the loop
                // below can store per-row comparison values.
                ds_1.Tables[0].Columns.Add("对比数量", typeof(decimal));
                ds_1.Tables[0].Columns.Add("增长率", typeof(decimal));

                // Same query with the comparison-period condition (true). If it returns null,
                // every comparison quantity stays 0.
                DataSet ds_Info = db_Piao_Out.Get出售明细(this.get_票查询条件(true), this.get_商品查询条件(), rb_区分供应商.Checked);

                #region 计算增长率

                foreach (DataRow dr in ds_1.Tables[0].Rows)
                {
                    // Each main row is looked up in the comparison result by product ID.
                    string stringFilter = string.Format(GlobalNames.ColumnName_商品ID.GetDbName() + "='{0}'", dr[GlobalNames.ColumnName_商品ID.GetDbName()].ToString());

                    if (rb_区分供应商.Checked)
                    {
                        // When rows are split by supplier, the match also requires the same
                        // supplier ID, so each product and supplier pair is compared separately.
                        stringFilter = stringFilter + $" and {GlobalNames.ColumnName_供应商ID.GetDbName()}=" + dr[GlobalNames.ColumnName_供应商ID.GetDbName()].ToString();
                    }

                    decimal out_decimal_数量 = 0;
                    if (ds_Info != null)
                    {
                        DataView dataView_1 = ds_Info.Tables[0].DefaultView;

                        dataView_1.RowFilter = stringFilter;

                        DataTable dataTable_1 = dataView_1.ToTable();
                        // Only the first matching comparison row is read; no match leaves the
                        // comparison quantity at 0.
                        if (dataTable_1 != null && dataTable_1.Rows.Count != 0)
                        {
                            out_decimal_数量 = Convert.ToDecimal(dataTable_1.Rows[0][GlobalNames.ColumnName_数量.GetDbName()].ToString());
                        }
                    }

                    decimal out_decimal_数量_2 = Convert.ToDecimal(dr[GlobalNames.ColumnName_数量.GetDbName()].ToString());

                    dr["对比数量"] = out_decimal_数量;

                    // The divisor is 1 when the comparison quantity is zero or negative. Example:
                    // 150 now and 100 before gives (150-100)/100 = 0.5, shown as 50; 30 now and 0
                    // before gives 30/1 = 30, shown as 3000.
                    decimal 增长率 = (out_decimal_数量_2 - out_decimal_数量) / (out_decimal_数量 <= 0 ? 1 : out_decimal_数量);

                    增长率 = 增长率 * 100;

                    dr["增长率"] = 增长率;
                }

                #endregion

                // Binding happens after the loop so the grid shows the filled comparison and
                // growth columns.
                this.dgv_商品排行.DataSource = ds_1.Tables[0];

                //小计
                this.txt_商品排行.Text = "排行数量：" + this.dgv_商品排行.RowCount.ToString() + " 总数量：" + this.dgv_商品排行.GetSum(GlobalNames.ColumnName_数量.GetDbName(), "").ToString("0") + " 总销售额：" + this.dgv_商品排行.GetSum(GlobalNames.ColumnName_销售额.GetDbName(), "").ToString("0.00") + "元 ";

                // The cost total is shown only when the current operator holds the cost-and-profit
                // viewing right; other operators see only quantity and sales amount.
                if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权"))
                {
                    this.txt_商品排行.Text = this.txt_商品排行.Text + " 总成本：" + this.dgv_商品排行.GetSum(GlobalNames.ColumnName_成本.GetDbName(), "").ToString("0.00") + "元";
                }

                // Colours are applied per grid row, so they can only be set once the table is
                // bound.
                this.setDGV商品排行背景色();
            }
            else
            {
                // A null result clears both the grid and the summary text.
                this.dgv_商品排行.DataSource = null;
                this.txt_商品排行.Text = "";
            }
        }

        /// <summary>
        /// 设置dgv背景色
        /// </summary>
        private void setDGV商品排行背景色()
        {
            decimal decimal_1 = 0;
            foreach (DataGridViewRow dgvr in this.dgv_商品排行.Rows)
            {
                // Growth below zero colours the comparison cell purple and above zero red; a
                // growth of exactly zero leaves the cell's colour as it was.
                decimal_1 = Convert.ToDecimal(dgvr.Cells["增长率"].Value.ToString());

                if (decimal_1 < 0)
                    dgvr.Cells["对比数量"].Style.BackColor = Color.Purple;

                if (decimal_1 > 0)
                    dgvr.Cells["对比数量"].Style.BackColor = Color.Red;
            }
        }

        #endregion

        #region Event- 鼠标点击列名事件

        /// <summary>
        /// 鼠标点击列名事件
        /// </summary>
        private void dgv_商品排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-applies the growth colours to the rows after a column header is clicked.
            setDGV商品排行背景色();
        }
        #endregion

        #region Event- 查询

        /// <summary>
        /// 查询
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            this.RefreshDgv_商品排行();
        }

        #endregion

        #region Event- 选择一种商品分类 `

        /// <summary>
        /// 选择一种商品分类
        /// </summary>
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshDgv_商品排行();
        }

        #endregion

        #region Event- 是否区分供应商

        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            // The grid is reloaded first; the product name column is then shown only while rows
            // are split by supplier.
            this.RefreshDgv_商品排行();
            if (rb_区分供应商.Checked == true)
            {
                this.dgv_商品排行.Columns[GlobalNames.ColumnName_商品名.GetDbName()].Visible = true;
            }
            else
            {
                this.dgv_商品排行.Columns[GlobalNames.ColumnName_商品名.GetDbName()].Visible = false;
            }
        }
        #endregion

        #endregion

        #region 商品分类销售排行

        #region 取得分类销售排行

        /// <summary>
        /// 取得分类销售排行
        /// </summary>
        private void RefreshDgv_分类排行()
        {
            #region 取得条目

            string text_Col_商品名 = "";

            bool isLevel = false;

            // Appending 23:59:59 to the end date makes the range include the whole last day; the
            // start date begins at midnight.
            string condition = string.Concat(new string[] { "出库时间 between '", this.dtp_分类排行.StartDate.ToString("yyyy-MM-dd"), "' and '", this.dtp_分类排行.EndDate.ToString("yyyy-MM-dd"), " 23:59:59'" });

            // A root-level node, or a node without a category tag, adds no category filter.
            if (this.Tree_Goods_分类排行.SelectedNode != null && this.Tree_Goods_分类排行.SelectedNode.Level != 0 && this.Tree_Goods_分类排行.SelectedNode.Tag != null)
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType)this.Tree_Goods_分类排行.SelectedNode.Tag;

                // Single quotes in the category name are doubled so the name stays inside the
                // quoted SQL literal.
                condition = condition + " and 名称='" + goodsType.商品分类名称.Replace("'", "''") + "' ";
            }

            if (condition.Contains(" and 名称='"))
            {
                string text_Begin = "名称='";
                string text_End = "'";
                // The category name is read back out of the condition, from just after the last
                // 名称=' to the last quote. For "... and 名称='Tea' " this yields Tea.
                int index_Begin = condition.LastIndexOf(text_Begin) + text_Begin.Length;
                int index_End = condition.LastIndexOf(text_End);
                text_Col_商品名 = condition.Substring(index_Begin, index_End - index_Begin);
            }

            if (text_Col_商品名 == "")
            {
                // With no category selected, isLevel is true, which changes how GetData分类排行 is
                // asked to group the ranking.
                isLevel = true;
            }

            #endregion

            db_Piao_Out db_Piao_Out = new db_Piao_Out();

            DataSet ds_元 = db_Piao_Out.GetData分类排行(condition, text_Col_商品名, isLevel);

            if (ds_元 != null)
            {
                this.dgv_分类排行.DataSource = ds_元.Tables[0];

                //小计
                this.txt_销售排行.Text = "排行数量：" + this.dgv_分类排行.RowCount.ToString() + " 销售数量：" + this.dgv_分类排行.GetSum(GlobalNames.ColumnName_数量.GetDbName(), "").ToString("0") + " 销售额：" + this.dgv_分类排行.GetSum(GlobalNames.ColumnName_销售额.GetDbName(), "").ToString("0.00") + "元";
            }
            else
            {
                this.dgv_分类排行.DataSource = null;
                this.txt_销售排行.Text = "";
            }
        }

        #endregion

        #region Event- 查询 btn_查询_分类排行_Click

        /// <summary>
        /// 查询 btn_查询_分类排行_Click
        /// </summary>
        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            // The range is copied into the detail pickers, so later row selections use the dates
            // of this query even if dtp_分类排行 is edited afterwards.
            this.dtp_分类排行_帐.StartDate = this.dtp_分类排行.StartDate;
            this.dtp_分类排行_帐.EndDate = this.dtp_分类排行.EndDate;
            this.RefreshDgv_分类排行();
        }
        #endregion

        #region Event- 选择一种商品分类 Node_AfterSelect_分类排行

        /// <summary>
        /// 选择一种商品分类 Node_AfterSelect_分类排行
        /// </summary>
        private void Tree_Goods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshDgv_分类排行();
        }

        #endregion

        #region Event- 分类排行_选择变化事件

        /// <summary>
        /// 分类排行_选择变化事件
        /// </summary>
        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow can be null while the grid is cleared or rebound; no detail is loaded
            // then.
            if (this.dgv_分类排行.CurrentRow == null)
            {
                return;
            }

            // The detail range filters on the sign-off time column, not on the out time used by
            // the ranking, and uses the copied dates.
            string str_condition = string.Concat(new string[] { $"{GlobalNames.ColumnName_订单信息_签收时间.GetDbName()} between '", this.dtp_分类排行_帐.StartDate.ToString("yyyy-MM-dd"), "' and '", this.dtp_分类排行_帐.EndDate.ToString("yyyy-MM-dd"), " 23:59:59'" });

            // The product name of the selected ranking row becomes the name filter, with quotes
            // doubled.
            str_condition = str_condition + " and 名称='" + this.dgv_分类排行.CurrentRow.Cells[GlobalNames.ColumnName_商品名.GetDbName()].Value.ToString().Replace("'", "''") + "' ";

            db_Piao_Out db_Piao_Out = new db_Piao_Out();

            DataSet ds_info = db_Piao_Out.Get明细_通过商品名(str_condition);

            if (ds_info != null)
            {
                this.dgv_全部明细.DataSource = ds_info.Tables[0];
                //小计
                this.txt_合计分类排行帐.Text = "数量：" + this.dgv_全部明细.RowCount + " 条";
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_合计分类排行帐.Text = "";
            }
        }
        #endregion

        #endregion

    }
}
