using System;
using System.Data;
using System.Windows.Forms;

using Parameters;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Rebuilds the approved-order list from the filters and groups the rows by month into
        /// ten-day periods, newest first. Every action button is hidden first, whatever the query
        /// returns.
        /// </summary>
        void refresh_List已审核()
        {
            string where = "";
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

            where = where + "  and State=0 and OutorderDate>='" + this.dtp_已审核.StartDate + "'and OutorderDate<='" + this.dtp_已审核.EndDate + "'";

            if (this.txt_顾客.Tag != null)
            {
                where += " and CustomerID =" + ((o_Customer)this.txt_顾客.Tag).CustomerID;
            }

            if (this.btn_业务员.Tag != null)
            {
                where += " and (EmployeeID =" + ((o_Employee)this.btn_业务员.Tag).EmployeeID + ")";
            }

            // 票号查询
            if (this.txt_票号.Text != "")
            {
                // Single quotes are doubled so the ticket text stays inside the SQL string
                // literal. The same text is matched against both the ticket number and the order
                // ID.
                string 票号 = this.txt_票号.Text.Replace("'", "''");
                where = where + " and (Piao_no like '%" + 票号 + "%' or OutorderID like '%" + 票号 + "%')";
            }

            // The branch filter applies only in chain mode with a nonzero branch ID; zero means no
            // branch limit.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
            {
                where += " and LibID =" + Frame.global_Set.LimitLibID.ToString();
            }

            where += " order by OutorderDate desc";

            DataSet ds = QueryData.SelectTable(new db_Piao_Out_Order(), where);

            // With no rows, the detail list is cleared and the groups stay empty.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                this.lstv_出库单_审核订单.Items.Clear();
                return;
            }

            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                string[] data = new string[5];
                data[0] = (dr["ReckonerName"].ToString() == "" ? "[原会计]" : dr["ReckonerName"].ToString());
                data[1] = "";
                data[2] = "顾客：" + dr["CustomerName"].ToString();
                data[3] = "";
                data[4] = "[" + dr["ContactorName"].ToString() + "]" + Convert.ToDecimal(dr["OutMonetary"].ToString());

                System.Windows.Forms.ListViewItem lv = new System.Windows.Forms.ListViewItem(data);
                lv.Tag = dr["OutorderID"];
                lv.ImageKey = "check";

                // Rows come sorted by date descending, so a new group starts whenever the month
                // changes or the day drops below the current period's start.
                DateTime date = (DateTime)dr["OutorderDate"];

                if (month != date.ToString("yyyy-MM"))
                {
                    month = date.Date.ToString("yyyy-MM");
                    day = date.Date.Day;

                    if (day > 20)
                    {
                        // This gives the last day of the month: back to the 1st, forward one
                        // month, back one day. For example, 2024-02-15 gives 29.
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
                    // Within the same month, a later row can only move into an earlier period. A
                    // day below 11 skips straight to the first period.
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

                // groupIndex always points at the group just added, so each item joins the period
                // created for it or for an earlier row.
                lv.Group = lstv_已审核.Groups[groupIndex];
                this.lstv_已审核.Items.Add(lv);
            }

            // The list was just rebuilt and no item is selected in this method, so this branch
            // runs only if a selection survives the rebuild.
            if (this.lstv_已审核.Items.Count >= 1 && this.lstv_已审核.SelectedItems.Count >= 1)
            {
                refresh_List出库单(Convert.ToInt32(this.lstv_已审核.SelectedItems[0].Tag), lstv_出库单_审核订单);
                return;
            }

            this.lstv_出库单_审核订单.Items.Clear();
        }
    }
}
