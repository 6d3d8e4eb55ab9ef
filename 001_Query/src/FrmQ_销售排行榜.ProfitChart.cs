/*
 * Builds a sales ranking bar chart in a grid report and wires the form's controls to it.
 * gReport_Initialize loads the report template and fetches a data set for the chosen data option,
 * item and date range. It fills grid_view with the first table, then maps that table onto the
 * chart: each row becomes one bar group labelled by its last column, and every earlier column
 * becomes a series. Option, unit and display changes call ShowReport once _IsInitOK is set, and
 * tab switches refresh the ranking that tab shows. Enter in the two search boxes presses the
 * matching query button, and the discount choice is saved to the config file before the customer
 * ranking reloads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using System.Data;
using System.Data.SqlClient;

namespace Query
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        //报表初始化

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gReport_Initialize()
        {
            //装载报表模板
            gReport.LoadFromFile(System.IO.Path.Combine(Frame.global_Set.ReportPath, "Report\\Report//FrmQ_销售排行榜//FrmQ_销售排行榜.xml"));

            //添加标题 
            gReport.ControlByName("chart1").AsChart.Title = "商品销售排行榜";
            gReport.ControlByName("chart1").AsChart.XAxisLabel = "日期";

            if (this.cb_数据.SelectedIndex == 0)
            {
                // Only index 1 of cb_单位 switches the axis label to ten-thousands; any other index
                // keeps plain units.
                gReport.ControlByName("chart1").AsChart.YAxisLabel = this.cb_单位.SelectedIndex == 1 ? "万元" : "元";
            }
            else
            {
                gReport.ControlByName("chart1").AsChart.YAxisLabel = "数量";
            }

            gReport.ControlByName("chart1").AsChart.ChartType = grproLib.GRChartType.grctStepBarChart;
            gReport.ControlByName("chart1").AsChart.BarWidthPercent = 15;

            string Option = this.cb_数据.SelectedItem.ToString();
            // Both dates are passed to the query as yyyy-MM-dd strings, so the time part of each
            // picker is dropped.
            string endTime = dt_结束日期.Value.ToString("yyyy-MM-dd");
            string startTime = dt_起始日期.Value.ToString("yyyy-MM-dd");

            DataSet data = new Parameters.db_Soldalix_Out().db_FrmQ_商品销售排行榜_Initialize(Option, this.cb_项目.SelectedItem.ToString(), startTime, endTime);


            DataTable dt = data.Tables[0] as DataTable;
            grid_view.LoadDataSourceFromDataTable(dt);


            //组数
            short i_组数 = 0;
            //栏数
            short i_栏数 = 0;
            if (dt != null)
            {
                // Rows become bar groups and every column but the last becomes a series. For
                // example, a table with 5 rows and 4 columns gives 5 groups of 3 series each.
                i_栏数 = (short)dt.Rows.Count;
                i_组数 = (short)(dt.Columns.Count - 1);

                //组数 
                gReport.ControlByName("chart1").AsChart.GroupCount = i_栏数;
                //设置图形表格   添加系列 
                gReport.ControlByName("chart1").AsChart.SeriesCount = i_组数;

                bool value_show = chk_显示数值.Checked ? true : false;
                gReport.ControlByName("chart1").AsChart.ValueVisible = value_show;

                //图形名 
                for (int j = 0; j < i_组数; j++)
                {
                    // Series labels are the first i_组数 column names, so the column order of the
                    // query result sets the series order.
                    gReport.ControlByName("chart1").AsChart.SeriesLabel[j] = dt.Columns[j].ColumnName;
                }

                // A legend is shown only when there is more than one series to tell apart.
                if (i_组数 > 1)
                {
                    gReport.ControlByName("chart1").AsChart.LegendVisible = true;
                }
                else
                {
                    gReport.ControlByName("chart1").AsChart.LegendVisible = false;
                }

                for (int j = 0; j < i_栏数; j++)
                {
                    // Index i_组数 is the last column, which holds each group's label text.
                    gReport.ControlByName("chart1").AsChart[j] = dt.Rows[j].ItemArray.GetValue(i_组数).ToString();
                }
            }

            double dbUnit = 1;
            // Division by ten thousand applies only to amounts and only when the second unit is
            // picked; otherwise dbUnit stays 1.
            bool b_万元 = !Option.Equals("数量") && this.cb_单位.SelectedIndex == 1;
            // The unit test reads the option text, while the axis label above reads the option
            // index.
            if (b_万元)
            {
                dbUnit = 10000;
            }

            if (dt.Rows.Count > 0)
            {
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    for (int y = 0; y < i_组数; y++)
                    {
                        string value = dt.Rows[x].ItemArray.GetValue(y).ToString();
                        // Empty cells count as zero, and any other text must parse as a double.
                        // With dbUnit 10000, 123456 becomes 12.3456 and is rounded to 12.35; with
                        // dbUnit 1 it stays 123456, rounded to a whole number.
                        double d = double.Parse(value.Equals("") ? "0" : value) / dbUnit;
                        // Value is indexed by series first, then by group.
                        gReport.ControlByName("chart1").AsChart.Value[y, x] = Math.Round(d, b_万元 ? 2 : 0);
                    }
                }
                // X-axis labels are shown as month-day.
                gReport.ControlByName("chart1").AsChart.XAxisTextFormat = "MM-dd";
            }
        }

        //无单据报表预览

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_查询经营利润_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        //单据报表打印

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_打印_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("确定打印制定排行榜吗？", "", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                // Printing runs only after the user confirms with OK; Cancel leaves the report
                // untouched.
                gReport.Print(false);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_单位_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Quantities are never divided by the unit, so a unit change has nothing to redraw.
            if (this.cb_数据.SelectedItem.ToString().Equals("数量"))
            {
                return;
            }
            else
            {
                // Until _IsInitOK is set, selection changes do not call ShowReport.
                if (_IsInitOK)
                {
                    ShowReport();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void chk_显示数值_CheckedChanged(object sender, EventArgs e)
        {
            if (_IsInitOK)
            {
                ShowReport();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem2)
            {
                // The category ranking loads only while its grid is empty, so later visits to that
                // tab keep the rows already shown, while the customer ranking reloads on every
                // visit.
                if (dgv_分类排行.Rows.Count < 1)
                    RefreshDgv_分类排行();
            }
            else if (tabControl1.SelectedTab == tabItem_顾客排行)
            {
                RefreshDgv_顾客排行();
            }
            else if (tabControl1.SelectedTab == tabItem_经营利润分析)
            {
                ShowReport();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_查询_顾客排行.PerformClick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cb_是否考虑优惠额_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is written to the config file before the refresh, so the choice
            // is kept for later sessions.
            Common.clsConfigFunction.Set_Config(Common.configfile.Reminder_ERP_FrmQuery, "cb_是否考虑优惠额", "SelectedIndex", cb_是否考虑优惠额.SelectedIndex);
            RefreshDgv_顾客排行();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_查询_商品排行.PerformClick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call, not when
            // disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
