using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    public partial class Frm_OperatorRight
    {
        private bool _IsInitOk = false;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_Operator;
        private System.Windows.Forms.ListView lstv_operator;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private System.Windows.Forms.Panel panel_Operator;
        private System.Windows.Forms.TabControl tab_Right;
        private System.Windows.Forms.TabPage tp_菜单按钮;
        private System.Windows.Forms.TabPage tp_业务逻辑;
        private System.Windows.Forms.TreeView tree_Menu;
        private DevComponents.DotNetBar.ButtonX btn_SaveMenu;
        private DevComponents.DotNetBar.Controls.DataGridViewX dg_BizRight;
        private System.Windows.Forms.Label lb_业务说明;
        private System.Windows.Forms.ComboBox cb_BizRight;
        private DevComponents.DotNetBar.ButtonX btn_保存业务权限;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_操作员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_权限类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_是否停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限名称;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否选中;

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法: the operators on the left (table and picture views), their menu and
        /// button rights (tree) and business rights (grid) on the right, and the handlers of the
        /// other Frm_OperatorRight files.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dg_Operator = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lstv_operator = new System.Windows.Forms.ListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Operator = new System.Windows.Forms.Panel();
            this.tab_Right = new System.Windows.Forms.TabControl();
            this.tp_菜单按钮 = new System.Windows.Forms.TabPage();
            this.tp_业务逻辑 = new System.Windows.Forms.TabPage();
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.dg_BizRight = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_业务说明 = new System.Windows.Forms.Label();
            this.cb_BizRight = new System.Windows.Forms.ComboBox();
            this.btn_保存业务权限 = new DevComponents.DotNetBar.ButtonX();
            this.col_操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_权限类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_是否停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 操作员: table and picture views
            this.col_操作员ID.Name = "操作员ID";
            this.col_操作员ID.DataPropertyName = "操作员ID";
            this.col_操作员ID.HeaderText = "操作员ID";
            this.col_姓名.Name = "姓名";
            this.col_姓名.DataPropertyName = "姓名";
            this.col_姓名.HeaderText = "姓名";
            this.col_权限类别.Name = "权限类别";
            this.col_权限类别.DataPropertyName = "权限类别";
            this.col_权限类别.HeaderText = "权限类别";
            this.col_是否停用.Name = "是否停用";
            this.col_是否停用.DataPropertyName = "是否停用";
            this.col_是否停用.HeaderText = "是否停用";
            this.dg_Operator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_操作员ID, this.col_姓名, this.col_权限类别, this.col_是否停用 });
            this.dg_Operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_Operator.ReadOnly = true;
            this.dg_Operator.AllowUserToAddRows = false;
            this.dg_Operator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            this.lstv_operator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_operator.LargeImageList = this.imageListMain;
            this.lstv_operator.MultiSelect = false;
            this.lstv_operator.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { new System.Windows.Forms.ListViewGroup("超级管理员"), new System.Windows.Forms.ListViewGroup("操作员"), new System.Windows.Forms.ListViewGroup("停用") });
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Controls.Add(this.dg_Operator);
            this.tabControlPanel1.TabItem = this.tabItem_表格;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Controls.Add(this.lstv_operator);
            this.tabControlPanel2.TabItem = this.tabItem_图形;
            this.tabItem_表格.Text = "表格";
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            this.btn_图形.Text = "图形";
            this.btn_图形.Location = new System.Drawing.Point(4, 4);
            this.btn_图形.Size = new System.Drawing.Size(60, 23);
            this.btn_表格.Text = "表格";
            this.btn_表格.Location = new System.Drawing.Point(68, 4);
            this.btn_表格.Size = new System.Drawing.Size(60, 23);
            this.panel_Operator.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Operator.Width = 260;
            this.panel_Operator.Controls.Add(this.tabControl1);
            this.panel_Operator.Controls.Add(this.btn_图形);
            this.panel_Operator.Controls.Add(this.btn_表格);
            this.panel_Operator.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            // 菜单按钮权限
            System.Windows.Forms.TreeNode root = new System.Windows.Forms.TreeNode("主界面");
            root.Tag = "权限配置";
            this.tree_Menu.Nodes.Add(root);
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SaveMenu.Text = "保存";
            this.btn_SaveMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tp_菜单按钮.Text = "菜单按钮权限";
            this.tp_菜单按钮.Controls.Add(this.tree_Menu);
            this.tp_菜单按钮.Controls.Add(this.btn_SaveMenu);
            // 业务逻辑权限
            this.权限ID.Name = "权限ID";
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Visible = false;
            this.权限名称.Name = "权限名称";
            this.权限名称.DataPropertyName = "业务权限名称";
            this.权限名称.HeaderText = "权限名称";
            this.权限名称.ReadOnly = true;
            this.是否选中.Name = "是否选中";
            this.是否选中.HeaderText = "是否选中";
            this.dg_BizRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.权限ID, this.权限名称, this.是否选中 });
            this.dg_BizRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_BizRight.AllowUserToAddRows = false;
            this.dg_BizRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cb_BizRight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_BizRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_业务说明.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_业务说明.Height = 40;
            this.btn_保存业务权限.Text = "保存";
            this.btn_保存业务权限.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tp_业务逻辑.Text = "业务逻辑权限";
            this.tp_业务逻辑.Controls.Add(this.dg_BizRight);
            this.tp_业务逻辑.Controls.Add(this.cb_BizRight);
            this.tp_业务逻辑.Controls.Add(this.lb_业务说明);
            this.tp_业务逻辑.Controls.Add(this.btn_保存业务权限);
            this.tab_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Right.TabPages.Add(this.tp_菜单按钮);
            this.tab_Right.TabPages.Add(this.tp_业务逻辑);
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.panel_Operator);
            // events
            this.lstv_operator.Click += new System.EventHandler(this.lstv_operator_Click);
            this.dg_Operator.CurrentCellChanged += new System.EventHandler(this.dg_Operator_CurrentCellChanged);
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            this.cb_BizRight.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cb_BizRight_DrawItem);
            this.dg_BizRight.SelectionChanged += new System.EventHandler(this.dg_BizRight_SelectionChanged);
            this.btn_保存业务权限.Click += new System.EventHandler(this.btn_保存业务权限_Click);
            this.tab_Right.SelectedIndexChanged += new System.EventHandler(this.tab_Right_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限";
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public Frm_OperatorRight()
        {
            InitializeComponent();
        }

        void tab_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            int operatorID = get_操作员ID();
            if (operatorID > 0)
            {
                Selected_菜单按钮(operatorID);
            }
        }

        /// <summary>
        /// 显示权限操作控件按钮
        /// </summary>
        private void Selected_控件按钮(int iOperatorID)
        {
            Parameters.os_Right osRight;
            if (!_IsInitOk)
            {
                return;
            }
            osRight = Parameters.biz_Right.QueryByOperator(DataType_CE.权限类别_按钮权限, iOperatorID.ToString());
            if (osRight != null && osRight.isValid)
            {
                ArrayList arReload_Cond = new ArrayList();
                int x = 0;
                while (x < osRight.objs.Length)
                {
                    int node_Right_Id = ((Parameters.o_Right)osRight.objs[x]).权限ID;
                    arReload_Cond.Add(node_Right_Id);
                    x++;
                }
                FindNodeExt_New((TreeNode)(tree_Menu.Nodes[0]), ref arReload_Cond, "Enable");
            }
            AddTreeRoleRight(iOperatorID);
        }

        /// <summary>
        /// 创建权限控件树
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="tnParent"></param>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            DataRowView[] drvRights;
            if ((drvRights = dv.FindRows(tnParent.Name)).Length != 0)
            {
                TreeNode tnNew = null;
                foreach (DataRowView drv in drvRights)
                {
                    if (Frame.global_Set.str_成本核算 != "健恒")
                    {
                        ///注释药品统计
                        if (drv["上级菜单ID"].ToString() == "4003") continue;
                    }

                    if (!Frame.global_Set.isAccessDatabase)
                    {
                        ///注释药品盘点统计
                        if (drv["上级菜单ID"].ToString() == "4004") continue;
                        ///注释数据库自动备份功能
                        if (drv["上级菜单ID"].ToString() == "1002") continue;
                    }

                    if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.疾病管理系统)
                    {
                        if (drv["上级菜单ID"].ToString() == "5009") continue;
                        if (drv["上级菜单ID"].ToString() == "5013") continue;
                        if (drv["上级菜单ID"].ToString() == "5015") continue;
                        if (drv["上级菜单ID"].ToString() == "5017") continue;
                    }

                    tnNew = tnParent.Nodes.Add(drv["菜单标题"].ToString());
                    tnNew.Name = drv["权限ID"].ToString();
                    tnNew.Checked = false;
                    CreateTreeNodeBy(tnNew);
                }
            }
        }

        /// <summary>
        /// 创建权限控件树
        /// </summary>
        /// <param name="tnParent"></param>
        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            DataSet dsMenuNameNew = new Parameters.db_Right().SelectByCond(DataType_CE.权限类别_按钮权限, "");
            if (dsMenuNameNew != null && dsMenuNameNew.Tables[0] != null)
            {
                DataView dv = dsMenuNameNew.Tables[0].DefaultView; dv.Sort = "上级菜单ID";
                DataRowView[] drvRights;
                if ((drvRights = dv.FindRows(tnParent.Name)).Length != 0)
                {
                    TreeNode tnNew = null;
                    foreach (DataRowView drv in drvRights)
                    {
                        tnNew = tnParent.Nodes.Add(drv["业务权限名称"].ToString());
                        tnNew.Name = drv["权限ID"].ToString();
                        tnNew.Checked = false;
                        CreateTreeNodeBy(tnNew);
                    }
                }
            }
        }

        /// <summary>
        /// 启用或禁止控件
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="chked"></param>
        private void SetTreeAll(TreeNode tnParent, bool chked, Color color1)
        {
            tnParent.Checked = chked;
            tnParent.BackColor = color1;
            foreach (TreeNode tnChild in tnParent.Nodes)
            {
                SetTreeAll(tnChild, chked, color1);
            }
        }

        /// <summary>
        /// 判断权限ID是否有权限
        /// </summary>
        /// <param name="osRight"></param>
        /// <param name="rightID"></param>
        /// <returns></returns>
        bool isSelect(Parameters.os_Right osRight, string rightID)
        {
            if (osRight != null)
            {
                foreach (Parameters.o_Right oRight in osRight.objs)
                {
                    if (rightID == oRight.权限ID.ToString())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 查找并更改控件状态（新）
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="Array_RightID"></param>
        /// <param name="sFunction"></param>
        /// <returns></returns>
        private TreeNode FindNodeExt_New(TreeNode tnParent, ref ArrayList Array_RightID, string sFunction)
        {
            if (tnParent == null) return (null);
            try
            {
                for (int i = 0; i < Array_RightID.Count; i++)
                {
                    int _node_Right_Id = (int)Array_RightID[i];
                    if (Convert.ToInt32(tnParent.Name) == _node_Right_Id)
                    {
                        if (sFunction == "Enable")
                        {
                            tnParent.Checked = true;
                        }
                        if (sFunction == "Disable")
                        {
                            tnParent.BackColor = Color.Gray;
                        }
                        Array_RightID.RemoveAt(i);
                    }
                }
            }
            catch
            {
            }
            //此方法只针对树形菜单，不表格菜单
            TreeNode tnResult = null;
            foreach (TreeNode tnChild in tnParent.Nodes)
            {
                tnResult = FindNodeExt_New(tnChild, ref Array_RightID, sFunction);
                if (tnResult != null)
                {
                    break;
                }
            }
            return (tnResult);
        }

        /// <summary>
        /// 查找并更改控件状态（旧）
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="iRightID"></param>
        /// <param name="sFunction"></param>
        /// <returns></returns>
        private TreeNode FindNodeExt(TreeNode tnParent, int iRightID, string sFunction)
        {
            try
            {
                if (Convert.ToInt32(tnParent.Name) == iRightID)
                {
                    if (sFunction == "Enable")
                    {
                        tnParent.Checked = true;
                    }
                    if (sFunction == "Disable")
                    {
                        tnParent.BackColor = Color.Gray;
                    }
                    return (tnParent);
                }
            }
            catch
            {
            }
            if (tnParent == null) return (null);

            //此方法只针对树形菜单，不表格菜单
            TreeNode tnResult = null;
            foreach (TreeNode tnChild in tnParent.Nodes)
            {
                if (tnResult != null)
                {
                    break;
                }
                tnResult = FindNodeExt(tnChild, iRightID, sFunction);
            }
            return (tnResult);
        }

        /// <summary>
        /// 添加角色权限到控件上
        /// </summary>
        /// <param name="iOperatorID"></param>
        private void AddTreeRoleRight(int iOperatorID)
        {
            Parameters.os_Right osRight = Parameters.biz_Right.QueryRoleRight(iOperatorID.ToString());
            if (osRight != null)
                foreach (Parameters.o_Right oRole in osRight.objs)
                {
                    int node_Right_Id = oRole.权限ID;
                    FindNodeExt((TreeNode)(tree_Menu.Nodes[0]), node_Right_Id, "Disable");
                }
        }
    }
}
