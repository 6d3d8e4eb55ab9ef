/*
 * Builds chart data for goods sales over whole months and wires the form's controls to reload it.
 * Get_Data reads the detail rows for the month range and, if a non-root category node is selected,
 * filters them by that category path. It then adds one "合计" row per month from Get_月统计, sorts the
 * rows by date, and pivots them on the amount or the quantity column. The query button, the radio
 * buttons, the tree and the chart-type list all end in ShowReport. The second tab and the product
 * list load sales detail through Refresh_Data and Get_销售明细.
 */
using System;
using DevComponents.Editors;
using System.Windows.Forms;
using System.Data;
using Frame;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using Finance;
using DevComponents.AdvTree;
using DevComponents.Editors.DateTimeAdv;
using RightManage;

namespace Query
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        /// <summary>
        /// 获得数据
        /// </summary>
        /// <returns></returns>
        System.Data.DataTable Get_Data()
        {
            DateTime 起始日期 = dt_起始日期.Value;
            // The range widens to whole months: a start of 15 March becomes 1 March, and an end of
            // 10 May becomes the last day of May.
            DateTime 开始月 = DateHelper.Get_月初(起始日期.Date);
            DateTime 结束日期 = dt_结束日期.Value;
            DateTime 结束月 = DateHelper.Get_月末(结束日期.Date);

            // Message_date is compared as yyyyMMdd text, so the bounds must keep that format.
            string sql = "Select * From qtw_监销商品 where Message_date>='" + 开始月.ToString("yyyyMMdd") + "' and Message_date<='" + 结束月.ToString("yyyyMMdd") + "'";
            // The "0=0" seed lets each filter be appended with " and ", whether or not a category
            // is chosen.
            string 条件 = "0=0";
            // A root node (level 0) or a node without a tag adds no category filter.
            if (Tree_Goods.SelectedNode != null && Tree_Goods.SelectedNode.Level != 0 && Tree_Goods.SelectedNode.Tag != null)
            {
                o_GoodsType my = (o_GoodsType)Tree_Goods.SelectedNode.Tag;
                条件 = 条件 + " and 商品类别path='" + 转义文本(my.Path) + "'";
            }
            sql = sql + " and " + 条件;

            DataSet ds_all = new db_Goods().Get_DataSet(sql);

            DataTable dt = ds_all.Tables[0];
            DateTime 日期 = 开始月;
            DataSet ds_月 = null;
            DataRow new_DataRow = null;
            // Walks month starts from 开始月. For March to May it runs for March, April and May, then
            // stops at 1 June. It runs at most 121 times.
            for (int 月数 = 0; 日期.Date <= DateHelper.Get_月末(dt_结束日期.Value.Date) && 月数 < 121; 月数++)
            {
                // Gets the same 条件, so the monthly totals follow the category filter.
                ds_月 = new db_Goods().Get_月统计(条件, 日期);
                if (ds_月 != null && ds_月.Tables[0].Rows.Count > 0)
                {
                    //创建新数据行
                    new_DataRow = dt.NewRow();
                    new_DataRow["进销单Message_date"] = Convert.ToDateTime(日期.ToString("yyyy年M月"));
                    new_DataRow["数量"] = Convert.ToDecimal(ds_月.Tables[0].Rows[0]["数量"]);
                    new_DataRow["金额"] = Convert.ToDecimal(ds_月.Tables[0].Rows[0]["金额"]);
                    // These rows form their own "合计" series beside the detail series.
                    new_DataRow["系列"] = "合计";
                    //插入新数据行到表集
                    dt.Rows.Add(new_DataRow);
                }
                日期 = 日期.AddMonths(1);
            }
            //排序
            DataTable dt1;
            DataView dv = new DataView(dt);
            // Sorting gives the pivot its dates in order, since the total rows were appended after
            // the detail rows.
            dv.Sort = "进销单Message_date";
            dt1 = dv.ToTable();

            string 值列 = "";
            if (rb_金额.Checked)
            {
                值列 = "金额";
            }
            else
            {
                值列 = "数量";
            }

            // Dates become the categories and 系列 the series; the radio button picks the value
            // column.
            return DataHelper.Get_图表数据(dt1, "进销单Message_date", "系列", 值列);
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // While _是否刷新数据 is false, a tree selection does not reload the report.
            if (_是否刷新数据 == false)
            {
                return;
            }
            ShowReport();
        }

        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_是否刷新数据 == false)
            {
                return;
            }
            // An empty chart type is ignored, so no query runs without one.
            if (cb_图形状.Text == "")
            {
                return;
            }
            btn_查询.PerformClick();
        }

        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab != tabItem2)
            {
                return;
            }
            // Loads the detail only when the second tab opens with an empty grid, so later visits
            // keep the rows already shown.
            if (dgv_商品.Rows.Count >= 1)
            {
                return;
            }

            Refresh_Data();
        }

        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_商品统计.Checked)
            {
                dgv_商品列表.Visible = true;
            }
            else
            {
                dgv_商品列表.Visible = false;
            }
            // The event fires on both check and uncheck, so the data reloads either way.
            Refresh_Data();
        }

        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            if (rb_商品统计.Checked == false)
            {
                return;
            }
            if (dgv_商品列表.CurrentRow == null)
            {
                return;
            }

            string 条件 = "";
            条件 = 条件 + "分类='" + 转义文本(dgv_商品列表.CurrentRow.Cells["商品类别path"].Value.ToString()) + "'";

            string 仓库ID = "";
            // The merged entry, or no selection, leaves 仓库ID empty.
            if (cb_仓库.Text != "合并样例公司" && cb_仓库.SelectedValue != null)
            {
                仓库ID = cb_仓库.SelectedValue.ToString();
            }

            DataSet ds = new db_Goods().Get_销售明细(条件, dtp_日期1.Data_StartTime, dtp_日期1.Data_EedTime, 仓库ID);
            // The grid is cleared first, so an empty result leaves it blank and not stale.
            dgv_商品.Data_Source = null;
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                dgv_商品.Data_Source = ds.Tables[0];
            }

            JiSuan_合计();
        }

        /// <summary>
        /// 将文本中的单引号转义为SQL字符串字面量形式
        /// </summary>
        private static string 转义文本(string 值)
        {
            // Null gives ""; O'Neil becomes O''Neil inside the quoted SQL literal.
            return 值 == null ? "" : 值.Replace("'", "''");
        }

        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Pressing Enter in the code box runs the purchase detail query.
                btn_查询_采购明细.PerformClick();
            }
        }
    }
}
