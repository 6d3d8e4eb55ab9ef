/*
 * Keeps the inbound-order form's two lists in step with the database: hiding the edit panel closes
 * whichever editor is open, the draft list reloads orders in draft status, and the audited list
 * reloads audited orders grouped by entry date into early, middle and late ten-day periods. Both
 * refreshes first disable their action buttons and clear their lists, then build a condition
 * string and query through biz_Piao_In_Order.Query_osByCond. In chain mode a limited warehouse ID
 * narrows both lists to that warehouse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>入库票</summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        #region 窗体相关控件事件

        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding matters; showing the panel does nothing.
            if (panel_编辑窗口容器.Visible)
            {
                return;
            }

            // The order editor is checked first, so if both editor fields are set only Close_订单票
            // runs.
            if (_FrmInOrderEdit != null)
            {
                //打开了订单编辑
                this.Close_订单票();
            }
            else if (_FrmInLibEdit != null)
            {
                //打开了入库单窗口
                this.Close_入库单();
            }
        }

        #endregion
        #region 显示相关方法
        /// <summary>刷新草稿列表</summary>
        private void refresh_List草稿()
        {
            this.btn_审核.Enabled = false;
            this.btn_打开草稿.Enabled = false;
            this.btn_删除草稿.Enabled = false;
            this.btn_清空草稿.Enabled = false;
            this.lstv_草稿.Items.Clear();

            #region SQL
            // Conditions are appended as " and ..." fragments; ordering goes last.
            string sql = " and 状态='草稿'";
            // Both a nonzero LimitLibID and chain mode are needed before the warehouse filter is
            // added.
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    //指定仓位的员工,只显示该仓位的单子
                    sql = sql + " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
                }
            }
            sql = sql + " order by 订单票ID desc";
            #endregion

            os_Piao_In_Order os草稿 = biz_Piao_In_Order.Query_osByCond(sql);
            // On a null result every button stays disabled, including clear-all.
            if (os草稿 == null)
            {
                return;
            }

            btn_清空草稿.Enabled = true;

            for (int i = 0; i < os草稿.objs.Length; i++)
            {
                Add_草稿票(os草稿.objs[i]);
            }

            // After the refill, the open, audit and delete buttons are enabled only if the list
            // has a selected item.
            if (this.lstv_草稿.SelectedItems.Count < 1)
            {
                this.btn_审核.Enabled = false;
                this.btn_打开草稿.Enabled = false;
                this.btn_删除草稿.Enabled = false;
                return;
            }

            this.btn_审核.Enabled = true;
            this.btn_打开草稿.Enabled = true;
            this.btn_删除草稿.Enabled = true;
        }

        /// <summary>刷新 已审核 列表,按月份的上中下旬分组显示</summary>
        private void refresh_List已审核()
        {
            #region 初始化
            this.btn_完成.Enabled = false;
            this.btn_查看已审核.Enabled = false;
            this.btn_删除已审核.Enabled = false;
            this.btn_新入库票.Enabled = false;
            this.btn_打开入库单.Enabled = false;
            this.btn_删除草稿入库单.Enabled = false;
            this.btn_反审核.Enabled = false;

            this.lstv_已审核.Items.Clear();
            this.lstv_已审核.Groups.Clear();
            #endregion

            #region SQL
            string sql = " and 状态='已审核'";

            //按供应商筛选
            if (txt_供应商.Tag != null)
            {
                // Tag holds the chosen o_Supplier; a null Tag means no supplier filter.
                sql = sql + " and 供应商ID=" + ((o_Supplier)txt_供应商.Tag).供应商ID;
            }

            //按票号筛选
            if (txt_票号.Text != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal, e.g. O'Neil
                // becomes O''Neil, and it is matched against both the order ID and the remark.
                string s票号 = txt_票号.Text.Replace("'", "''");
                sql = sql + " and (订单票ID like '%" + s票号 + "%' or 备注 like '%" + s票号 + "%')";
            }

            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                {
                    //指定仓位的员工,只显示该仓位的单子
                    sql = sql + " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
                }
            }
            sql = sql + " order by 录入日期 desc";
            #endregion

            os_Piao_In_Order os已审核 = biz_Piao_In_Order.Query_osByCond(sql);

            // A null result also empties the receipt detail list, since no audited order can be
            // selected.
            if (os已审核 == null)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }

            string s分组日期 = "";
            int 分组起始日 = 0;
            int 当前期 = 0;
            int group_index = -1;

            for (int i = 0; i < os已审核.objs.Length; i++)
            {
                o_Piao_In_Order objs_SetTime = (o_Piao_In_Order)os已审核.objs[i];

                #region 创建listv项目
                //解析出供应商
                string s供应商 = "";
                // The supplier is looked up once per row; a missing supplier shows as 未知供应商.
                o_Supplier os供应商 = biz_Supplier.Query_oByID(objs_SetTime.供应商ID.ToString());
                if (os供应商 == null)
                {
                    s供应商 = "未知供应商";
                }
                else
                {
                    s供应商 = os供应商.名称;
                }

                // Five columns with columns 1 and 3 left blank.
                string[] s订单票 = new string[5];

                s订单票[0] = s供应商;

                s订单票[1] = "";

                s订单票[2] = "订单编号：" + objs_SetTime.订单票ID;

                s订单票[3] = "";

                s订单票[4] = "数量：" + objs_SetTime.品种数.ToString() + "  金额：" + objs_SetTime.订单金额.ToString("0.00");

                ListViewItem item = new ListViewItem(s订单票);
                item.Tag = objs_SetTime;
                item.ToolTipText = "双击打开入库单";
                #endregion

                #region 分组
                // Rows arrive newest first, so rows sharing an entry date are consecutive and
                // share a group; the first row always starts one because s分组日期 begins empty.
                string s日期 = objs_SetTime.录入日期.Date.ToString("yyyy-MM-dd");
                if (s分组日期 != s日期)
                {
                    s分组日期 = s日期;
                    分组起始日 = objs_SetTime.录入日期.Date.Day;

                    // The day picks the period: a 23rd in a 31-day month gives a late-period label
                    // "(21-31日)" and 当前期 21; a 15th gives middle with 11; a 5th gives early with
                    // 1.
                    if (分组起始日 > 20)
                    {
                        int 月末 = DateTime.DaysInMonth(objs_SetTime.录入日期.Year, objs_SetTime.录入日期.Month);
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 下旬(21-" + 月末.ToString() + "日)");
                        当前期 = 21;
                    }
                    else if (分组起始日 > 10)
                    {
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 中旬");
                        当前期 = 11;
                    }
                    else
                    {
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 上旬");
                        当前期 = 1;
                    }
                    // group_index follows the most recently added group, which every later row on
                    // the same date is put into.
                    group_index++;
                }
                else
                {
                    // On the same date, a day below the current period's start adds a new
                    // earlier-period group.
                    int 订单日期 = objs_SetTime.录入日期.Date.Day;

                    if (当前期 == 21 && 订单日期 < 21 && 订单日期 >= 11)
                    {
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 中旬");
                        当前期 = 11;
                        group_index++;
                    }
                    else if (当前期 == 21 && 订单日期 < 11)
                    {
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 上旬");
                        当前期 = 1;
                        group_index++;
                    }
                    else if (当前期 == 11 && 订单日期 < 11)
                    {
                        this.lstv_已审核.Groups.Add("分组_" + s分组日期, s分组日期 + " 上旬");
                        当前期 = 1;
                        group_index++;
                    }
                }
                #endregion

                // Groups are looked up by index rather than by their key.
                item.Group = this.lstv_已审核.Groups[group_index];
                this.lstv_已审核.Items.Add(item);
            }

            if (this.lstv_已审核.Items.Count < 1)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }

            // Without a selection the detail list is cleared; otherwise the first selected order's
            // receipts are loaded into it.
            if (this.lstv_已审核.SelectedItems.Count < 1)
            {
                this.lstv_入库单_审核订单.Items.Clear();
                return;
            }

            o_Piao_In_Order o选中 = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
            refresh_List入库单(o选中.订单票ID, this.lstv_入库单_审核订单);
        }
        #endregion
    }
}
