/*
 * Drives the net-profit view on this form: query_净利润 reads the cb_形状 mode text and either shows
 * the table panel and refreshes it, or hides the panel and refreshes grid_view. gReport_Initialize
 * loads the 净利润.grf template and sets the chart type from the same mode text. It then fills one
 * chart series from the first table returned by get_净利润, with one group per row. Switching tabs
 * sets CurrentReportType before calling Refresh_报表分页.
 */
#region

using System;
using System.Data;
using DevComponents.DotNetBar;
using Frame;
using grproLib;

#endregion

namespace Query
{
    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        private void query_净利润()
        {
            #region

            // "报表模式" shows the table and returns early, so the chart branch below is skipped.
            if (cb_形状.Text == "报表模式")
            {
                panel_表格.Visible = true;
                refresh_净利润();
                return;
            }
            //显示图形
            if (cb_形状.Text == "图形模式" || cb_形状.Text == "图形+报表")
            {
                // Text matching none of the three modes leaves the panel visibility unchanged and
                // does nothing.
                panel_表格.Visible = false;
                //取图形数据
                ShowReport();
            }

            #endregion
        }

        private void ShowReport()
        {
            grid_view.Refresh();
        }

        private void gReport_Initialize()
        {
            #region

            // Every later call looks up the control named "Chart1", so the template must contain
            // it.
            gReport.LoadFromFile(global_Set.ReportPath + "净利润.grf");

            //标题
            gReport.ControlByName("Chart1").AsChart.Title = "指标名称";
            gReport.ControlByName("Chart1").AsChart.XAxisLabel = "月份";

            //图形类型
            if (cb_形状.Text == "图形模式")
            {
                gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctCurveLineChart;
            }
            else if (cb_形状.Text == "图形+报表")
            {
                // In "报表模式" the chart type keeps whatever the template defines.
                gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctBarChart;
            }

            gReport.ControlByName("Chart1").AsChart.YAxisLabel = "";

            //获取报表数据
            System.Data.DataSet Set_temp = get_净利润();
            System.Data.DataTable Tab_temp = null;

            if (Set_temp != null)
            {
                // Only the first table is used; removing a column that is absent throws
                // ArgumentException, so all five must exist.
                Tab_temp = (System.Data.DataTable)Set_temp.Tables[0];
                Tab_temp.Columns.Remove("ID");
                Tab_temp.Columns.Remove("CompanyID");
                Tab_temp.Columns.Remove("Year");
                Tab_temp.Columns.Remove("Month");
                Tab_temp.Columns.Remove("Type");

                short iGroupCount = 0;
                short iSeriesCount = 0;

                if (Tab_temp != null)
                {
                    iGroupCount = (short)Tab_temp.Rows.Count;
                    iSeriesCount = (short)1;
                    gReport.ControlByName("Chart1").AsChart.GroupCount = iGroupCount;
                    gReport.ControlByName("Chart1").AsChart.SeriesCount = iSeriesCount;

                    //显示值
                    gReport.ControlByName("Chart1").AsChart.ValueVisible = true;

                    //序列标志
                    for (short iRow = 0; iRow < iSeriesCount; iRow++)
                    {
                        // With iSeriesCount fixed at 1, this runs once and labels series 0.
                        gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(iRow, "指标名称");
                    }

                    //不显示图例
                    if (iSeriesCount <= 1)
                    {
                        gReport.ControlByName("Chart1").AsChart.LegendVisible = false;
                    }

                    for (short iCol = 0; iCol < iGroupCount; iCol++)
                    {
                        string sCellText = Tab_temp.Rows[iCol]["date"].ToString();
                        // Each row becomes one group labelled by its "date" value, so 3 rows give
                        // groups 0 to 2.
                        gReport.ControlByName("Chart1").AsChart[iCol] = sCellText;
                    }

                    if (Tab_temp.Rows.Count > 0)
                    {
                        for (short iRow = 0; iRow < Tab_temp.Rows.Count; iRow++)
                        {
                            string iValue = Tab_temp.Rows[iRow]["指标名称"].ToString();
                            gReport.ControlByName("Chart1").AsChart.set_Value(0, iRow, Math.Round(Convert.ToDouble(iValue == "" ? "0" : iValue), 2));
                        }

                        // The percent format is set only when at least one row exists.
                        gReport.ControlByName("Chart1").AsChart.XAxisTextFormat = "#,##0.00%";
                    }
                }
            }

            #endregion
        }

        private void tab_Main_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Both checks compare the selected tab's ToString text, so any other tab leaves
            // CurrentReportType unchanged.
            if (tab_Main.SelectedTab.ToString() == "同比")
            {
                CurrentReportType = "同比";
                Refresh_报表分页();
            }
            if (tab_Main.SelectedTab.ToString() == "环比")
            {
                CurrentReportType = "环比";
                Refresh_报表分页();
            }
        }

        #region 自动生成资料

        /// <summary> 清理所有正在使用的资源。</summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
