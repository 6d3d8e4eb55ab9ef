/*
 * Handles voiding finance records from the asset and operating grids, adding income and expense
 * entries through pop-up menus built from cloud-stored item lists, recording transfers, and
 * refreshing the views. KillRecord serves both void buttons: it reads grid columns by joining the
 * prefix "资产" or "经营" to a column suffix. After a change, the code calls RefreshData and
 * Refresh_财务费用统计显示. Asset-side actions also rebuild the asset tree and re-show the content of the
 * node that was selected before. The income and expense menus are rebuilt on every button click,
 * and each item carries its o_Finance_JingYing in Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using System.Data.SqlClient;
using Parameters;
using ItemsSetting;
using System.Runtime.CompilerServices;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        #region 变动作废
        /// <summary>
        /// Checks the current row of dgv, asks for confirmation, then voids the record through
        /// o.Kill, returning true only when the void succeeds. The column name comes from the
        /// prefix: for "资产" the void flag is read from "资产作废". The checks run in order: no row,
        /// transfer type, already voided, missing model key, object not found, then status 1. Each
        /// failed check shows a message and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool KillRecord(string s经营或资产, DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("无记录使用此项目，不可删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (dgv.CurrentRow.Cells[s经营或资产 + "类型"].Value.ToString() == "流转")
            {
                MessageBox.Show("流转记录不能在此作废！");
                return false;
            }
            // Only a value of exactly 1 counts as already voided; any other number lets the void
            // go ahead.
            if (Convert.ToInt32(dgv.CurrentRow.Cells[s经营或资产 + "作废"].Value) == 1)
            {
                MessageBox.Show("该记录已作废！");
                return false;
            }
            if (dgv.CurrentRow.Cells[s经营或资产 + "Model"].Value == null)
            {
                MessageBox.Show("记录不存在！");
                return false;
            }
            // The Model cell holds the key passed to GetObject, and the result is cast to
            // o_FinanceRecord.
            o_FinanceRecord o = (o_FinanceRecord)o_FinanceRecord.GetObject(dgv.CurrentRow.Cells[s经营或资产 + "Model"].Value.ToString());
            if (o == null)
            {
                MessageBox.Show("未找到该记录！");
                return false;
            }
            // The loaded object's own n状态 is checked as well, so a record with status 1 is refused
            // even when the grid's void column is not 1.
            if (o.n状态 == 1)
            {
                MessageBox.Show("该记录不可作废！");
                return false;
            }
            if (MessageBox.Show("确定要作废该记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            { return false; }

            // The record is fetched again after the confirmation dialog, so Kill works on the
            // state found at that moment rather than on the copy loaded before the user answered.
            o = (o_FinanceRecord)o_FinanceRecord.GetObject(dgv.CurrentRow.Cells[s经营或资产 + "Model"].Value.ToString());
            if (o == null)
            {
                MessageBox.Show("记录已不存在！");
                return false;
            }
            // Kill returns an empty string on success; any other text is shown as the reason for
            // the failure.
            string strErr = o.Kill();
            if (strErr != "")
            {
                MessageBox.Show("作废失败：" + strErr);
                return false;
            }
            // Only the statistics and grid data are refreshed here; the asset tree is rebuilt by
            // the caller.
            Refresh_财务费用统计显示();
            RefreshData();
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_作废选项资产_Click(object sender, EventArgs e)
        {
            // The selected node is saved before voiding because InitTree资产 rebuilds the tree;
            // afterwards the content for that node's Tag is shown again.
            TreeNode tn = null;
            // Both void buttons require the same right, "作废购销".
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "作废购销"))
            {
                tn = tree_资产.SelectedNode;
                if (KillRecord("资产", dgv_资产) == false)
                { return; }
            }
            else
            {
                MessageBox.Show("你无操作权限！");
                return;
            }
            InitTree资产();
            if (tn != null)
            { ShowContent(tn.Tag.ToString()); }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_作废选项经营_Click(object sender, EventArgs e)
        {
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "作废购销"))
            {
                // The result of KillRecord is not used here, and no tree is rebuilt for the
                // operating side.
                KillRecord("经营", dgv_经营);
            }
            else
            {
                MessageBox.Show("你无操作权限！");
                return;
            }
        }
        #endregion

        #region 增加经营
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_记帐收入_Click(object sender, EventArgs e)
        {
            InitMenu_收入();
            // Opens the menu at the button's right edge, level with its top.
            Menu_收入.Show(btn_记帐收入, btn_记帐收入.Width, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMenu_收入()
        {
            // The menu is cleared on each open, so its items follow the current cloud list and the
            // old handlers go with the old items.
            Menu_收入.Items.Clear();
            // If the cloud object is null, the menu holds only the separator and the edit entry.
            os_Finance_JingYing os = (os_Finance_JingYing)CloudClient.GetSerializableObject("Table经营收入数据");
            if (os != null)
            {
                foreach (o_Finance_JingYing o in os.objs)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Name = "toolStripMenuItem_添加项目" + o.f项目名称;
                    item.Size = new System.Drawing.Size(148, 22);
                    item.Text = o.f项目名称;
                    // Tag carries the item object, so the click handler can pass it straight to
                    // Add_收入支出.
                    item.Tag = o;
                    item.Click += new EventHandler(MenuItem_收入_Click);
                    Menu_收入.Items.Add(item);
                }
            }
            {
                ToolStripSeparator item = new ToolStripSeparator();
                item.Name = "toolStripSeparator1";
                item.Size = new System.Drawing.Size(145, 6);
                Menu_收入.Items.Add(item);
            }
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "toolStripMenuItem_编辑经营项目";
                item.Size = new System.Drawing.Size(148, 22);
                item.Text = "编辑经营项目";
                item.Click += new EventHandler(MenuItem_编辑收入_Click);
                Menu_收入.Items.Add(item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_收入_Click(object sender, EventArgs e)
        {
            o_Finance_JingYing o = (o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_编辑收入_Click(object sender, EventArgs e)
        {
            // Editing the item lists needs the separate "经营项目" right, not only the right to record
            // entries.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "经营项目"))
            {
                MessageBox.Show("权限不够！");
                return;
            }
            Common.FrmD_InputJingYing frm = new Common.FrmD_InputJingYing();
            // _ShouRuZhiChu picks which list the dialog edits; changes appear the next time the
            // menu is opened, because the menu is rebuilt then.
            frm._ShouRuZhiChu = "收入";
            frm.ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_记帐支出_Click(object sender, EventArgs e)
        {
            InitMenu_支出();
            Menu_支出.Show(btn_记帐支出, btn_记帐收入.Width, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMenu_支出()
        {
            Menu_支出.Items.Clear();
            // Same as the income menu, but loaded from the expense table.
            os_Finance_JingYing os = (os_Finance_JingYing)CloudClient.GetSerializableObject("Table经营支出数据");
            if (os != null)
            {
                foreach (o_Finance_JingYing o in os.objs)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Name = "toolStripMenuItem_添加项目" + o.f项目名称;
                    item.Size = new System.Drawing.Size(148, 22);
                    item.Text = o.f项目名称;
                    item.Tag = o;
                    item.Click += new EventHandler(MenuItem_支出_Click);
                    Menu_支出.Items.Add(item);
                }
            }
            {
                ToolStripSeparator item = new ToolStripSeparator();
                item.Name = "toolStripSeparator1";
                item.Size = new System.Drawing.Size(145, 6);
                Menu_支出.Items.Add(item);
            }
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "toolStripMenuItem_编辑经营项目";
                item.Size = new System.Drawing.Size(148, 22);
                item.Text = "编辑经营项目";
                item.Click += new EventHandler(MenuItem_编辑支出_Click);
                Menu_支出.Items.Add(item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_支出_Click(object sender, EventArgs e)
        {
            o_Finance_JingYing o = (o_Finance_JingYing)((ToolStripMenuItem)sender).Tag;
            Add_收入支出(o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuItem_编辑支出_Click(object sender, EventArgs e)
        {
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "经营项目"))
            {
                MessageBox.Show("权限不够！");
                return;
            }
            Common.FrmD_InputJingYing frm = new Common.FrmD_InputJingYing();
            frm._ShouRuZhiChu = "支出";
            frm.ShowDialog();
        }
        #endregion

        #region 记帐资产
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_记帐流转_Click(object sender, EventArgs e)
        {
            FrmD_Finance_流转 frmD = new FrmD_Finance_流转();
            // Only an OK result leads to a refresh.
            if (frmD.ShowDialog() != DialogResult.OK)
            { return; }
            RefreshData();
            Refresh_财务费用统计显示();
            TreeNode tn = null;
            // The tree is rebuilt only when the asset tab is showing; otherwise tn stays null and
            // no content is re-shown.
            if (tabControl_查账.SelectedTab == tabItem_资产)
            {
                tn = tree_资产.SelectedNode;
                InitTree资产();
            }
            if (tn != null)
            {
                ShowContent(tn.Tag.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_收入支出(o_Finance_JingYing oJingYing)
        {
            FrmD_Finance_收入支出 frmD = new FrmD_Finance_收入支出();
            frmD._oJingYing = oJingYing;
            // Any result other than Cancel is treated as saved, unlike the transfer dialog, which
            // requires OK.
            if (frmD.ShowDialog() == DialogResult.Cancel)
            { return; }
            RefreshData();
            Refresh_财务费用统计显示();
            // When the asset tab is not selected, only the grid data and statistics are refreshed.
            if (tabControl_查账.SelectedTab != tabItem_资产)
            { return; }
            TreeNode tn = tree_资产.SelectedNode;
            InitTree资产();
            if (tn != null)
            {
                ShowContent(tn.Tag.ToString());
            }
        }
        #endregion
        #region 刷新

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Grid data is reloaded before the statistics; KillRecord runs the same two calls in
            // the reverse order.
            RefreshData();
            Refresh_财务费用统计显示();
        }
        #endregion
    }
}
