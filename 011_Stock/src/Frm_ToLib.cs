/*
 * Lists stock transfer tickets in two lists and hosts the ticket editor inside this window. Drafts
 * are rows whose 票状态 is '未审核'; the other list holds tickets in any other status for one chosen
 * day. Open_调库票 embeds a Frm_ToLib_Edit in panel_编辑窗口容器, and for 修改票 it also sets a busy mark on
 * that ticket. When the editor closes, it hides the panel, which runs Close_调库票. That method
 * releases the busy mark, restores the layout and reloads both lists. _FrmToLibEdit and _type_票状态
 * hold the open editor and its mode between those two calls.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Parameters.My_System;
using Frame;
using Query;
using DevComponents.DotNetBar;
using DevComponents;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Stock
{
    /// <summary>
    /// 新增入库票
    /// </summary>
    public partial class Frm_ToLib : FrmBaseFrame
    {
        #region "变量"

        /// <summary>
        /// Mode of the embedded editor. 未设置 means no editor is open, and only 修改票 takes and later
        /// releases a busy mark.
        /// </summary>
        enum Type_票状态
        {
            未设置,
            新增票,
            修改票,
            只读票
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editor now embedded in the panel, or null when none is open; Close_调库票 does nothing
        /// while this is null.
        /// </summary>
        private Frm_ToLib_Edit _FrmToLibEdit;
        private Type_票状态 _type_票状态;

        #endregion

        public Frm_ToLib()
        {
            InitializeComponent();
        }

        #region 窗体事件

        /// <summary>
        /// The 今天 radio is set before the lists load, so refresh_List已调库 queries the current day.
        /// </summary>
        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = "调库";
            dtp_日期.Value = DateTime.Now;
            rb_今天.Checked = true;
            refresh_List草稿();
            refresh_List已调库();
        }

        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            lstv_草稿.Focus();
        }

        private void Frm_ToLib_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An editor still open in the panel is closed first, so its busy mark is released.
            if (_FrmToLibEdit != null)
            {
                _FrmToLibEdit.Close();
                panel_编辑窗口容器.Visible = false;
            }
        }

        /// <summary>
        /// Runs on both showing and hiding; only a hide triggers cleanup.
        /// </summary>
        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            if (panel_编辑窗口容器.Visible)
                return;
            Close_调库票();
        }

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reuses the button handler so a double click gets the same selection and busy checks.
            btn_打开.PerformClick();
        }

        private void lstv_已调库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            btn_打开.Enabled = btn_删除.Enabled = lstv_草稿.SelectedItems.Count > 0;
        }

        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            btn_查看.Enabled = lstv_已调库.SelectedItems.Count > 0;
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker and step buttons show only for 指定日期. Only the radio that becomes
            // checked refreshes, so switching between radios wired here queries once, not twice.
            dtp_日期.Visible = btn_指定日期加.Visible = btn_指定日期减.Visible = rb_指定日期.Checked;
            if (((RadioButton)sender).Checked)
                refresh_List已调库();
        }

        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            // Moves the chosen day by one and reloads at once; the list does not wait for other
            // input.
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            refresh_List已调库();
        }

        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            refresh_List已调库();
        }

        private void btn_新票_Click(object sender, EventArgs e)
        {
            // A new transfer needs both warehouses before the editor opens.
            FrmD_选择仓库 frm = new FrmD_选择仓库();
            frm.Text = "从仓库";
            frm.ShowDialog();
            // Cancelling either dialog leaves _o_Lib null and aborts before any editor opens.
            if (frm._o_Lib == null)
                return;
            o_Lib oLibFrom = frm._o_Lib;
            frm = new FrmD_选择仓库();
            frm.Text = "到仓库";
            frm.ShowDialog();
            if (frm._o_Lib == null)
                return;
            // Warehouses are compared by 仓库ID, not by object identity.
            if (frm._o_Lib.仓库ID == oLibFrom.仓库ID)
            {
                MessageBox.Show("从仓库与到仓库不能相同");
                return;
            }
            Open_调库票(Type_票状态.新增票, "", oLibFrom, frm._o_Lib);
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1)
                return;
            string id = lstv_草稿.SelectedItems[0].Tag.ToString();
            // Refuses to open a ticket that already carries a busy mark; Open_调库票 then sets the
            // mark for this one.
            if (忙状态控制.TestBusy_票(BusyState_功能.调出, int.Parse(id)))
            {
                MessageBox.Show("此调库单正在被编辑,无法编辑");
                return;
            }
            Open_调库票(Type_票状态.修改票, id, null, null);
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            if (lstv_已调库.SelectedItems.Count < 1)
                return;
            // Viewing takes no busy mark, so a ticket can be viewed while someone edits it.
            Open_调库票(Type_票状态.只读票, lstv_已调库.SelectedItems[0].Tag.ToString(), null, null);
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1)
                return;
            if (MessageBox.Show("确定要删除该单据吗？", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // Each selected ticket is deleted on its own; a busy one shows a message and is
            // skipped while the rest go on.
            foreach (ListViewItem lv in lstv_草稿.SelectedItems)
                Delete_草稿票(lv.Tag.ToString());
            refresh_List草稿();
        }

        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.Items.Count < 1)
                return;
            if (MessageBox.Show("确定要删除全部草稿单据吗？", "询问", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            foreach (ListViewItem lv in lstv_草稿.Items)
                Delete_草稿票(lv.Tag.ToString());
            refresh_List草稿();
        }

        private void btn_详细查询_Click(object sender, EventArgs e)
        {
            new Query.FrmQ_调库查询().Show();
        }

        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("连锁模式下，限定仓库的员工开出的调库单需审核后才记账。", btn_连锁调库说明.Text);
        }

        #endregion

        #region 列表与编辑窗口

        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            btn_打开.Enabled = btn_删除.Enabled = false;
            // Drafts, plus the warehouse filter, newest 调库票ID first.
            Add_票(lstv_草稿, Parameters.biz_Piao_To.Query_osByCond(" where 票状态 = '未审核'" + str_仓库条件() + " order by 调库票ID desc"), "草稿");
            btn_清空.Enabled = lstv_草稿.Items.Count > 0;
        }

        private void refresh_List已调库()
        {
            lstv_已调库.Items.Clear();
            btn_查看.Enabled = false;
            // 今天 and 昨天 use the clock; otherwise the picker's day is used.
            DateTime dt = rb_今天.Checked ? DateTime.Now : rb_昨天.Checked ? DateTime.Now.AddDays(-1) : dtp_日期.Value;
            // Builds a range of one whole day: 日期 from the chosen day inclusive up to the next day
            // exclusive, so any time within that day matches.
            string cond = " where 票状态 <> '未审核' and 日期 >= '" + dt.ToString("yyyy-MM-dd") + "' and 日期 < '" + dt.AddDays(1).ToString("yyyy-MM-dd") + "'";
            Add_票(lstv_已调库, Parameters.biz_Piao_To.Query_osByCond(cond + str_仓库条件() + " order by 调库票ID desc"), "已调库");
        }

        /// <summary>
        /// 指定仓位的员工，只显示该仓位调出或调入的单子
        /// </summary>
        private string str_仓库条件()
        {
            // The filter applies only when both hold. For example, LimitLibID 3 adds " and (从仓库ID
            // = 3 or 到仓库ID = 3)"; when LimitLibID is 0, nothing is added.
            if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                return " and (从仓库ID = " + Frame.global_Set.LimitLibID + " or 到仓库ID = " + Frame.global_Set.LimitLibID + ")";
            return "";
        }

        private void Add_票(ListView lstv, os_Piao_To os, string imageKey)
        {
            if (os == null)
                return;
            foreach (o_Piao_To o in os.objs)
            {
                // Looks up both warehouses for each ticket; one not found shows as an empty name.
                o_Lib from = biz_Lib.Query_oByID(o.从仓库ID.ToString());
                o_Lib to = biz_Lib.Query_oByID(o.到仓库ID.ToString());
                string[] strs = { (from == null ? "" : from.仓库名称) + " → " + (to == null ? "" : to.仓库名称), "", "单号：" + o.票号, "操作员：" + o.操作员, "金额：" + o.调库金额.ToString("0.00") };
                ListViewItem lv = new ListViewItem(strs);
                // Tag holds 调库票ID, which the open, view and delete handlers read back through
                // ToString.
                lv.Tag = o.调库票ID;
                lv.ImageKey = imageKey;
                lv.Group = lstv.Groups[0];
                lstv.Items.Add(lv);
            }
        }

        private void Delete_草稿票(string id)
        {
            if (忙状态控制.TestBusy_票(BusyState_功能.调出, int.Parse(id)))
            {
                MessageBox.Show("此调库单正在被编辑,无法删除");
                return;
            }
            // A non-empty returned string is shown to the user as the reason.
            string msg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(id);
            if (msg != "")
                MessageBox.Show(msg);
        }

        private void Open_调库票(Type_票状态 type, string id, o_Lib oLibFrom, o_Lib oLibTo)
        {
            _type_票状态 = type;
            // The busy mark is taken only for editing, matching the release in Close_调库票.
            if (type == Type_票状态.修改票)
                忙状态控制.SetBusy_票(BusyState_功能.调出, int.Parse(id));
            // Removes any earlier editor from the panel before adding the new one.
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmToLibEdit = new Frm_ToLib_Edit();
            // A form must not be top-level to be hosted as a child control.
            _FrmToLibEdit.TopLevel = false;
            _FrmToLibEdit._WindowState = type == Type_票状态.新增票 ? en_WindowState.状态_添加 : type == Type_票状态.修改票 ? en_WindowState.状态_修改 : en_WindowState.状态_查看;
            _FrmToLibEdit._PiaoToID = id;
            _FrmToLibEdit._oLibFrom = oLibFrom;
            _FrmToLibEdit._oLibTo = oLibTo;
            // The editor hides the container when it closes; that runs Close_调库票.
            _FrmToLibEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            panel_编辑窗口容器.Controls.Add(_FrmToLibEdit);
            _FrmToLibEdit.Dock = DockStyle.Fill;
            _FrmToLibEdit.Show();
            // Hides the lists and fills the window with the editor. 新票 is disabled so a second
            // editor cannot start.
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            panel_编辑窗口容器.BringToFront();
            btn_新票.Enabled = false;
        }

        private void Close_调库票()
        {
            if (_FrmToLibEdit == null)
                return;
            // CancelBusy_票 is given only the function, not the ticket ID.
            if (_type_票状态 == Type_票状态.修改票)
                忙状态控制.CancelBusy_票(BusyState_功能.调出);
            // Clears the editor reference first, so a later hide or FormClosing finds nothing to
            // clean up.
            _FrmToLibEdit = null;
            _type_票状态 = Type_票状态.未设置;
            panel_Top.Visible = true;
            panel_编辑窗口容器.Dock = DockStyle.None;
            btn_新票.Enabled = true;
            // Both lists reload, so a saved or approved ticket moves between them.
            refresh_List草稿();
            refresh_List已调库();
        }

        #endregion
    }
}
