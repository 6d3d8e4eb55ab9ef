/*
 * Shows sales-out tickets in two views and opens them in an editor hosted inside the form.
 * refresh_List草稿 loads tickets whose 票状态 is '已销售'. refresh_List已收款 loads tickets limited by
 * warehouse permission and by the chosen day. Each view has a ListView and a DataGridView bound to
 * the same table; set_样式 decides which pair is visible, and get_选中票ID reads the ticket ID from
 * that pair. Open_出库票 embeds a Frm_OutLib_Edit in panel_编辑窗口容器; closing the editor hides the
 * panel, and the VisibleChanged handler then releases the busy mark, resets state and reloads both
 * views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Parameters.My_System;
using Parameters.XiaoShou;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary> 添加销售票
        /// </summary>
        private void Add_草稿票(DataRow dr)
        {
            // Slot 0 becomes the item text and slots 1 to 4 become subitems; slots 1 and 3 stay
            // empty, so the operator and amount text land in subitems 2 and 4, which Update_List草稿
            // addresses by those indexes.
            string[] strs = { "", "", "", "", ""};
            // An empty 日期 (a DBNull value also prints as "") shows the text 未审核的 instead of a
            // date.
            if (dr["日期"].ToString()=="")
                strs[0] = "未审核的";
            else
                strs[0] = dr["日期"].ToString();
            strs[2] = "操作员：" + dr["操作员"].ToString();
            // The debt is rounded to two places and formatted with "#.00", so 3.5 prints as "3.50"
            // and zero prints as ".00"; the received amount is printed as stored, without
            // formatting.
            strs[4] = "实收：" + dr["收款额"].ToString() + "，欠款：" + Frame.CommFun.To_四舍五入(Convert.ToDecimal(dr["欠款额"]), 2).ToString("#.00");
            
            ListViewItem lv = new ListViewItem(strs);
            // The tag keeps the raw 销售票ID value; every reader converts it back with ToString and
            // Convert.ToInt32.
            lv.Tag = dr["销售票ID"];
            lv.ImageKey = "草稿";
            // The list must already have at least one group defined, since Groups[0] is indexed
            // directly.
            lv.Group = this.lstv_草稿.Groups[0];
            this.lstv_草稿.Items.Add(lv);
        }

        /// <summary> 更新草稿表
        /// </summary>
        private void Update_List草稿(int int_销售票ID)
        {
            // IDs below 1 cannot be real tickets, so nothing is looked up.
            if (int_销售票ID < 1)
                return;
            int int_机构ID = 0;
            o_Piao_Out op = null;
            o_Customer oc = null;
            // The database is queried only when a list item carries this ID; a ticket not shown in
            // the draft list is left alone.
            foreach (ListViewItem lv in this.lstv_草稿.Items)
            {
                int id = Convert.ToInt32(lv.Tag.ToString());
                if (id == int_销售票ID)
                {
                    op = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
                    break;
                }
            }
            if (op == null)
                return;

            // The ticket's 顾客ID is the key used to fetch the customer record.
            int_机构ID = op.顾客ID;

            oc = biz_Customer.Query_oByID(int_机构ID.ToString());

            foreach (ListViewItem lv in this.lstv_草稿.Items)
            {
                if (lv.Tag.ToString() == int_销售票ID.ToString())
                {
                    // Here subitem 0 receives the customer name, or 未审核的 when the customer lookup
                    // returns null.
                    lv.SubItems[0].Text = oc == null ? "未审核的" : oc.顾客名称;
                    lv.SubItems[2].Text = "操作员：" + op.操作员;
                    lv.SubItems[4].Text = "实收：" + op.收款额 + "，欠款：" + op.欠款额.ToString("#.00");
                    break;
                }
            }
        }

        /// <summary>
        /// Re-running the query picks up the current date choice and any data changes.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_List已收款();
        }

        /// <summary> 刷新已入库记录
        /// </summary>
        private void refresh_List已收款()
        {
            // Both views are emptied first, so an early return below leaves them blank rather than
            // stale.
            this.lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;
            string str_Where = " where 1=1 ";
            // Rows are limited to the warehouses returned by Get权限条件 for this function; that
            // string is placed directly inside the IN list.
            str_Where += " and 仓库ID in (" + Frame.Frm_Login.Get权限条件(FunctionName) + ")";
            // The single-warehouse limit is applied only in chain mode; otherwise LimitLibID is
            // ignored.
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (Frame.global_Set.is_连锁模式)
                    str_Where += " and 仓库ID = " + Frame.global_Set.LimitLibID.ToString();
            }
            if (this.rb_今天.Checked)
            {
                // 日期 is stored as "yyyy-MM-dd HH:mm:ss" (SqlBuilder), so the day is a range.
                str_Where += " and 日期 >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' and 日期 < '" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_昨天.Checked)
            {
                // Yesterday is the half-open range from yesterday's midnight up to, but not
                // including, today's midnight; with no radio button checked, no date filter is
                // added.
                str_Where += " and 日期 >= '" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "' and 日期 < '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_指定日期.Checked)
            {
                // The picked day gets the same one-day half-open range as today and yesterday.
                str_Where += " and 日期 >= '" + this.dtp_日期.Value.ToString("yyyy-MM-dd") + "' and 日期 < '" + this.dtp_日期.Value.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }
            // The ordering clause rides at the end of the condition string handed to SelectByCond.
            str_Where += " order by 日期 desc";
            db_Piao_Out dbs = new db_Piao_Out();
            DataSet ds = (DataSet)dbs.SelectByCond(str_Where);
            // A null result or an empty first table leaves the grid unbound and the list empty.
            if (ds == null)
                return;
            if (ds.Tables[0].Rows.Count < 1)
                return;

            // Grid and list are filled from the same table, so switching the view mode shows the
            // same rows.
            dgv_审核.DataSource = ds.Tables[0];

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Same layout as Add_草稿票, but with the 已收款 image and group.
                string[] strs = { "", "", "", "", "" };
                if (dr["日期"].ToString() == "")
                    strs[0] = "未审核的";
                else
                    strs[0] = dr["日期"].ToString();
                strs[2] = "操作员：" + dr["操作员"].ToString();
                strs[4] = "实收：" + dr["收款额"].ToString() + "，欠款：" + Frame.CommFun.To_四舍五入(Convert.ToDecimal(dr["欠款额"]), 2).ToString("#.00");

                ListViewItem lv = new ListViewItem(strs);
                lv.Tag = dr["销售票ID"];
                lv.ImageKey = "已收款";
                lv.Group = this.lstv_已收款.Groups[0];
                this.lstv_已收款.Items.Add(lv);
            }
        }
        /// <summary>
        /// Double-click goes through the button, so the same selection and busy checks apply.
        /// </summary>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开.PerformClick();
        }

        /// <summary>
        /// Viewing through the button opens the ticket read-only.
        /// </summary>
        private void lstv_已收款_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            List<int> list删除 = new List<int>();
            // In detail mode only the grid's current row is deleted; in icon mode every selected
            // list item is.
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
            {
                if (this.dgv_草稿.CurrentRow == null)
                    return;
                list删除.Add(Convert.ToInt32(this.dgv_草稿.CurrentRow.Cells["销售票ID"].Value.ToString()));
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
                p1 = biz_Piao_Out.Query_oByID(int_ID.ToString());
                // A ticket that no longer exists or whose status is not 已销售 is reported and
                // skipped.
                if (p1 == null || p1.票状态 != "已销售")
                {
                    MessageBox.Show("指定销售票不存在！");
                    continue;
                }
                k = 0;
                // k receives whoever holds the busy mark on this ticket; a busy ticket is skipped
                // with that name shown.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, int_ID, ref k))
                {
                    string message = "销售票 " + p1.票号 + "正在被 " + k + " 操作，不能删除！";
                    MessageBox.Show(message);
                    continue;
                }
                // The delete call returns an empty string on success and a message otherwise.
                str判断 = 销售出库.Delete_PiaoSoldalix_销售出库(int_ID.ToString());
                if (str判断 != "")
                {
                    MessageBox.Show(str判断, "值已经修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }
                int_删除数++;
            }
            // The list is reloaded only if at least one ticket was actually deleted.
            if (int_删除数 > 0)
                refresh_List草稿();
        }

    
        /// <summary>
        /// Holds the Text of the view-mode menu item last chosen; detail mode is recognised by
        /// comparing it with 详细信息ToolStripMenuItem.Text.
        /// </summary>
        private string str_样式 = "";
        /// <summary>
        /// Function key passed to every busy-mark test, set and cancel in this form.
        /// </summary>
        private BusyState_功能 _myBusyState = BusyState_功能.销售出库;
        /// <summary>
        /// Non-null exactly while an editor is embedded in the panel.
        /// </summary>
        private Frm_OutLib_Edit _FrmOutLibEdit;
        /// <summary>
        /// Remembers how the editor was opened, so closing it releases a busy mark only for 修改票.
        /// </summary>
        private State_窗口票状态 _state_窗口票状态;

        public Frm_OutLib()
        {
            InitializeComponent();
        }

        private void Frm_OutLib_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = "销售出库";
            dtp_日期.Value = DateTime.Now;
            rb_今天.Checked = true;
            // Starts in large-icon mode, then loads both views.
            set_样式(大图标ToolStripMenuItem.Text);
            refresh_List草稿();
            refresh_List已收款();
        }

        private void Frm_OutLib_Shown(object sender, EventArgs e)
        {
            lstv_草稿.Focus();
        }

        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An editor still open in the panel is closed first, so its busy mark is released.
            if (_FrmOutLibEdit != null)
            {
                _FrmOutLibEdit.Close();
                panel_编辑窗口容器.Visible = false;
            }
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide; the work runs only when the panel is being
        /// hidden while an editor reference is still held.
        /// </summary>
        private void panel_出库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible || _FrmOutLibEdit == null)
                return;
            if (_state_窗口票状态 == State_窗口票状态.修改票)
                Parameters.My_System.忙状态控制.CancelBusy_票(_myBusyState);
            // The reference is cleared before the reloads, so a later hide does not repeat this
            // cleanup.
            _FrmOutLibEdit = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
            panel_Top.Visible = true;
            panel_编辑窗口容器.Dock = DockStyle.None;
            btn_新票.Enabled = true;
            refresh_List草稿();
            refresh_List已收款();
        }

        /// <summary> 刷新草稿表
        /// </summary>
        private void refresh_List草稿()
        {
            this.lstv_草稿.Items.Clear();
            dgv_草稿.DataSource = null;
            // Unlike the 已收款 query, this one has no warehouse-permission filter, only the
            // chain-mode limit; newest ticket IDs come first.
            string str_Where = " where 票状态 = '已销售'";
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                str_Where += " and 仓库ID = " + Frame.global_Set.LimitLibID.ToString();
            DataSet ds = new db_Piao_Out().SelectByCond(str_Where + " order by 销售票ID desc");
            if (ds == null || ds.Tables.Count == 0)
                return;
            dgv_草稿.DataSource = ds.Tables[0];
            foreach (DataRow dr in ds.Tables[0].Rows)
                Add_草稿票(dr);
        }

        private void set_样式(string 样式)
        {
            str_样式 = 样式;
            // Detail mode shows both grids and hides both lists; any other mode does the reverse.
            bool is详细 = str_样式 == this.详细信息ToolStripMenuItem.Text;
            dgv_草稿.Visible = dgv_审核.Visible = is详细;
            lstv_草稿.Visible = lstv_已收款.Visible = !is详细;
        }

        /// <summary> 草稿表或详细表格中选中的票ID，没有选中时为0
        /// </summary>
        private int get_选中票ID(ListView lstv, DataGridView dgv)
        {
            // Returns 0 when nothing is selected; callers treat IDs below 1 as no selection. In
            // list mode only the first selected item counts.
            if (str_样式 == this.详细信息ToolStripMenuItem.Text)
                return dgv.CurrentRow == null ? 0 : Convert.ToInt32(dgv.CurrentRow.Cells["销售票ID"].Value);
            return lstv.SelectedItems.Count < 1 ? 0 : Convert.ToInt32(lstv.SelectedItems[0].Tag.ToString());
        }

        private void Open_出库票(State_窗口票状态 state, int int_销售票ID)
        {
            if (state == State_窗口票状态.修改票)
            {
                int k = 0;
                // If another user holds the ticket, the method returns before anything opens or
                // any state changes.
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, int_销售票ID, ref k))
                {
                    MessageBox.Show("此销售票正在被 " + k + " 操作，无法编辑");
                    return;
                }
                Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, int_销售票ID);
            }
            _state_窗口票状态 = state;
            // Any controls left in the container are removed before the new editor is added.
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            // A new ticket uses the parameterless constructor; other modes pass the ID, and the
            // flag is true only for 只读票.
            _FrmOutLibEdit = state == State_窗口票状态.新增票 ? new Frm_OutLib_Edit() : new Frm_OutLib_Edit(int_销售票ID, state == State_窗口票状态.只读票);
            // A form must stop being top-level before WinForms lets it be added to a panel's
            // Controls.
            _FrmOutLibEdit.TopLevel = false;
            // The editor hides the container when it closes; that refreshes the lists.
            _FrmOutLibEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;
            _FrmOutLibEdit.Show();
            // The top panel is hidden and 新票 is disabled so a second editor cannot be opened; the
            // VisibleChanged handler undoes both.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            btn_新票.Enabled = false;
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            Open_出库票(State_窗口票状态.新增票, 0);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            int id = get_选中票ID(lstv_草稿, dgv_草稿);
            if (id > 0)
                Open_出库票(State_窗口票状态.修改票, id);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            int id = get_选中票ID(lstv_已收款, dgv_审核);
            if (id > 0)
                Open_出库票(State_窗口票状态.只读票, id);
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            // Every draft item is attempted; busy tickets are skipped without notice, and failures
            // are shown but do not stop the loop.
            if (lstv_草稿.Items.Count < 1)
                return;
            if (MessageBox.Show("确实要永久删除全部草稿销售单据吗？", "删除确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            foreach (ListViewItem lv in lstv_草稿.Items)
            {
                int k = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, Convert.ToInt32(lv.Tag.ToString()), ref k))
                    continue;
                string err = 销售出库.Delete_PiaoSoldalix_销售出库(lv.Tag.ToString());
                if (err != "")
                    MessageBox.Show(err);
            }
            refresh_List草稿();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已收款();
        }

        private void btn_反审核_Click(object sender, EventArgs e)
        {
            int id = get_选中票ID(lstv_已收款, dgv_审核);
            if (id < 1)
                return;
            if (MessageBox.Show("确定要反审核该单据吗？", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // An empty return means success; anything else is shown as the failure reason, and the
            // views are not reloaded.
            string err = 销售出库.Auditing_Trans_销售反审核(id.ToString());
            if (err != "")
            {
                MessageBox.Show(err, "反审核失败", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            refresh_List草稿();
            refresh_List已收款();
        }

        /// <summary> 整单退货、复制出库单：按选中的已审核票生成一张新票，再打开它
        /// </summary>
        private void Create_新票(bool is_退货)
        {
            int id = get_选中票ID(lstv_已收款, dgv_审核);
            if (id < 1)
                return;
            // The same ticket is fetched twice: oPiaoOut is the source passed unchanged, and
            // oPiaoOutN is a separate object edited into the new ticket.
            o_Piao_Out oPiaoOut = biz_Piao_Out.Query_oByID(id.ToString());
            o_Piao_Out oPiaoOutN = biz_Piao_Out.Query_oByID(id.ToString());
            // Only the first result is checked; both come from the same query.
            if (oPiaoOut == null)
                return;
            // The new ticket starts as 已销售, dated now, under the current operator; a return also
            // changes its 销售方式.
            oPiaoOutN.票状态 = "已销售";
            oPiaoOutN.日期 = DateTime.Now;
            oPiaoOutN.时间 = DateTime.Now;
            oPiaoOutN.操作员 = Frame.global_Set.sNowOperatorName;
            if (is_退货)
                oPiaoOutN.销售方式 = "销售退货";
            string err = is_退货 ? 销售出库.CreateAllPiaoOut_销售退货(oPiaoOut, oPiaoOutN) : 销售出库.CreateAllPiaoOut_销售出库(oPiaoOut, oPiaoOutN);
            if (err != "")
            {
                MessageBox.Show(err);
                return;
            }
            // Opens for editing the ticket whose 销售票ID oPiaoOutN holds after the create call.
            Open_出库票(State_窗口票状态.修改票, oPiaoOutN.销售票ID);
        }

        private void btn_整单退货_Click(object sender, EventArgs e)
        {
            Create_新票(true);
        }

        private void btn_复制销售单_Click(object sender, EventArgs e)
        {
            Create_新票(false);
        }

        private void btn_销售查询_Click(object sender, EventArgs e)
        {
            new Query.FrmQ_销售查询().Show();
        }

        private void btn_显示模式_Click(object sender, EventArgs e)
        {
            // The menu drops down just below the button's bottom edge.
            contextMenuStrip_样式.Show(btn_显示模式, 0, btn_显示模式.Height);
        }

        private void 大图标ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's own Text becomes the mode, so this handler works for any mode
            // item it is attached to.
            set_样式(((ToolStripMenuItem)sender).Text);
        }

        private void 草稿隐藏列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards to the grid tool button's own hide-column menu.
            dgvToolButton_草稿单.MenuItem_HideCol.PerformClick();
        }

        private void 草稿保存布局ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the user's column widths through the grid tool button.
            dgvToolButton_草稿单.SaveSetting_用户自定义列宽度();
        }

        private void 审核隐藏列ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.MenuItem_HideCol.PerformClick();
        }

        private void 审核保存布局ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgvToolButton_审核.SaveSetting_用户自定义列宽度();
        }

        private void dgv_草稿_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_打开.PerformClick();
        }

        private void dgv_审核_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected draft; Delete runs the same confirmed delete as the button.
            if (e.KeyCode == Keys.Enter)
                btn_打开.PerformClick();
            else if (e.KeyCode == Keys.Delete)
                btn_删除.PerformClick();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                contextMenuStrip_样式.Show(lstv_草稿, e.Location);
        }

        private void lstv_已收款_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                contextMenuStrip_样式.Show(lstv_已收款, e.Location);
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker and the step buttons are enabled only for the 指定日期 choice.
            dtp_日期.Enabled = btn_指定日期加.Enabled = btn_指定日期减.Enabled = rb_指定日期.Checked;
            // CheckedChanged also fires for the button losing its check; this test keeps that one
            // from triggering a second reload.
            if (((RadioButton)sender).Checked)
                refresh_List已收款();
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            // Moves the picked day forward one day and reloads at once.
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            refresh_List已收款();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // Moves the picked day back one day and reloads at once.
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            refresh_List已收款();
        }
}

}
