/*
 * Builds and shows the payment statistics view of FrmQ_日报表. Each of the three handlers ends by
 * calling Refresh_收付款统计, which picks one of six db_NowLib queries from the cb_前后台 selection text
 * and the rb_按日收付款 day or month mode. The condition string comes from getSQLcond_收付款统计, which
 * reads either the dtp_收付款统计 range or the four year and month combo boxes. The first table of the
 * returned DataSet is bound to dgv_收付款统计, and txt_收付款统计 gets the row count plus the column totals
 * that fit the selection. cb_前后台 and chk_显示优惠付款方式 are state shared by the column-visibility code
 * and the query choice.
 */
namespace Query
{
    using Common;
    using Frame;
    using Parameters;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_日报表 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查询收付款_Click(object sender, EventArgs e)
        {
            this.Refresh_收付款统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb_前后台_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Which total columns are shown depends on the exact selection text. Any text other
            // than the two literals falls into the last branch, which shows only 合计_优惠.
            // SelectedItem must not be null here, or ToString throws.
            if (this.cb_前后台.SelectedItem.ToString().Equals("未稽核"))
            {
                this.dgv_收付款统计.Columns["合计_POS"].Visible = true;
                this.dgv_收付款统计.Columns["合计_网银"].Visible = false;
                this.dgv_收付款统计.Columns["合计_支票"].Visible = false;
                this.dgv_收付款统计.Columns["合计_优惠"].Visible = false;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = false;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = false;
            }
            else if (this.cb_前后台.SelectedItem.ToString().Equals("已稽核"))
            {
                this.dgv_收付款统计.Columns["合计_POS"].Visible = true;
                this.dgv_收付款统计.Columns["合计_网银"].Visible = true;
                this.dgv_收付款统计.Columns["合计_支票"].Visible = true;
                this.dgv_收付款统计.Columns["合计_优惠"].Visible = false;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = true;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = true;
            }
            else
            {
                this.dgv_收付款统计.Columns["合计_POS"].Visible = false;
                this.dgv_收付款统计.Columns["合计_网银"].Visible = false;
                this.dgv_收付款统计.Columns["合计_支票"].Visible = false;
                this.dgv_收付款统计.Columns["合计_优惠"].Visible = true;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = false;
                this.dgv_收付款统计.Columns["合计_MIS"].Visible = false;
            }
            // Refreshing after the visibility change rebinds the grid with the query that matches
            // the new selection.
            this.Refresh_收付款统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getSQLcond_收付款统计()
        {
            string str = "";
            // Day mode joins fixed text fragments with the picker's begin and end dates, in
            // yyyy-MM-dd form, into one five-part condition. Month mode builds the same shape from
            // month bounds.
            if (this.rb_按日收付款.Checked)
            {
                string[] dayArray = new string[5];
                dayArray[0] = "5(g_^pw";
                dayArray[1] = this.dtp_收付款统计.BeginDate.ToString("yyyy-MM-dd");
                dayArray[2] = "5(g_^pwAvXgM";
                dayArray[3] = this.dtp_收付款统计.EndDate.ToString("yyyy-MM-dd");
                dayArray[4] = "6$g_^pw";
                str = string.Concat(dayArray);
            }
            else
            {
                // Each combo text has its last character dropped before parsing, so a text of
                // digits plus one suffix character yields the number. Empty text makes Substring
                // throw, and text that is not digits makes int.Parse throw.
                int startYear = int.Parse(this.cb_收付款起始年.Text.Substring(0, this.cb_收付款起始年.Text.Length - 1));
                int startMonth = int.Parse(this.cb_收付款起始月.Text.Substring(0, this.cb_收付款起始月.Text.Length - 1));
                int endYear = int.Parse(this.cb_收付款结束年.Text.Substring(0, this.cb_收付款结束年.Text.Length - 1));
                int endMonth = int.Parse(this.cb_收付款结束月.Text.Substring(0, this.cb_收付款结束月.Text.Length - 1));
                // Both dates are pinned to day 1, so a month outside 1 to 12 throws here. The
                // start month is then widened to its first day and the end month to its last day,
                // so a single selected month covers the whole month.
                DateTime time = new DateTime(startYear, startMonth, 1);
                DateTime time2 = new DateTime(endYear, endMonth, 1);
                string[] monthArray = new string[5];
                monthArray[0] = "5(g_^pw";
                monthArray[1] = GetFirstDayOfMonth(time).ToString("yyyy-MM-dd");
                monthArray[2] = "6%g_^pw";
                monthArray[3] = GetLastDayOfMonth(time2).ToString("yyyy-MM-dd");
                monthArray[4] = "6$g_^pw";
                str = string.Concat(monthArray);
            }
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_按日收付款_CheckedChanged(object sender, EventArgs e)
        {
            // Only the input for the active mode is enabled, matching the branch getSQLcond_收付款统计
            // takes.
            if (this.rb_按日收付款.Checked)
            {
                this.dtp_收付款统计.Enabled = true;
                this.panel_收付款月.Enabled = false;
            }
            else
            {
                this.dtp_收付款统计.Enabled = false;
                this.panel_收付款月.Enabled = true;
            }
            this.Refresh_收付款统计();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_收付款统计()
        {
            db_NowLib lib = new db_NowLib();
            DataSet set = null;
            // When 优惠 payment methods are not shown, a second fixed fragment is appended to the
            // procedure text passed to every query below.
            string nowQueryProc = "3*g_^pwY5j/NDFzcehNJj6AUYLHmXm";
            if (!this.chk_显示优惠付款方式.Checked)
            {
                nowQueryProc = nowQueryProc + "5%g_^pwY5j/NDFzcehNJj6AUYLHmXm";
            }

            // Six query methods cover the two selection literals times the two modes. Any other
            // selection uses the general day or month query with its bool argument set to false.
            if (this.cb_前后台.SelectedItem.ToString().Equals("未稽核"))
            {
                if (this.rb_按日收付款.Checked)
                {
                    set = lib.Query收付款统计_未稽核_按日(this.getSQLcond_收付款统计(), nowQueryProc);
                }
                else
                {
                    set = lib.Query收付款统计_未稽核_按月(this.getSQLcond_收付款统计(), nowQueryProc);
                }
            }
            else if (this.cb_前后台.SelectedItem.ToString().Equals("已稽核"))
            {
                if (this.rb_按日收付款.Checked)
                {
                    set = lib.Query收付款统计_已稽核_按日(this.getSQLcond_收付款统计(), nowQueryProc);
                }
                else
                {
                    set = lib.Query收付款统计_已稽核_按月(this.getSQLcond_收付款统计(), nowQueryProc);
                }
            }
            else if (this.rb_按日收付款.Checked)
            {
                set = lib.Query收付款统计_按日(this.getSQLcond_收付款统计(), false, nowQueryProc);
            }
            else
            {
                set = lib.Query收付款统计_按月(this.getSQLcond_收付款统计(), false, nowQueryProc);
            }

            // A null result clears both the grid and the summary text rather than leaving the
            // previous data in place.
            if (set == null)
            {
                this.dgv_收付款统计.DataSource = null;
                this.txt_收付款统计.Text = "";
                return;
            }

            this.dgv_收付款统计.DataSource = set.Tables[0];
            // The summary starts with the bound row count, then gets the totals that match the
            // selection. For 已稽核 this includes 合计_银行, which the visibility code does not touch.
            this.txt_收付款统计.Text = "5#g_^pw" + this.dgv_收付款统计.RowCount.ToString() + "6!g/Gs";

            if (this.cb_前后台.SelectedItem.ToString().Equals("未稽核"))
            {
                // Totals are computed over named columns and formatted with the pattern 0.0, one
                // decimal place.
                this.txt_收付款统计.Text = this.txt_收付款统计.Text + "合计   POS : " + this.dgv_收付款统计.Compute("合计_POS", "").ToString("0.0") + "7!g/Gs";
            }
            if (this.cb_前后台.SelectedItem.ToString().Equals("已稽核"))
            {
                this.txt_收付款统计.Text = this.txt_收付款统计.Text + "合计   POS : " + this.dgv_收付款统计.Compute("合计_POS", "").ToString("0.0") + "      网银 : " + this.dgv_收付款统计.Compute("合计_网银", "").ToString("0.0") + "      支票 : " + this.dgv_收付款统计.Compute("合计_支票", "").ToString("0.0") + "      银行 : " + this.dgv_收付款统计.Compute("合计_银行", "").ToString("0.0") + "      MIS : " + this.dgv_收付款统计.Compute("合计_MIS", "").ToString("0.0") + "7!g/Gs";
            }
            // Only the exact text 所有公司 appends the 优惠 total, so any other third selection gets no
            // total appended.
            if (this.cb_前后台.SelectedItem.ToString().Equals("所有公司"))
            {
                this.txt_收付款统计.Text = this.txt_收付款统计.Text + "      优惠 : " + this.dgv_收付款统计.Compute("合计_优惠", "").ToString("0.0") + "7!g/Gs";
            }

            // With the checkbox on, all returned columns stay visible. Otherwise each column whose
            // name begins with the fixed prefix is hidden after binding.
            if (this.chk_显示优惠付款方式.Checked)
            {
                return;
            }
            for (int i = 0; i < this.dgv_收付款统计.Columns.Count; i++)
            {
                if (this.dgv_收付款统计.Columns[i].Name.StartsWith("5*g_^pwq~})k|AS<"))
                {
                    this.dgv_收付款统计.Columns[i].Visible = false;
                }
            }
        }
    }
}
