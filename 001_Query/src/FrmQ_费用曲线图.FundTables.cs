/*
 * Runs two finance queries for date ranges and shows their results in grids, with a summary line
 * of record count and column totals under each. The fund-flow query passes a date condition to
 * db_FinanceRecord. The usage-statistics query builds its SELECT text from the comma-separated
 * column list in _ColumnNames_资金使用统计 and the dtp_资金使用统计 dates, in one of two forms picked by
 * cb_分类统计. Picking columns in a dialog or changing cb_分类统计 re-runs that query through a raised
 * button click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using System.Linq.Expressions;

namespace Query
{
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// Splits columnNames on commas and skips blank entries. Any other entry must equal name
        /// exactly, including case and spaces, so "a, 月" does not match "月".
        /// </summary>
        bool iscolumnsName(string name, string columnNames)
        {
            foreach (string item in columnNames.Split(','))
            {
                if (item.Trim() == "")
                {
                    continue;
                }
                if (item == name)
                {
                    return true;
                }
            }
            return false;
        }
        private void btn_查询_资金流动表_Click(object sender, EventArgs e)
        {
            // Both ends of the range are inclusive and cut to the day, for example
            // "日期>='2020-01-01' and 日期<='2020-01-31'".
            string cond = "日期>='" + dtp_资金流动表.dt时间1.ToString("yyyy-MM-dd") + "' and 日期<='" + dtp_资金流动表.dt时间2.ToString("yyyy-MM-dd") + "'";


            DataSet ds = new db_FinanceRecord().GetdbForFieldValues_Sum(cond);
            // A null result clears the grid and leaves the summary text as it was.
            if (ds == null)
            {
                dgv_资金流动表.DataSource = null;
                return;
            }

            dgv_资金流动表.DataSource = ds.Tables[0];
            // The count is taken from the grid rows after binding, and each total is formatted
            // with four decimals and group separators.
            txt_Sum资金流动表.Text = "记录数：" + dgv_资金流动表.Rows.Count.ToString() +
                "收入合计：" + GetColumnSum(ds.Tables[0], "收入(万元)").ToString("#,##0.0000") +
                "支出合计：" + GetColumnSum(ds.Tables[0], "支出(万元)").ToString("#,##0.0000") +
                "余款合计：" + GetColumnSum(ds.Tables[0], "余款(万元)").ToString("#,##0.0000");
        }


        string getCond_资金统计表_按月统计()
        {
            // The template holds placeholders that are filled in order: the selected columns, then
            // optional month and day columns, then the two dates.
            string cond = "select 统计类别{列名}{月}{日} from v_资金统计_按月 where 日期>='{开始日期}' and 日期<='{结束日期}'";
            string monthColumn = ",月";
            string dayColumn = ",日";
            string columns = "";

            // Each non-blank name is bracketed with any ']' doubled, so "a,b]c" becomes
            // ",[a],[b]]c] ".
            foreach (string item in _ColumnNames_资金使用统计.Split(','))
            {
                if (item.Trim() == "")
                {
                    continue;
                }
                columns = columns + ",[" + item.Replace("]", "]]") + "]";
            }
            columns = columns + " ";
            cond = cond.Replace("{列名}", columns);

            // The month and day columns are added only when that exact name is in the selected
            // list. Otherwise the placeholder is removed.
            if (iscolumnsName("月", _ColumnNames_资金使用统计))
            {
                cond = cond.Replace("{月}", monthColumn);
            }
            else
            {
                cond = cond.Replace("{月}", "");
            }
            if (iscolumnsName("日", _ColumnNames_资金使用统计))
            {
                cond = cond.Replace("{日}", dayColumn);
            }
            else
            {
                cond = cond.Replace("{日}", "");
            }
            cond = cond.Replace("{开始日期}", dtp_资金使用统计.dt时间1.ToString("yyyy-MM-dd"));
            cond = cond.Replace("{结束日期}", dtp_资金使用统计.dt时间2.ToString("yyyy-MM-dd"));

            return cond;
        }

        string getCond_资金统计表_按经营分类统计()
        {
            string cond = "select 统计类别{列名}{月}{日} from v_资金统计_按经营分类 where 日期>='{开始日期}' and 日期<='{结束日期}'";
            // This form adds the month and day columns bracketed, unlike the monthly query.
            string monthColumn = ",[月]";
            string dayColumn = ",[日]";
            string columns = "";

            foreach (string item in _ColumnNames_资金使用统计.Split(','))
            {
                if (item.Trim() == "")
                {
                    continue;
                }
                columns = columns + ",[" + item.Replace("]", "]]") + "]";
            }
            columns = columns + " ";
            cond = cond.Replace("{列名}", columns);

            if (iscolumnsName("月", _ColumnNames_资金使用统计))
            {
                cond = cond.Replace("{月}", monthColumn);
            }
            else
            {
                cond = cond.Replace("{月}", "");
            }
            if (iscolumnsName("日", _ColumnNames_资金使用统计))
            {
                cond = cond.Replace("{日}", dayColumn);
            }
            else
            {
                cond = cond.Replace("{日}", "");
            }
            cond = cond.Replace("{开始日期}", dtp_资金使用统计.dt时间1.ToString("yyyy-MM-dd"));
            cond = cond.Replace("{结束日期}", dtp_资金使用统计.dt时间2.ToString("yyyy-MM-dd"));

            return cond;
        }
        private void btn_查询_资金使用统计_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            DataTable dataTable = null;

            // Only the exact text "按项目统计" selects the monthly view, and its table is passed
            // through convertColumnRowForDataTable with the selected columns and "统计类别". Any other
            // text binds the business-category view as returned.
            if (cb_分类统计.Text == "按项目统计")
            {
                ds = base_db.dbFunction.GetDataSet(getCond_资金统计表_按月统计(), "", false);
                if (ds != null)
                {
                    dataTable = convertColumnRowForDataTable((DataTable)ds.Tables[0], _ColumnNames_资金使用统计, "统计类别");
                }
            }
            else
            {
                ds = base_db.dbFunction.GetDataSet(getCond_资金统计表_按经营分类统计(), "", false);
                if (ds != null)
                {
                    dataTable = (DataTable)ds.Tables[0];
                }
            }

            // A null dataset in either branch leaves dataTable null, which clears both the grid
            // and the summary.
            if (dataTable == null)
            {
                dgv_资金统计表.DataSource = null;
                txt_资金使用统计.Text = "";
                return;
            }

            // The old binding is cleared before the new table is bound.
            dgv_资金统计表.DataSource = null;
            dgv_资金统计表.DataSource = dataTable;
            txt_资金使用统计.Text = "记录数：" + dgv_资金统计表.Rows.Count.ToString();
            if (cb_分类统计.Text == "按项目统计")
            {
                // The 日 and 月 totals are added in that order, both under the same label.
                txt_资金使用统计.Text = txt_资金使用统计.Text + "各项合计:" + GetColumnSum(dataTable, "日").ToString("#,##0.0000");
                txt_资金使用统计.Text = txt_资金使用统计.Text + "各项合计:" + GetColumnSum(dataTable, "月").ToString("#,##0.0000");
            }
            else
            {
                txt_资金使用统计.Text = txt_资金使用统计.Text + "总余额：" + GetColumnSum(dataTable, "余款").ToString("#,##0.0000");
            }

            // Formatting runs before the named columns below, so their left alignment overrides
            // the right alignment set here.
            setDgv_金额格式(dataTable);

            if (dgv_资金统计表.Columns.Contains("统计类别"))
            {
                // The category column is visible only in the monthly mode but is still placed
                // first.
                dgv_资金统计表.Columns["统计类别"].Visible = (cb_分类统计.Text == "按项目统计");
                dgv_资金统计表.Columns["统计类别"].DisplayIndex = 0;
                dgv_资金统计表.Columns["统计类别"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv_资金统计表.Columns["统计类别"].Width = 75;
            }
            if (dgv_资金统计表.Columns.Contains("项目"))
            {
                dgv_资金统计表.Columns["项目"].DisplayIndex = 0;
                dgv_资金统计表.Columns["项目"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv_资金统计表.Columns["项目"].Width = 150;
            }
            if (dgv_资金统计表.Columns.Contains("余款"))
            {
                dgv_资金统计表.Columns["余款"].Width = 150;
            }
        }

        void setDgv_金额格式(DataTable dataTable)
        {
            // Grid columns are indexed by the table's column positions, so this expects the grid
            // to have at least as many columns as the bound table. Format "n" shows numbers with
            // group separators.
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                dgv_资金统计表.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_资金统计表.Columns[i].DefaultCellStyle.Format = "n";
            }
        }

        private void btn_选择项目_资金使用统计_Click(object sender, EventArgs e)
        {
            FrmD_选择经营分类 f = new FrmD_选择经营分类();
            // The dialog starts from the current selection. Only OK stores the edited list and
            // re-runs the query, while cancel keeps the old list.
            f._ColumnNames = _ColumnNames_资金使用统计;
            if (f.ShowDialog() == DialogResult.OK)
            {
                _ColumnNames_资金使用统计 = f._ColumnNames;
                btn_查询_资金使用统计.RaiseClick();
            }
        }

        private void cb_分类统计_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_查询_资金使用统计.RaiseClick();
        }
    }
}
