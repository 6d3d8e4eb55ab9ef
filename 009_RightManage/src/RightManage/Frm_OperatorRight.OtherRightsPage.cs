/*
 * Builds and runs the operator-rights form. ReadOpeartRights picks a rights profile by operating
 * type and labels the dropdown. It then rebuilds each category grid's checkbox columns from that
 * profile's comma-separated strings, and ends with SetData, which loads the operator table into
 * the main grid and a three-level tree. The tree nests 大队, 中队 and 小队 operators by matching a
 * child's 上级部门 to its parent's 单位部门. The shared bAllEidit flag decides whether the detailed rights
 * columns show, both when columns are rebuilt and when the detail button toggles them across every
 * tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using System.Data;
using Frame;
using Library;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// Clears and rebuilds the tree from the operator table and rebinds dataGridView1 to that
        /// table; auto-generation is turned off first, so the grid shows only the columns it
        /// already defines.
        /// </summary>
        private void SetData()
        {
            //删除所有节点
            treeOperators.Nodes.Clear();
            DataTable dt_Operator = biz_Operator.QueryAll();//读取操作员表数据
            List<o_Operator> lt_大队 = new List<o_Operator>();
            List<o_Operator> lt_中队 = new List<o_Operator>();
            List<o_Operator> lt_小队 = new List<o_Operator>();
            int index;
            //按部门分组大队中队小队
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = dt_Operator;

            // All three lists are filtered from the same table by 级别. An operator whose 级别 is none
            // of the three still appears in the grid but never in the tree.
            lt_大队 = Parameters.mJudge.GetList_o_Operator(dt_Operator, ö => ö.级别 == "大队");
            lt_中队 = Parameters.mJudge.GetList_o_Operator(dt_Operator, ö => ö.级别 == "中队");
            lt_小队 = Parameters.mJudge.GetList_o_Operator(dt_Operator, ö => ö.级别 == "小队");

            foreach (o_Operator o_dd in lt_大队)
            {
                // Every 大队 node gets the same key, "全局权限-大队", so nodes are told apart by position;
                // that is why index is taken as the last node just added.
                treeOperators.Nodes.Add("全局权限-大队", o_dd.姓名);//生成大队树节点
                index = treeOperators.Nodes.Count - 1;
                foreach (o_Operator o_zd in lt_中队)
                {
                    // A 中队 is keyed by its own 单位部门 and goes under every 大队 whose 单位部门 equals its
                    // 上级部门. Example: a 大队 in department A and a 中队 with 上级部门 A and 单位部门 B give a
                    // child node keyed "B".
                    if (o_dd.单位部门 == o_zd.上级部门) treeOperators.Nodes[index].Nodes.Add(o_zd.单位部门, o_zd.姓名);//生成中队树结点
                }
                int index_dd=index;
                foreach (TreeNode n_zd in treeOperators.Nodes[index_dd].Nodes)
                {
                    // A 小队 is matched against the 中队 node's key, which holds that 中队 operator's
                    // 单位部门.
                    string str_ZD =n_zd.Name ;
                    foreach (o_Operator o_xd in lt_小队)
                    {
                        // Continuing the example, a 小队 with 上级部门 B goes under node "B". 小队 nodes
                        // get an empty key, so the tree stops at three levels.
                        if (str_ZD == o_xd.上级部门) n_zd.Nodes.Add("", o_xd.姓名);//生成小队树结点
                    }
                }
            }
            treeOperators.ExpandAll();
            try
            {
                // With no 大队 rows the tree is empty and Nodes[0] throws; the empty catch absorbs
                // this and leaves nothing selected.
                treeOperators.SelectedNode = treeOperators.Nodes[0];
            }
            catch
            {

            }
        }
        private void treeOperators_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }
        private void Frm_Rights_Load(object sender, EventArgs e)
        {
            // Fixes the window size, then opens on the first category tab.
            this.Size = new Size(880, 676);
            Init_Operaotr_name();
            tabControl类别设置.SelectedTab = tabItem1;
        }
        private void Init_Operaotr_name()
        {
        }
        //确定按钮
        #region
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region
        private void button可见_Click(object sender, EventArgs e)
        {
            dataGridView_changeVisionSet.Visible = !dataGridView_changeVisionSet.Visible;
            // The button text names what the next click will do: "不可见" while the grid is showing.
            this.button可见.Text = (this.dataGridView_changeVisionSet.Visible ? "不可见" : "可见");
        }
        /// <summary>
        /// Shared by mbtnDetail_Click and G_TableToDvgBGO. It starts false, so the detailed rights
        /// columns begin hidden and stay in step after any rebuild.
        /// </summary>
        private bool bAllEidit = false;
        /// <summary>
        /// Depth-first search in Controls order: it goes into each child before moving to the next
        /// sibling and returns the dgv_Using of the first Check_All found, or null if there is
        /// none.
        /// </summary>
        private DataGridView FindTabGrid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                Frame.Check_All ca = c as Frame.Check_All;
                if (ca != null) return ca.dgv_Using;
                DataGridView g = FindTabGrid(c);
                if (g != null) return g;
            }
            return null;
        }
        private void mbtnDetail_Click(object sender, EventArgs e)
        {
            // Flips the shared flag; the button text then names the opposite action for the next
            // click.
            bAllEidit = !bAllEidit;
            this.mbtnDetail.Text = (bAllEidit ? "精简全部权限" : "详细设置全部权限");
            // Each tab is selected in turn, so afterwards the last tab stays selected, and each
            // change also runs tabControl类别设置_SelectedTabChanged, which unchecks 全选权限.
            for (int j = 0; j < tabControl类别设置.Tabs.Count; j++)
            {
                tabControl类别设置.SelectedTab = tabControl类别设置.Tabs[j];
                // The grid is reached through the selected panel, which is why each tab is
                // selected in turn above; it is null if the panel holds no grid.
                DataGridView dgv = FindTabGrid(tabControl类别设置.SelectedTabControlPanel);
                // All five detail columns follow the one flag, so they are shown or hidden
                // together on every tab.
                dgv.Columns[dgvr_编辑权].Visible = bAllEidit;
                dgv.Columns[dgvr_新增权].Visible = bAllEidit;
                dgv.Columns[dgvr_删除权].Visible = bAllEidit;
                dgv.Columns[dgvr_查看权].Visible = bAllEidit;
                dgv.Columns[dgvr_不可见].Visible = bAllEidit;

            }

        }
        #endregion
        #region
        private void 全选权限_Click(object sender, EventArgs e)
        {
            // Works only on the grid of the tab currently shown.
            DataGridView dgv_Using = FindTabGrid(tabControl类别设置.SelectedTabControlPanel);

            // CheckAll runs once per selected cell, so a row with several selected cells is passed
            // more than once.
            for (int j = 0; j < dgv_Using.SelectedCells.Count; j++)
            {

                CheckAll(dgv_Using.SelectedCells[j].RowIndex, dgv_Using);
            }
        }
        
        #endregion

        #region
        private void treeOperators_CheckStateChanged(object sender, EventArgs e)
        {
            // Always clears the one-click text. It unchecks 全选权限 only when a tree node is
            // selected.
            bfilterOperat一键选择.Text = "";
            if (treeOperators.SelectedNode == null) return;
            全选权限.Checked = false;
        }
        private void Frm_Rights_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
        //  一键编辑
        #region
        private void DvgBGO_Rights_set_CurrentCellChanged(object sender, EventArgs e)
        {
            // This handler and the three below clear the one-click text whenever the current cell
            // or the selection moves in their grids.
            bfilterOperat一键选择.Text = "";
        }

        private void DvgBGO_person_CurrentCellChanged(object sender, EventArgs e)
        {
            bfilterOperat一键选择.Text = "";
        }

        private void DvgBGO_person_SelectionChanged(object sender, EventArgs e)
        {
            bfilterOperat一键选择.Text = "";
        }


        private void DvgBGO_rights_changeVisionSet_SelectionChanged(object sender, EventArgs e)
        {
            bfilterOperat一键选择.Text = "";
        }
        #endregion
        public void ReadOpeartRights(Parameters.OperatingType type)
        {
            // Order matters: the label is set first, the profile is fetched, each category grid is
            // rebuilt, and SetData runs last to reload the tree and the main grid.
            toolStripDropDownButton1.BackColor = Color.Transparent;
            toolStripDropDownButton1.Text = GetOperatingTypeString(type);
            STypeOperator stype = GetOperator(type);
            this.BackgroundImage = RightManage.Properties.Resources.图形;
            this.btn_Confirm.Image = RightManage.Properties.Resources.表格;
            // Each profile field is a comma-separated list of rights names that becomes one grid's
            // checkbox columns.
            G_TableToDvgBGO(this.dataGridView_changeVisionSet, stype.修改);
            G_TableToDvgBGO(this.dataGridView_param_set, stype.参数设置);
            G_TableToDvgBGO(this.dataGridView_op_opera, stype.登录设置);
            G_TableToDvgBGO(this.dataGridView_rights_set, stype.权限设置);
            G_TableToDvgBGO(this.dataGridView_person, stype.人员管理);
            G_TableToDvgBGO(this.dataGridView_Room, stype.房间管理);
            G_TableToDvgBGO(this.dataGridView_tobacco, stype.违禁品管理);
            G_TableToDvgBGO(this.dataGridView_Free, stype.财物管理);
            G_TableToDvgBGO(this.dataGridView_Crime, stype.罪史管理);
            G_TableToDvgBGO(this.dataGridView_PoliceFacilities, stype.警具管理);
            G_TableToDvgBGO(this.dataGridView_Escrowhold, stype.托管物管理);
            G_TableToDvgBGO(this.dataGridView_Educate, stype.教育管理);
            G_TableToDvgBGO(this.dataGridView_Rewards, stype.奖惩管理);
            G_TableToDvgBGO(this.dataGridView_onduty, stype.外出请假);
            G_TableToDvgBGO(this.dataGridView_request, stype.求助请示);
            G_TableToDvgBGO(this.dataGridView_Propery, stype.物资管理);
            G_TableToDvgBGO(this.dataGridView_PrisonRules, stype.狱规管理);
            G_TableToDvgBGO(this.dataGridView_medical, stype.医疗管理);
            G_TableToDvgBGO(this.dataGridView_work, stype.劳动改造);
            G_TableToDvgBGO(this.dataGridView_diary, stype.日记管理);
            G_TableToDvgBGO(this.dataGridView_relation, stype.亲属管理);
            G_TableToDvgBGO(this.dataGridView_InvestigateTalk, stype.考核谈话管理);
            G_TableToDvgBGO(this.dataGridView_ScoreCheck, stype.计分考核管理);
            SetData();
        }
        /// <summary>
        /// realname uses the "最大权限系统" setting as the profile key. trust and any other unlisted type
        /// fall through to the visitor profile.
        /// </summary>
        private STypeOperator GetOperator(Parameters.OperatingType type)
        {
            switch (type)
            {
                case OperatingType.realname :
                    return biz_SSO.GetOperator(Library.AppSetting.GetValue("最大权限系统"));
                case OperatingType.common:
                    return biz_SSO.GetCommon();
                case OperatingType.robot:
                    return biz_SSO.GetRobot();
                case OperatingType.select:
                    return biz_SSO.Select();
                default :
                    return biz_SSO.GetVisitor();
            }
        }
      
        //把列表框的值包装成DataGridView。
        private void G_TableToDvgBGO(Frame.Check_All CA, string str)
        {
            // Starts from an empty column set, so each call rebuilds the grid and does not add to
            // it.
            CA.dgv_Using.Columns.Clear();
            CA.dgv_ColumnName = "暂时";
            string[] ss = str.Split(',');
            foreach (string s in ss)
            {
                // First pass: only entries ending in '+' add a column, with the '+' trimmed from
                // the header. For "A+,B,C" this adds one column headed "A".
                if (s.EndsWith("+"))
                {
                    DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                    column.DataPropertyName = "查看";
                    column.HeaderText = s.TrimEnd('+');
                    column.Name = "编辑";
                    column.ReadOnly = true;
                    column.Visible = false;
                    column.Width = 30;
                    column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                    CA.dgv_Using.Columns.Add(column);
                    (CA.dgv_Using.Columns[CA.dgv_Using.Columns.Count - 1] as DataGridViewCheckBoxColumn).TrueValue = "已选";
                    (CA.dgv_Using.Columns[CA.dgv_Using.Columns.Count - 1] as DataGridViewCheckBoxColumn).FalseValue = "未选";
                }
            }
            foreach (string s in ss)
            {
                // Second pass: every entry longer than one character adds a column. For "A+,B,C"
                // only "A+" qualifies, so "A" gets a second column and the one-letter "B" and "C"
                // get none.
                if (s.Length > 1)
                {
                    DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                    column.DataPropertyName = "查看";
                    column.HeaderText = s.TrimEnd('+');
                    column.Name = "编辑";
                    column.ReadOnly = true;
                    column.Visible = false;
                    column.Width = 30;
                    column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                    CA.dgv_Using.Columns.Add(column);
                    (CA.dgv_Using.Columns[CA.dgv_Using.Columns.Count - 1] as DataGridViewCheckBoxColumn).TrueValue = "已选";
                    (CA.dgv_Using.Columns[CA.dgv_Using.Columns.Count - 1] as DataGridViewCheckBoxColumn).FalseValue = "未选";
                }
            }


            CA.dgv_Using.Columns["用户级别"].Visible = true;
            CA.dgv_Using.Columns["用户级别"].Width = 80;
            DataGridViewColumn col_Level = CA.dgv_Using.Columns["用户级别"];
            CA.dgv_Using.Columns.Remove(col_Level);
            // Removing a column and inserting it at Count moves it to the far right. 用户级别 is moved
            // first and 姓名 second, so 姓名 ends up last.
            CA.dgv_Using.Columns.Insert(CA.dgv_Using.Columns.Count, col_Level);

            CA.dgv_Using.Columns["姓名"].Visible = true;
            CA.dgv_Using.Columns["姓名"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            CA.dgv_Using.Columns["姓名"].Width = 100;
            CA.dgv_Using.Columns["姓名"].ToolTipText = "是否单选";
            DataGridViewColumn col_Name = CA.dgv_Using.Columns["姓名"];
            CA.dgv_Using.Columns.Remove(col_Name);
            CA.dgv_Using.Columns.Insert(CA.dgv_Using.Columns.Count, col_Name);

            // Follows bAllEidit, so a rebuild keeps whatever detail state mbtnDetail last chose.
            CA.dgv_Using.Columns["编辑"].Visible = bAllEidit;
            CA.dgv_Using.Columns["编辑"].Visible = bAllEidit;
            CA.dgv_Using.Columns["新增"].Visible = bAllEidit;
            CA.dgv_Using.Columns["删除"].Visible = bAllEidit;

            // A comma-separated setting of column names to drop; an empty value skips the loop,
            // and any name not present in this grid is skipped.
            string s2 = Library.AppSetting.GetValue("静默隐藏列表");
            if (!s2.Equals(""))
            {
                string[] ss2 = s2.Split(',');
                for (int j = 0; j < ss2.Length; j++)
                {
                    try
                    {
                        if (CA.dgv_Using.Columns.Contains(ss2[j])) CA.dgv_Using.Columns.Remove(ss2[j]);
                    }
                    catch (Exception)
                    { throw; }
                }
            }
            try
            {
                // Drops the bookkeeping columns 表头名, 表头模板 and 序号; each catch rethrows, so a
                // failure here reaches the caller of ReadOpeartRights.
                CA.dgv_Using.Columns.Remove(CA.dgv_Using.Columns["表头名"]);
            }
            catch (Exception)
            { throw; }
            try
            {
                CA.dgv_Using.Columns.Remove(CA.dgv_Using.Columns["表头模板"]);
            }
            catch (Exception)
            { throw; }
            try
            {
                CA.dgv_Using.Columns.Remove(CA.dgv_Using.Columns["序号"]);
            }
            catch (Exception e) { throw e; }
            // This overrides the ReadOnly set when the columns were created. Every column becomes
            // editable, then 姓名 and 用户级别 are locked again, so only the rights checkboxes can be
            // changed.
            for (int i = 0; i < CA.dgv_Using.Columns.Count; i++)
            {
                CA.dgv_Using.Columns[i].ReadOnly = false;
            }
            CA.dgv_Using.Columns["姓名"].ReadOnly = true;
            CA.dgv_Using.Columns["用户级别"].ReadOnly = true;
            // Forces a layout pass after the column changes.
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private void Frm_Rights_Load_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns a fixed label for each operating type. realname instead reads its label from the
        /// rights table chosen by the "最大权限系统" setting.
        /// </summary>
        string GetOperatingTypeString(Parameters.OperatingType type)
        {
            switch (type)
            {
                case OperatingType.trust : return "托管会诊客户端";
                case OperatingType.visitor :return "巡检客户端";
                case OperatingType.select : return  "庭训客户端";
                case OperatingType.common :return "罪犯自助客户端";
                case OperatingType.robot : return "监舍考核机器人客户端";
                case OperatingType.realname :
                    string str = Library.AppSetting.GetValue("最大权限系统");
                    // When the setting is empty, "vip" is written as its default. ReadOpeartRights
                    // calls this before GetOperator, so GetOperator reads the setting after the
                    // default is in place.
                    if (str.Equals("")) { Library.AppSetting.SetValue("最大权限系统", "vip"); return "操作员客户端"; }
                    int i = Frame.biz_SSO.GetIndexByMark(str);
                    // A mark the table does not know (index -1) falls back to the generic operator
                    // label.
                    if (i  == -1)
                        return "操作员客户端";
                    else
                        return Frame.biz_SSO.TableNote(i );
                // Unlisted types get an empty label.
                default:return "";
            }
        }
        private void tabControl类别设置_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Switching tabs unchecks 全选权限, so a select-all state never carries over to another
            // category's grid.
            全选权限.Checked = false;
        }

        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            
        }

        private void 全选权限_CheckedChanged(object sender, EventArgs e)
        {

        }

       
    }
}
