/*
 * Draws a monthly fee chart for the business categories the user picks, within the start and end
 * dates of dtp_曲线图, using a report template in gReport. The picked categories are kept as a
 * comma-separated list in _ColumnNames_曲线图, which the dialog, the SQL builder, the pivot and the
 * chart filler all share. gReport_Initialize builds the query with getCond_曲线图, fetches rows
 * through UsageTable_get, pivots them with convertColumnRowForDataTable into one column per
 * category plus a month column, and writes these into Chart1. The checkbox, the unit selector and
 * the selection dialog change the shared fields (_IsShowValue, Is_万元, the column list) and then
 * call ShowReport, which refreshes grid_view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using grproLib;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// Both column lists start empty and mapType 2 selects the line chart in
        /// gReport_Initialize.
        /// </summary>
        public FrmQ_费用曲线图()
        {
            _ColumnNames_曲线图 = "";
            _ColumnNames_资金使用统计 = "";
            mapType = 2;
            InitializeComponent();
        }
        private void FrmQ_费用曲线图_Load(object sender, EventArgs e)
        {
            InitWindowShow();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void cb_显示数据值_CheckedChanged_1(object sender, EventArgs e)
        {
            _IsShowValue = cb_显示数据值.Checked;
            ShowReport();
        }

        /// <summary>
        /// The dialog is seeded with the current list; only OK replaces it and redraws, so Cancel
        /// keeps the old selection.
        /// </summary>
        private void btn_选择曲线_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 frm = new FrmD_选择经营分类();
            frm._ColumnNames = _ColumnNames_曲线图;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _ColumnNames_曲线图 = frm._ColumnNames;
                ShowReport();
            }
        }
        private void ShowReport()
        {
            grid_view.Refresh();
        }
        /// <summary>
        /// Fills Chart1 from the pivoted data: sizes and titles first, then series names, group
        /// labels and values.
        /// </summary>
        private void gReport_Initialize()
        {
            short GroupCount = 0, seriesCount = 0, labelStep, i, j;
            int labelCount = 10;
            int heightOffset = 35;
            // The template is loaded only until _IsInitOk is set, so later calls reuse the loaded
            // layout.
            if (!_IsInitOk)
                gReport.LoadFromFile(global_Set.ReportPath + @"资金使用分析-曲线图.grf");
            gReport.ControlByName("Chart1").AsChart.Title = "费用曲线图";
            gReport.ControlByName("Chart1").AsChart.XAxisLabel = "月份";
            gReport.ControlByName("Chart1").AsChart.YAxisLabel = "单位：元";
            if (Is_万元)
                gReport.ControlByName("Chart1").AsChart.YAxisLabel = "单位：万元";
            // Sizes scale from a 1024 by 768 base; for example CurrHeight 733 gives 13 * 768 / 768
            // = 13, and CurrWifth 1024 gives a width of 26.
            gReport.ControlByName("Chart1").Height = 13 * (this.CurrHeight + heightOffset) / 768;
            gReport.ControlByName("Chart1").Width = 26 * this.CurrWifth / 1024;
            IGRReportHeader header = gReport[1];
            header.Height = 15 * (this.CurrHeight + heightOffset) / 768;

            // Values other than 1, 2 and 3 leave the chart type set by the template.
            switch (mapType)
            {
                case 1:
                    {
                        gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctBarChart;
                        break;
                    }
                case 2:
                    {
                        gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctLineChart;
                        break;
                    }
                case 3:
                    {
                        gReport.ControlByName("Chart1").AsChart.ChartType = GRChartType.grctPieChart;
                        break;
                    }

            }
            DataSet ds = null;
            ds = Database.base_db.dbFunction.UsageTable_get(getCond_曲线图(), "", false);

            DataTable dt = convertColumnRowForDataTable(ds.Tables[0], _ColumnNames_曲线图, "月份");    //行转列
            string title;
            double d;
            int divideNum;

            if (dt != null)
            {
                GroupCount = (short)dt.Rows.Count;
                // The pivot puts the month column last, so every column before it is one series
                // and index seriesCount holds the month label.
                seriesCount = (short)(dt.Columns.Count - 1);
                gReport.ControlByName("Chart1").AsChart.GroupCount = GroupCount;
                gReport.ControlByName("Chart1").AsChart.SeriesCount = seriesCount;
                gReport.ControlByName("Chart1").AsChart.ValueVisible = _IsShowValue;

                for (i = 0; i < seriesCount; i++)
                {
                    gReport.ControlByName("Chart1").AsChart.set_SeriesLabel(i, dt.Columns[i].ColumnName.ToString());
                }
                if (seriesCount > 1)
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = true;
                else
                    gReport.ControlByName("Chart1").AsChart.LegendVisible = false;

                // labelStep is the ceiling of GroupCount / 10, so at most ten labels are shown; 25
                // months give 3, labelling rows 0, 3, …, 24, and zero rows give 0, so the loop
                // below does not run.
                if (GroupCount % labelCount > 0)
                    labelStep = (short)(GroupCount / labelCount + 1);
                else
                    labelStep = (short)(GroupCount / labelCount);
                for (i = 0; i < GroupCount; i += labelStep)
                {
                    title = dt.Rows[i][seriesCount].ToString();
                    // Labels longer than ten characters after trimming are cut to their first ten
                    // characters.
                    if (title.Trim().Length > 10)
                    {
                        title = title.Substring(0, 10);
                    }
                    gReport.ControlByName("Chart1").AsChart[i] = title;
                }
            }
            //万元时，/10000
            if (Is_万元)
                divideNum = 10000;
            else
                divideNum = 1;

            if (dt.Rows.Count > 0)
            {
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    for (j = 0; j < seriesCount; j++)
                    {
                        string val = dt.Rows[i][j].ToString();
                        // Empty cells count as 0; the pivot stored the other cells as two-decimal
                        // text, which is parsed back here.
                        d = Convert.ToDouble(val == "" ? "0" : val);
                        // In 万元 mode values are divided by 10000 and kept to two decimals, so
                        // 123456 becomes 12.35; in 元 mode they are rounded to whole numbers.
                        if (Is_万元)
                            gReport.ControlByName("Chart1").AsChart.set_Value(j, i, Math.Round(d / divideNum, 2));
                        else
                            gReport.ControlByName("Chart1").AsChart.set_Value(j, i, Math.Round(d / divideNum, 0));
                    }
                }
            }
            // The "#,0" format shows Y-axis numbers with thousand separators and no decimals.
            gReport.ControlByName("Chart1").AsChart.YAxisTextFormat = "#,0";
        }
        /// <summary>
        /// Builds the SELECT text: one summed fee, plus ZCLB and the month name when those names
        /// are in the chosen list, filtered by the date range.
        /// </summary>
        private string getCond_曲线图()
        {
            string cond = "select ";
            string zclbField = "ZCLB as ZCLB";
            string monthField = ", datename(month,GLRQ) as month";
            // In SQL Server a start of 0 with length 7 takes the first six characters of
            // OBJECT_ID, which are compared against the chosen names.
            string colList = "sum(case when substring(OBJECT_ID, 0,7) in (";
            string[] colArray;
            string ss = "";
            colArray = _ColumnNames_曲线图.Split(',');
            for (int i = 0; i < colArray.Length; i++)
            {
                ss = colArray[i];
                if (ss.Trim() == "")
                    continue;

                // Single quotes are doubled so each name stays one SQL string literal; "A,B"
                // becomes in ('A','B',.
                colList = colList + "'" + ss.Replace("'", "''") + "',";
            }
            // The closing '' ends the comma list, so the IN list stays valid even when no name was
            // added.
            colList = colList + "'') THEN JE ELSE 0 END) AS fee";
            cond = cond + " " + colList;
            if (iscolumnsName("ZCLB", _ColumnNames_曲线图))
                cond = cond + " ," + zclbField;
            else
                cond = cond + " " + "";
            if (iscolumnsName("CID", _ColumnNames_曲线图))
                cond = cond + " " + monthField;
            else
                cond = cond + " " + "";
            // Dates are written as yyyy-MM-dd text, and both ends of the range are inclusive.
            cond = cond + " FROM V_DataQuery_ZjsyfzView where 1=1 and yhrq >= '" + dtp_曲线图.StartDate.ToString("yyyy-MM-dd");
            cond = cond + "' and yhrq <= '" + dtp_曲线图.EndDate.ToString("yyyy-MM-dd") + "'";
            // Columns chosen beside the summed fee are grouped, and the rows come month by month,
            // as the pivot reads them.
            string groupList = (iscolumnsName("ZCLB", _ColumnNames_曲线图) ? ",ZCLB" : "") + (iscolumnsName("CID", _ColumnNames_曲线图) ? ",datename(month,GLRQ)" : "");
            // Substring(1) drops the leading comma of groupList; "order by month" is added only
            // when the month column is selected.
            if (groupList != "")
                cond = cond + " group by " + groupList.Substring(1) + (iscolumnsName("CID", _ColumnNames_曲线图) ? " order by month" : "");

            return cond;
        }

        /// <summary>
        /// 行转列
        /// </summary>
        /// <param name="sourseDataTable">源数据集</param>
        /// <param name="columnNames">要转化的科目列表</param>
        /// <returns></returns>
        private DataTable convertColumnRowForDataTable(DataTable sourseDataTable, string columnNames, string str_日期or月份)
        {
            // Turns month-by-category rows into one row per month with one column per chosen
            // category; source rows must arrive sorted by month so that equal months are adjacent.
            string[] columnsArray;
            if (columnNames.Split(',').Length < 1)
                return null;
            columnsArray = columnNames.Split(',');
            DataTable dt = new DataTable();
            foreach (string columnName in columnsArray)
            {
                if (columnName.Trim() == "")
                    continue;
                dt.Columns.Add(columnName);
            }
            // The month column is added last, after the category columns; a name chosen twice
            // makes Columns.Add throw.
            dt.Columns.Add(str_日期or月份);
            string oldDate = "";
            DataRow dr = null;
            dt.Rows.Clear();
            for (int i = 0; i < sourseDataTable.Rows.Count; i++)
            {
                string dateString = sourseDataTable.Rows[i]["月份"].ToString();
                // Texts of six or more characters are read as year and month digits, so "202403"
                // becomes "2024年03".
                if (dateString.Length >= 6)
                    dateString = dateString.Substring(0, 4) + "年" + dateString.Substring(4, 2);
                // A new output row starts only when the date text changes, so consecutive source
                // rows of one month fill the same row.
                if (dateString != oldDate)
                {
                    dr = dt.NewRow();
                }
                oldDate = dateString;
                string colName = sourseDataTable.Rows[i]["COL"].ToString();
                // The fee must parse as a decimal, otherwise decimal.Parse throws and the pivot
                // stops.
                decimal fee = decimal.Parse(sourseDataTable.Rows[i]["fee"].ToString());
                // Fees of categories not in the chosen list are dropped, and the fee is stored
                // with two decimals.
                if (iscolumnsName(colName, columnNames))
                {
                    dr[colName] = fee.ToString("F2");
                }
                // The last source row always closes the current output row.
                if (i >= sourseDataTable.Rows.Count - 1)
                {
                    dr[str_日期or月份] = dateString;
                    // Any exception from Rows.Add is swallowed, so the loop goes on with the next
                    // source row.
                    try
                    {
                        dt.Rows.Add(dr);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Otherwise the row is closed when the next source row's raw 月份 value differs
                    // from this row's date text.
                    string nextDate = sourseDataTable.Rows[i + 1]["月份"].ToString();
                    if (nextDate != dateString)
                    {
                        dr[str_日期or月份] = dateString;
                        try
                        {
                            dt.Rows.Add(dr);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return dt;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // The report is printed only after the user confirms with OK.
            if (MsgBox.Show("确认打印当前列表吗？", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.gReport.Print(false);
            }
        }

        private void cb_金额显示_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made before _IsInitOk is set are ignored, so loading the form does not
            // trigger a redraw.
            if (_IsInitOk)
            {
                // Index 0 means 元 and any other index means 万元.
                Is_万元 = cb_金额显示.SelectedIndex == 0 ? false : true;
                ShowReport();
            }
        }
    }
}
