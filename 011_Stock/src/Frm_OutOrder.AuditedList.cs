/*
 * Fills the audited list view with outbound order tickets in audited state, filtered by the date
 * picker range and by optional customer, handler, ticket text and warehouse limits, newest first.
 * Rows arrive in descending date order, so they are grouped by month and ten-day period: a new
 * group opens only when the month changes or the day falls below the current period's start. Each
 * item keeps its order ticket ID in Tag, which is used to load the detail list for a selected
 * item.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Hides the action buttons and rebuilds both the group and item collections from scratch
        /// on every call.
        /// </summary>
        void refresh_List已审核()
        {
            string where = "";
            // month, decade and groupIndex carry the current group from one row to the next.
            // groupIndex points at the last group added, so it starts at -1 and is incremented
            // with every Groups.Add.
            string month = "";
            int day = 0;
            int decade = 0;
            int groupIndex = -1;

            btn_完成.Visible = false;
            btn_查看已审核.Visible = false;
            btn_删除已审核.Visible = false;
            btn_新入库票.Visible = false;
            btn_打开入库单.Visible = false;
            btn_删除草稿销售单.Visible = false;
            btn_反审核.Visible = false;

            lstv_已审核.Items.Clear();
            lstv_已审核.Groups.Clear();

            where = where + "  and 状态='已审核' and 录入日期>='" + this.dtp_已审核._strBeginDate + "'and 录入日期<='" + this.dtp_已审核._strEndDate + " 23:59:59'";

            // Tag holds the chosen customer object; null means no customer filter is applied.
            if (this.txt_顾客.Tag != null)
            {
                where += " and 顾客ID =" + ((o_Customer)this.txt_顾客.Tag).顾客ID;
            }

            if (this.btn_业务员.Tag != null)
            {
                where += " and (经办人 ='" + ((o_Employee)this.btn_业务员.Tag).姓名 + "')";
            }

            // 票号查询
            if (this.txt_票号.Text != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal. The text
                // matches substrings of either the ticket number or the order ticket ID.
                string 票号 = this.txt_票号.Text.Replace("'", "''");
                where = where + " and (票号 like '%" + 票号 + "%' or 订单票ID like '%" + 票号 + "%')";
            }

            // The warehouse limit applies only in chain mode and only when a non-zero limit is
            // set.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                where += " and 强制仓库ID =" + Frame.global_Set.LimitLibID.ToString();
            }

            where += " order by 录入日期 desc";

            // The "where 1=1" prefix lets every appended condition begin with " and".
            DataSet ds = new db_Piao_Out_Order().SelectByCond(" where 1=1" + where);

            // With no rows the detail list is cleared too, leaving both views empty.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                this.lstv_出库单_审核订单.Items.Clear();
                return;
            }

            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                string[] data = new string[5];
                o_Customer oCustomer = biz_Customer.Query_oByID(dr["顾客ID"].ToString());
                data[0] = (dr["操作员"].ToString() == "" ? "[原会计]" : dr["操作员"].ToString());
                data[1] = "";
                data[2] = "顾客：" + (oCustomer == null ? "" : oCustomer.顾客名称);
                data[3] = "";
                // The last column shows the handler in brackets, followed by the order amount.
                data[4] = "[" + dr["经办人"].ToString() + "]" + Convert.ToDecimal(dr["订单金额"].ToString());

                System.Windows.Forms.ListViewItem lv = new System.Windows.Forms.ListViewItem(data);
                lv.Tag = dr["订单票ID"];
                lv.ImageKey = "check";

                DateTime date = Convert.ToDateTime(dr["录入日期"]);

                if (month != date.ToString("yyyy-MM"))
                {
                    month = date.Date.ToString("yyyy-MM");
                    day = date.Date.Day;

                    if (day > 20)
                    {
                        // Moving to the first of the month, adding one month and subtracting one
                        // day gives the month's last day, e.g. 30 for a 30-day month.
                        int lastDay = date.Date.AddDays(1 - date.Date.Day).AddMonths(1).AddDays(-1).Day;
                        lstv_已审核.Groups.Add("grp" + month, month + "下旬(21-" + lastDay.ToString() + "日)");
                        decade = 21;
                    }
                    else if (day > 10)
                    {
                        lstv_已审核.Groups.Add("grp" + month, month + "中旬(11-20日)");
                        decade = 11;
                    }
                    else
                    {
                        lstv_已审核.Groups.Add("grp" + month, month + "上旬(1-10日)");
                        decade = 1;
                    }
                    groupIndex++;
                }
                else if (month == date.Date.ToString("yyyy-MM"))
                {
                    // Rows come in descending date order, so a day below the current period's
                    // start means an earlier period. For example, with decade 21 and day 8, the
                    // check 11 <= 8 fails, so the 上旬 group opens directly and 中旬 is skipped.
                    if (decade == 21 && decade > date.Date.Day)
                    {
                        if (decade - 10 <= date.Date.Day)
                        {
                            lstv_已审核.Groups.Add("grp" + month, month + "中旬(11-20日)");
                            decade = 11;
                        }
                        else
                        {
                            lstv_已审核.Groups.Add("grp" + month, month + "上旬(1-10日)");
                            decade = 1;
                        }
                        groupIndex++;
                    }
                    else if (decade == 11 && decade > date.Date.Day)
                    {
                        lstv_已审核.Groups.Add("grp" + month, month + "上旬(1-10日)");
                        decade = 1;
                        groupIndex++;
                    }
                }

                // Groups of the same month share the key "grp"+month, so the item is placed by
                // index rather than by key.
                lv.Group = lstv_已审核.Groups[groupIndex];
                this.lstv_已审核.Items.Add(lv);
            }

            // The detail list is loaded only when a row is selected, using that row's order ticket
            // ID; otherwise the detail list is cleared.
            if (this.lstv_已审核.Items.Count >= 1 && this.lstv_已审核.SelectedItems.Count >= 1)
            {
                refresh_List出库单(Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag), lstv_出库单_审核订单);
                return;
            }

            this.lstv_出库单_审核订单.Items.Clear();
        }
    }
}
