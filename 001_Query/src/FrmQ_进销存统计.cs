/*
 * A query form that loads two goods-category trees when shown, then on a button click or a tree
 * selection builds one filter string and fetches two result sets. The filter comes from the
 * selected category node, the code text box and, in per-item mode, the selected goods row. With
 * the chosen warehouse and a date range, those results fill the goods-list grid and the summary
 * grid, and the summary grid's column sums become a totals line. A separate routine loads a report
 * template and fills its chart, using each column but the last of a fetched table as a series and
 * each row as a group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Query
{
    public partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
    {
        public FrmQ_进销存统计()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag is set only after both trees have loaded, so the AfterSelect handler does no
        /// query until then.
        /// </summary>
        private void FrmQ_进销存统计_Shown(object sender, EventArgs e)
        {
            this.Tree_Goods_明细.Load_Tree();
            this.Tree_Goods.Load_Tree();
            _是否刷新数据 = true;
        }

        /// <summary>
        /// Builds the filter text step by step, with each source appending to what came before,
        /// then runs both queries and rebinds both grids.
        /// </summary>
        private void Refresh_Data()
        {
            string data_sql = "";
            Parameters.o_GoodsType GoodsType;
            DataSet ds商品列表;
            DataSet ds汇总_Ruku_Chuku_Set;
            string s仓库;

            // Level 0 is the tree's root, so selecting the root adds no category filter.
            if (this.Tree_Goods_明细.SelectedNode != null
                && this.Tree_Goods_明细.SelectedNode.Level != 0
                && this.Tree_Goods_明细.SelectedNode.Tag != null)
            {
                GoodsType = (Parameters.o_GoodsType)this.Tree_Goods_明细.SelectedNode.Tag;
                data_sql = data_sql + "" + GoodsType.Barcode + "";
            }

            if (this.txt_编码.Text != "")
            {
                string tmp_Str = "";
                tmp_Str = data_sql;

                string[] sqls = new string[6];
                sqls[0] = tmp_Str;
                sqls[1] = "";
                // Each single quote is doubled so the typed code can sit inside a quoted SQL
                // literal, for example a'b becomes a''b.
                sqls[2] = this.txt_编码.Text.Replace("'", "''");
                sqls[3] = "";
                sqls[4] = this.txt_编码.Text.Replace("'", "''");
                sqls[5] = "";
                data_sql = String.Concat(sqls);
            }

            ds商品列表 = new Parameters.db_Goods().Get_商品列表(data_sql);

            // The current row is read before the goods list is rebound below, so it comes from the
            // list as it was before this refresh.
            if (this.rb_商品统计.Checked)
            {
                if (this.dgv_商品列表.CurrentRow != null)
                    data_sql = data_sql + "" + this.dgv_商品列表.CurrentRow.Cells[""].Value.ToString() + "";
            }

            // When no warehouse is chosen, "0" is passed to the summary query.
            s仓库 = "0";
            if (this.cb_仓库.Text != "" && this.cb_仓库.SelectedValue != null)
            {
                s仓库 = this.cb_仓库.SelectedValue.ToString();
            }

            ds汇总_Ruku_Chuku_Set = new Parameters.db_Goods().Get_进销存查询(data_sql, this.dtp_日期1.Date1, this.dtp_日期1.Date2, s仓库);
            // An empty or null result clears the grid rather than leaving the last query's rows on
            // screen.
            if (ds汇总_Ruku_Chuku_Set != null && ds汇总_Ruku_Chuku_Set.Tables[0].Rows.Count > 0)
            {
                this.dgv_商品.DataSource = ds汇总_Ruku_Chuku_Set.Tables[0];
            }
            else
            {
                this.dgv_商品.DataSource = null;
            }

            if (ds商品列表 != null && ds商品列表.Tables[0].Rows.Count > 0)
            {
                this.dgv_商品列表.DataSource = ds商品列表.Tables[0];
            }
            else
            {
                this.dgv_商品列表.DataSource = null;
            }

            JiSuan_合计();
        }

        /// <summary>
        /// When the summary grid has no rows, the box is left empty and the method returns before
        /// any sums are taken.
        /// </summary>
        private void JiSuan_合计()
        {
            for (int i = 0; i < 3; i++)
            {
                this.txt_合计.Text = "";
                //
                if ((this.dgv_商品.Rows.Count < 1))
                {
                    return;
                }

                // Each sum is formatted with "0", so an amount such as 12.6 is shown as 13.
                this.txt_合计.Text = "调入 数量:" + this.dgv_商品.get_Column_Sum("小明细_调入数量", "").ToString("0") + " 金额:" + this.dgv_商品.get_Column_Sum("小明细_调入金额", "").ToString("0") + " 调出 数量:" + this.dgv_商品.get_Column_Sum("小明细_调出数量", "").ToString("0") + " 金额:" + this.dgv_商品.get_Column_Sum("小明细_调出金额", "").ToString("0") + " 直接 数量:" + this.dgv_商品.get_Column_Sum("小明细_直接数量", "").ToString("0") + " 金额:" + this.dgv_商品.get_Column_Sum("小明细_直接金额", "").ToString("0") + " 本期 数量:" + this.dgv_商品.get_Column_Sum("小明细_本期数量", "").ToString("0") + " 金额:" + this.dgv_商品.get_Column_Sum("小明细_本期金额", "").ToString("0") + "" + this.dgv_商品.get_Column_Sum("", "").ToString("0") + "" + this.dgv_商品.get_Column_Sum("", "").ToString("0") + "" + this.dgv_商品.get_Column_Sum("", "").ToString("0");
                break;
            }

        }

        private void btn_查询_采购明细_Click(object sender, EventArgs e)
        {
            this.Refresh_Data();
        }

        private void Tree_Goods_明细_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made before Shown sets the flag are ignored.
            if (_是否刷新数据 == false) return;
            this.Refresh_Data();
        }

        private void ShowReport()
        {
            this.grid_view.Refresh();
        }

        /// <summary>
        /// Setting the chart type and axis labels before filling values means every option set here
        /// applies to the data written below.
        /// </summary>
        private void gReport_Initialize()
        {
            DataTable dt;
            short rowCount;
            short seriesCount;
            short seriesIndex;
            short groupIndex;
            short rowIndex;
            short colIndex;
            string groupLabel;
            string cellText;
            int divisor;

            // The template must load first, because every later call looks up the chart control by
            // name in it.
            gReport.LoadFromFile(Frame.global_Set.ReportPath + "");
            gReport.ControlByName("gp_chart").AsChart.Title = "";
            gReport.ControlByName("gp_chart").AsChart.XAxisLabel = "月份";

            if (this.cb_图形状.Text == "曲线图")
            {
                gReport.ControlByName("gp_chart").AsChart.ChartType = grproLib.GRChartType.grctCurveLineChart;
            }
            else if (this.cb_图形状.Text == "左右柱状图")
            {
                gReport.ControlByName("gp_chart").AsChart.ChartType = grproLib.GRChartType.grctBarChart;
            }

            if (this.rb_数.Checked)
            {
                gReport.ControlByName("gp_chart").AsChart.YAxisLabel = "数量";
            }
            else if (this.rb_金额.Checked)
            {
                gReport.ControlByName("gp_chart").AsChart.YAxisLabel = "金额";
            }

            dt = this.Get_Data();
            rowCount = 0;
            seriesCount = 0;
            if (dt != null)
            {
                rowCount = (short)dt.Rows.Count;
                // The last column holds the group labels and the rest are series, so a table with
                // 3 columns gives 2 series, with column 2 used for labels.
                seriesCount = (short)(dt.Columns.Count - 1);
                gReport.ControlByName("gp_chart").AsChart.GroupCount = rowCount;
                gReport.ControlByName("gp_chart").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("gp_chart").AsChart.ValueVisible = true;

                seriesIndex = 0;
                while (seriesIndex < seriesCount)
                {
                    gReport.ControlByName("gp_chart").AsChart.set_SeriesLabel(seriesIndex, dt.Columns[seriesIndex].ColumnName.ToString());
                    seriesIndex++;
                }

                // With one series or none, a legend would add nothing, so it is hidden.
                if (seriesCount <= 1)
                {
                    gReport.ControlByName("gp_chart").AsChart.LegendVisible = false;
                }

                groupIndex = 0;
                while (groupIndex < rowCount)
                {
                    groupLabel = dt.Rows[groupIndex][seriesCount].ToString();
                    // The check uses the trimmed length, but the cut uses the untrimmed text, so a
                    // label of 12 characters keeps its first 10.
                    if (groupLabel.Trim().Length > 10)
                    {
                        groupLabel = groupLabel.Substring(0, 10);
                    }
                    gReport.ControlByName("gp_chart").AsChart[groupIndex] = groupLabel;
                    groupIndex++;
                }
            }

            divisor = 1;
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }

            rowIndex = 0;
            while (rowIndex < dt.Rows.Count)
            {
                colIndex = 0;
                while (colIndex < seriesCount)
                {
                    cellText = dt.Rows[rowIndex][colIndex].ToString();
                    // An empty cell is read as "0". The value goes to the chart as (series,
                    // group), and with divisor 1, "3.456" is stored as 3.46.
                    gReport.ControlByName("gp_chart").AsChart.set_Value(colIndex, rowIndex, Math.Round(Change_string_To_Float(cellText == "" ? "0" : cellText) / divisor, 2));
                    colIndex++;
                }
                rowIndex++;
            }

            gReport.ControlByName("gp_chart").AsChart.XAxisTextFormat = "0";
        }
    }
}
