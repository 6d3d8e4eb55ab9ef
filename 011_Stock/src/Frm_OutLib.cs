using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary> 添加销售票
        /// </summary>
        private void Add_草稿票(DataRow dr)
        {
            string[] strs = { "", "", "", "", ""};
            if (dr["记账日期"].ToString()=="")
                strs[0] = "未审核的";
            else
                strs[0] = dr["记账日期"].ToString();
            strs[2] = "操作员：" + dr["操作员"].ToString();
            strs[4] = "实收：" + dr["实收"].ToString() + "，欠款：" + 数值.四舍五入(dr["欠款"].ToString()).ToString("#.00");
            
            ListViewItem lv = new ListViewItem(strs);
            lv.Tag = dr[Ot_Piao_Out_Info.Field_ID];
            lv.ImageKey = "草稿";
            lv.Group = this.lstv_草稿.Groups[0];
            this.lstv_草稿.Items.Add(lv);
        }

        /// <summary> 更新草稿表
        /// </summary>
        private void Update_List草稿(int int_销售票ID)
        {
            // IDs below 1 are never looked up; such a call leaves the list unchanged.
            if (int_销售票ID < 1)
                return;
            int int_机构ID = 0;
            o_Piao_Out op = null;
            o_Customer oc = null;
            // The receipt is reloaded only when its ID is still shown in the draft list, so a
            // receipt already removed from the list is not refreshed.
            foreach (ListViewItem lv in this.lstv_草稿.Items)
            {
                int id = Convert.ToInt32(lv.Tag.ToString());
                if (id == int_销售票ID)
                {
                    op = (o_Piao_Out)Query_ID_Obj(int_销售票ID.ToString());
                    break;
                }
            }
            if (op == null)
                return;

            // The settlement account code from the reloaded receipt picks the customer whose name
            // goes into the first column.
            int_机构ID = op.DataRow_T.结算户系统编码;

            oc = (o_Customer)Query_ID_Obj(int_机构ID.ToString());

            foreach (ListViewItem lv in this.lstv_草稿.Items)
            {
                if (lv.Tag.ToString() == int_销售票ID.ToString())
                {
                    // The first column normally holds the booking date, but here it takes the
                    // customer name, or "未审核的" when no customer is found.
                    lv.SubItems[0].Text = oc == null ? "未审核的" : oc.名称;
                    lv.SubItems[2].Text = "操作员：" + op.A员登录名;
                    lv.SubItems[4].Text = "实收：" + op.D实收 + "，欠款：" + op.W往来账款余额.ToString("#.00");
                    break;
                }
            }
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        /// <summary> 刷新已入库记录
        /// </summary>
        private void refresh_List已入库()
        {
            this.lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;
            string str_Where = " where 1=1 ";
            // Only receipts from warehouses the user is allowed to see for this function are
            // listed.
            str_Where += " and 库房系统编码 in (" + Frame.Frm_Login.Get权限条件(FunctionName) + ")";
            // The single-warehouse limit applies only when LimitLibID is non-zero and chain mode
            // is on.
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                    str_Where += " and 库房系统编码 = " + Frame.global_Set.LimitLibID.ToString();
            }
            if (this.rb_今天.Checked)
            {
                // The date is written in the short date pattern of the current culture, so it
                // matches stored 记账日期 values only when they use the same text form.
                str_Where += " and 记账日期 = '" + DateTime.Now.ToString("d") + "'";
            }
            else if (rb_昨天.Checked)
            {
                str_Where += " and 记账日期 = '" + DateTime.Now.AddDays(-1).ToString("d") + "'";
            }
            else if (rb_指定日期.Checked)
            {
                str_Where += " and 记账日期 = '" + this.dtp_日期.Value.ToString("d") + "'";
            }
            // Newest booking date first; when one day is chosen all rows share a date, so this
            // order does not separate them.
            str_Where += " order by 记账日期 desc";
            db_Piao_Out dbs = new db_Piao_Out();
            DataSet ds = (DataSet)dbs.ExecQuery(str_Where);
            // With no result or no rows, both lists stay cleared and the grid has no data source.
            if (ds == null)
                return;
            if (ds.Tables[0].Rows.Count < 1)
                return;

            dgv_审核.DataSource = ds.Tables[0];

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] strs = { "", "", "", "", "" };
                if (dr["记账日期"].ToString() == "")
                    strs[0] = "未审核的";
                else
                    strs[0] = dr["记账日期"].ToString();
                strs[2] = "操作员：" + dr["操作员"].ToString();
                strs[4] = "实收：" + dr["实收"].ToString() + "，欠款：" + 数值.四舍五入(dr["欠款"].ToString()).ToString("#.00");

                ListViewItem lv = new ListViewItem(strs);
                lv.Tag = dr[Ot_Piao_Out_Info.Field_ID];
                lv.ImageKey = "已收款";
                lv.Group = this.lstv_已收款.Groups[0];
                this.lstv_已收款.Items.Add(lv);
            }
        }
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            List<int> list删除 = new List<int>();
            // In detail view only the grid's current row is deleted; in icon view every selected
            // list item is.
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_草稿.CurrentRow == null)
                    return;
                list删除.Add(Convert.ToInt32(this.dgv_草稿.CurrentRow.Cells[Ot_Piao_Out_Info.Field_ID].Value.ToString()));
            }
            else
            {
                if (this.lstv_草稿.Items.Count < 1)
                    return;
                if (this.lstv_草稿.SelectedItems.Count < 1)
                    return;
                foreach (ListViewItem p in this.lstv_草稿.SelectedItems)
                {
                    list删除.Add(Convert.ToInt32(p.Tag.ToString()));
                }
            }
            if (list删除.Count == 0)
                return;

            if (MessageBox.Show("确实要永久删除选定的销售单据吗？", "删除确认", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            int int_删除数 = 0;
            int k = 0;
            o_Piao_Out p1 = null;
            string str判断 = "";
            foreach (int int_ID in list删除)
            {
                // Each ID is reloaded so only receipts still in draft state are erased; missing or
                // non-draft ones are reported and skipped.
                p1 = (o_Piao_Out)Query_ID_Obj(int_ID.ToString());
                if (p1 == null || p1.Z状态 != "草稿")
                {
                    MessageBox.Show("指定销售票不存在！");
                    continue;
                }
                // k is reset before each busy check so a user ID from an earlier receipt is not
                // reported.
                k = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, int_ID, ref k))
                {
                    string message = "销售票 " + p1.A员登录名 + "正在被 " + k + " 操作，不能删除！";
                    MessageBox.Show(message);
                    continue;
                }
                str判断 = o_Piao_Out.Erase(int_ID.ToString());
                // A non-empty string from Erase is an error message; that receipt is not counted.
                if (str判断 != "")
                {
                    MessageBox.Show(str判断, "值已经修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int_删除数++;
            }
            // The draft list is reloaded only when at least one receipt was actually erased.
            if (int_删除数 > 0)
                refresh_List草稿();
        }

    }

}
