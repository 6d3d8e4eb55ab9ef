/*
 * Windows Forms screen that lists roles in a grid and, for the selected role, shows either its
 * menu and business rights or its operators, depending on which tab is active. On load it fills
 * the role grid, the business-right combo box and a checkbox menu tree built recursively from a
 * rights query. The current role is tracked by iNowPoint, an index into os_Roles1.objs that every
 * handler uses to get the role ID. Changing the role row or the tab calls ShowAll, which reloads
 * only the visible tab. Button handlers write role-right and operator-role records through the
 * Parameters biz_ classes and then reload the view they affected. User clicks in the menu tree
 * cascade checks down to children and up to parents, and saving writes every node's checked state
 * back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Parameters;

namespace RightManage{
    /// <summary>
    /// Role rights editor built on the shared FrmBaseFrame, which supplies panel_Main, panel_Close,
    /// btn_Close and lb_Caption used by the designer code below.
    /// </summary>
    public class Frm_RoleRight : Frame.FrmBaseFrame{
        /// <summary>
        /// Role list bound to dg_Role; a null, invalid or empty result means no role is usable and
        /// the handlers return early through NoAnyRole.
        /// </summary>
        private Parameters.os_Role os_Roles1;
        /// <summary>
        /// Index into os_Roles1.objs of the role being shown; it is -1 until ReadAll_Roles finds at
        /// least one role, and then follows the role grid's current row.
        /// </summary>
        private int iNowPoint;//指向当前角色

        /// <summary>
        /// Business rights of the current role; it is the same array bound to dg_BizRight, so
        /// btn_DecRight can index it by the grid's current row.
        /// </summary>
        private Parameters.os_Right os_BizRight;
        private Parameters.os_Right os_MenuRight;
        /// <summary>
        /// Operators already in the current role (queried with an empty filter), bound to
        /// dg_Operator1.
        /// </summary>
        private Parameters.os_Operator os_Operator1;
        /// <summary>
        /// Operators outside the current role (queried with filter "2"), bound to dg_Operator2.
        /// </summary>
        private Parameters.os_Operator os_Operator2;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TreeView tree_Menu;
        private System.Windows.Forms.DataGrid dg_Role;
        private DevComponents.DotNetBar.ButtonX btn_AddOperator;
        private DevComponents.DotNetBar.ButtonX btn_DecOperator;
        private DevComponents.DotNetBar.ButtonX btn_SaveMenu;
        private DevComponents.DotNetBar.ButtonX btn_DecRight;
        private DevComponents.DotNetBar.ButtonX btn_AddRight;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_BizRight;
        private System.Windows.Forms.DataGrid dg_BizRight;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGrid dg_Operator1;
        private System.Windows.Forms.DataGrid dg_Operator2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridTableStyle dgStyle_Operator2;
        private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_1;
        private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator2_2;
        private System.Windows.Forms.DataGridTableStyle dgStyle_Operator1;
        private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_1;
        private System.Windows.Forms.DataGridTextBoxColumn dgCol_Operator1_2;
        private DevComponents.DotNetBar.TabControl tab_Right;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_角色拥有的权限;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_角色包含的操作员;
        private System.ComponentModel.IContainer components;
		//=============================================================
		public Frm_RoleRight()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base frame disposes its own controls after this form's components.
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("全部菜单");
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.dg_Role = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_BizRight = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cb_BizRight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_AddRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_DecRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_Operator2 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator2_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator2_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btn_DecOperator = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddOperator = new DevComponents.DotNetBar.ButtonX();
            this.dg_Operator1 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator1_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator1_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tab_Right = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色拥有的权限 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色包含的操作员 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).BeginInit();
            this.tab_Right.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 9);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(696, 40);
            this.lb_Caption.Text = "角色权限管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dg_Role);
            this.panel_Main.Size = new System.Drawing.Size(696, 413);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(583, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(4, 33);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "全部菜单";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(150, 256);
            this.tree_Menu.TabIndex = 13;
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // dg_Role
            // 
            this.dg_Role.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Role.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Role.CaptionVisible = false;
            this.dg_Role.DataMember = "";
            this.dg_Role.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Role.Location = new System.Drawing.Point(9, 46);
            this.dg_Role.Name = "dg_Role";
            this.dg_Role.ReadOnly = true;
            this.dg_Role.Size = new System.Drawing.Size(243, 343);
            this.dg_Role.TabIndex = 14;
            this.dg_Role.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            this.dg_Role.CurrentCellChanged += new System.EventHandler(this.dg_Role_CurrentCellChanged);
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dg_Role;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "Table";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "描述";
            this.dataGridTextBoxColumn6.MappingName = "描述";
            this.dataGridTextBoxColumn6.Width = 75;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "角色";
            this.dataGridTextBoxColumn1.MappingName = "角色";
            this.dataGridTextBoxColumn1.Width = 65;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "可访问的菜单项";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "可访问的菜单项";
            // 
            // dg_BizRight
            // 
            this.dg_BizRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dg_BizRight.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_BizRight.CaptionText = "角色可访问的业务单元";
            this.dg_BizRight.CaptionVisible = false;
            this.dg_BizRight.DataMember = "";
            this.dg_BizRight.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_BizRight.Location = new System.Drawing.Point(163, 33);
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.PreferredRowHeight = 19;
            this.dg_BizRight.ReadOnly = true;
            this.dg_BizRight.Size = new System.Drawing.Size(271, 256);
            this.dg_BizRight.TabIndex = 22;
            this.dg_BizRight.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dg_BizRight;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "Table";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "显示文本";
            this.dataGridTextBoxColumn2.MappingName = "显示文本";
            this.dataGridTextBoxColumn2.Width = 160;
            // 
            // cb_BizRight
            // 
            this.cb_BizRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BizRight.Location = new System.Drawing.Point(163, 298);
            this.cb_BizRight.Name = "cb_BizRight";
            this.cb_BizRight.Size = new System.Drawing.Size(159, 22);
            this.cb_BizRight.TabIndex = 21;
            // 
            // btn_AddRight
            // 
            this.btn_AddRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_AddRight.Location = new System.Drawing.Point(331, 298);
            this.btn_AddRight.Name = "btn_AddRight";
            this.btn_AddRight.Size = new System.Drawing.Size(47, 28);
            this.btn_AddRight.TabIndex = 20;
            this.btn_AddRight.Text = "增加";
            this.toolTip1.SetToolTip(this.btn_AddRight, "为角色增加业务");
            this.btn_AddRight.Click += new System.EventHandler(this.btn_AddRight_Click);
            // 
            // btn_DecRight
            // 
            this.btn_DecRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_DecRight.Location = new System.Drawing.Point(387, 298);
            this.btn_DecRight.Name = "btn_DecRight";
            this.btn_DecRight.Size = new System.Drawing.Size(47, 28);
            this.btn_DecRight.TabIndex = 19;
            this.btn_DecRight.Text = "移除";
            this.toolTip1.SetToolTip(this.btn_DecRight, "移除角色业务");
            this.btn_DecRight.Click += new System.EventHandler(this.btn_DecRight_Click);
            // 
            // btn_SaveMenu
            // 
            this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SaveMenu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_SaveMenu.Location = new System.Drawing.Point(4, 298);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
            this.btn_SaveMenu.TabIndex = 18;
            this.btn_SaveMenu.Text = "保存角色菜单";
            this.toolTip1.SetToolTip(this.btn_SaveMenu, "保存角色菜单");
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(163, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 19);
            this.label3.TabIndex = 16;
            this.label3.Text = "可访问的菜单项";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(27, 315);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(327, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(354, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "角色现存操作员";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(27, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "可访问的业务单元";
            // 
            // dg_Operator2
            // 
            this.dg_Operator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Operator2.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator2.CaptionVisible = false;
            this.dg_Operator2.DataMember = "";
            this.dg_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator2.Location = new System.Drawing.Point(354, 19);
            this.dg_Operator2.Name = "dg_Operator2";
            this.dg_Operator2.ReadOnly = true;
            this.dg_Operator2.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator2.TabIndex = 18;
            this.dg_Operator2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator2});
            // 
            // dgStyle_Operator2
            // 
            this.dgStyle_Operator2.DataGrid = this.dg_Operator2;
            this.dgStyle_Operator2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator2_1,
            this.dgCol_Operator2_2});
            this.dgStyle_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator2.MappingName = "Table";
            // 
            // dgCol_Operator2_1
            // 
            this.dgCol_Operator2_1.Format = "";
            this.dgCol_Operator2_1.FormatInfo = null;
            this.dgCol_Operator2_1.HeaderText = "操作员ID";
            this.dgCol_Operator2_1.MappingName = "操作员ID";
            this.dgCol_Operator2_1.Width = 70;
            // 
            // dgCol_Operator2_2
            // 
            this.dgCol_Operator2_2.Format = "";
            this.dgCol_Operator2_2.FormatInfo = null;
            this.dgCol_Operator2_2.HeaderText = "姓名";
            this.dgCol_Operator2_2.MappingName = "姓名";
            this.dgCol_Operator2_2.Width = 70;
            // 
            // btn_DecOperator
            // 
            this.btn_DecOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecOperator.Location = new System.Drawing.Point(261, 65);
            this.btn_DecOperator.Name = "btn_DecOperator";
            this.btn_DecOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_DecOperator.TabIndex = 17;
            this.btn_DecOperator.Text = "<<";
            this.toolTip1.SetToolTip(this.btn_DecOperator, "移除角色操作员");
            this.btn_DecOperator.Click += new System.EventHandler(this.btn_DecOperator_Click);
            // 
            // btn_AddOperator
            // 
            this.btn_AddOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddOperator.Location = new System.Drawing.Point(261, 19);
            this.btn_AddOperator.Name = "btn_AddOperator";
            this.btn_AddOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_AddOperator.TabIndex = 16;
            this.btn_AddOperator.Text = ">>";
            this.toolTip1.SetToolTip(this.btn_AddOperator, "为角色增加操作员");
            this.btn_AddOperator.Click += new System.EventHandler(this.btn_AddOperator_Click);
            // 
            // dg_Operator1
            // 
            this.dg_Operator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Operator1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator1.CaptionVisible = false;
            this.dg_Operator1.DataMember = "";
            this.dg_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator1.Location = new System.Drawing.Point(27, 19);
            this.dg_Operator1.Name = "dg_Operator1";
            this.dg_Operator1.ReadOnly = true;
            this.dg_Operator1.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator1.TabIndex = 15;
            this.dg_Operator1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator1});
            // 
            // dgStyle_Operator1
            // 
            this.dgStyle_Operator1.DataGrid = this.dg_Operator1;
            this.dgStyle_Operator1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator1_1,
            this.dgCol_Operator1_2});
            this.dgStyle_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator1.MappingName = "Table";
            // 
            // dgCol_Operator1_1
            // 
            this.dgCol_Operator1_1.Format = "";
            this.dgCol_Operator1_1.FormatInfo = null;
            this.dgCol_Operator1_1.HeaderText = "操作员ID";
            this.dgCol_Operator1_1.MappingName = "操作员ID";
            this.dgCol_Operator1_1.Width = 70;
            // 
            // dgCol_Operator1_2
            // 
            this.dgCol_Operator1_2.Format = "";
            this.dgCol_Operator1_2.FormatInfo = null;
            this.dgCol_Operator1_2.HeaderText = "姓名";
            this.dgCol_Operator1_2.MappingName = "姓名";
            this.dgCol_Operator1_2.Width = 70;
            // 
            // tab_Right
            // 
            this.tab_Right.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tab_Right.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Right.CanReorderTabs = true;
            this.tab_Right.Controls.Add(this.tabControlPanel1);
            this.tab_Right.Controls.Add(this.tabControlPanel2);
            this.tab_Right.Location = new System.Drawing.Point(258, 18);
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Right.SelectedTabIndex = 0;
            this.tab_Right.Size = new System.Drawing.Size(435, 371);
            this.tab_Right.TabIndex = 18;
            this.tab_Right.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Right.Tabs.Add(this.tp_角色拥有的权限);
            this.tab_Right.Tabs.Add(this.tp_角色包含的操作员);
            this.tab_Right.Text = "tab_Right";
            this.tab_Right.SelectedTabChanged += this.tab_Right_SelectedIndexChanged;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dg_BizRight);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_BizRight);
            this.tabControlPanel1.Controls.Add(this.tree_Menu);
            this.tabControlPanel1.Controls.Add(this.btn_AddRight);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btn_DecRight);
            this.tabControlPanel1.Controls.Add(this.btn_SaveMenu);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right 
            | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_角色拥有的权限;
            // 
            // tp_角色拥有的权限
            // 
            this.tp_角色拥有的权限.AttachedControl = this.tabControlPanel1;
            this.tp_角色拥有的权限.Name = "tp_角色拥有的权限";
            this.tp_角色拥有的权限.Text = "角色拥有的权限";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.dg_Operator1);
            this.tabControlPanel2.Controls.Add(this.btn_AddOperator);
            this.tabControlPanel2.Controls.Add(this.dg_Operator2);
            this.tabControlPanel2.Controls.Add(this.btn_DecOperator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right 
            | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_角色包含的操作员;
            // 
            // tp_角色包含的操作员
            // 
            this.tp_角色包含的操作员.AttachedControl = this.tabControlPanel2;
            this.tp_角色包含的操作员.Name = "tp_角色包含的操作员";
            this.tp_角色包含的操作员.Text = "角色包含的操作员";
            // 
            // Frm_RoleRight
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(696, 453);
            this.Name = "Frm_RoleRight";
            this.Text = "角色权限管理";
            this.Load += new System.EventHandler(this.Frm_RoleRight_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).EndInit();
            this.tab_Right.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Loading order matters: roles first so iNowPoint is set, then the combo box, then the
        /// menu tree, which must exist before ShowAll can check its nodes.
        /// </summary>
        private void Frm_RoleRight_Load(object sender, System.EventArgs e){
            this.WindowState=FormWindowState.Maximized;
            // Marks "no role selected" so the guard below skips ShowAll when ReadAll_Roles finds
            // nothing.
            iNowPoint=-1;

            //读取角色列表
            ReadAll_Roles();
            //读取业务列表
            ReadAll_BizRights();
            //读取所有的菜单树
            ReadAll_MenuTree();

            //菜单树首节点
            this.tree_Menu.Nodes[0].Tag="0";
            //菜单树首节点设置为展开
            this.tree_Menu.Nodes[0].Expand();
            //选中角色表第一行，展示该行的角色权限
            if(!NoAnyRole() && iNowPoint>=0){
                // Shows the first role's data in whichever tab is selected at startup.
                this.ShowAll((int)this.os_Roles1.objs[iNowPoint].角色ID);
            }//end if
        }

        #region  读取活动角色、角色权限
        //读取角色表
        private void ReadAll_Roles(){
            //读取角色列表
            this.os_Roles1 = (os_Role)biz_Role.QueryAll();

            // With no roles the grid stays unbound and iNowPoint stays -1.
            if(this.NoAnyRole()){
                return;
            }//end if

            this.dg_Role.DataSource = this.os_Roles1.objs;
            // The first row is made current so the grid and iNowPoint start on the same role.
            this.dg_Role.CurrentRowIndex=0;

            iNowPoint=0;
        }

        //读取业务列表
        private void ReadAll_BizRights(){
            // This local shadows the os_BizRight field, so filling the combo box leaves the
            // per-role business grid data untouched.
            Parameters.os_Right os_BizRight=null;
            //获取业务列表
            os_BizRight=(Parameters.os_Right)Parameters.biz_Right.QueryByCond("2","");
            if(os_BizRight==null){
                return;
            }//end if

            if(!os_BizRight.isValid){
                return;
            }//end if

            this.cb_BizRight.DataSource = os_BizRight.objs;
            this.cb_BizRight.DisplayMember = "显示文本";
            // SelectedValue therefore yields the 权限ID, which btn_AddRight_Click parses to an int.
            this.cb_BizRight.ValueMember = "权限ID";
        }

        //读取菜单树
        private void ReadAll_MenuTree(){
            Parameters.db_Right db_Right1 =null;
            System.Data.DataSet ds=null;
            System.Data.DataView dv=null;
            System.Windows.Forms.TreeNode tn = null;
            System.Data.DataRowView drv=null;
            System.Data.DataRowView[] drv_Main=null;

            int i=0;

            db_Right1 = new Parameters.db_Right();
            // Condition "1" returns the menu rights from which the tree is built.
            ds = (System.Data.DataSet)db_Right1.SelectByCond("1","");

            //如果权限集为空，则返回
            if(ds==null){
                return;
            }//end if
            if(ds.Tables[0]==null){
                return;
            }//end if

            dv = (System.Data.DataView)ds.Tables[0].DefaultView;
            // FindRows searches by the view's sort columns, so this Sort must be set before any
            // FindRows call here or in CreateTreeNode.
            dv.Sort="顺序号,权限ID";

            // Rows found for key 0 become the top-level items under the root node; if none match,
            // the tree keeps only its root.
            drv_Main=(System.Data.DataRowView[])dv.FindRows(0);
            if(drv_Main.Length==0){
                return;
            }//end if

            tn=null;
            for(i=0;i<drv_Main.Length;i++){
                drv=drv_Main[i];
                //创建主节点
                tn = (System.Windows.Forms.TreeNode)this.tree_Menu.Nodes[0].Nodes.Add(drv.Row["显示文本"].ToString());
                // Each node's Tag holds its 权限ID as a string; FindNodeExt and SaveTreeAll parse it
                // back to an int.
                tn.Tag=drv.Row["权限ID"].ToString();
                tn.Checked=false;
                CreateTreeNode(dv,tn);
            }//end for
        }

        //树节点递归处理
        private void CreateTreeNode(System.Data.DataView dv,System.Windows.Forms.TreeNode tnParent){
            System.Data.DataRowView[] drvChilds=null;
            System.Windows.Forms.TreeNode tn=null;
            System.Data.DataRowView drv=null;

            // Children are the rows found with the parent's Tag as the key, and each child
            // recurses in turn, so the tree's depth follows the data.
            drvChilds=(System.Data.DataRowView[])dv.FindRows(tnParent.Tag);
            //无下级节点则返回
            if(drvChilds.Length==0){
                return;
            }
            
            int i = 0;
            System.Data.DataRowView[] drvs=null;
            drvs=drvChilds;

            for(i=0;i<drvs.Length;i++){
                drv=drvs[i];
            
                tn = (System.Windows.Forms.TreeNode)tnParent.Nodes.Add(drv.Row["显示文本"].ToString());
                tn.Tag=drv.Row["权限ID"].ToString();
                tn.Checked=false;
                this.CreateTreeNode(dv,tn);
            }
        }
        #endregion

        #region 切换角色
        /// <summary>
        /// True when the role query returned null, an invalid result or an empty array; every
        /// handler that reads os_Roles1.objs[iNowPoint] should pass this check first.
        /// </summary>
        bool NoAnyRole(){
            if(this.os_Roles1==null){return true;}//end if
            if(!this.os_Roles1.isValid){return true;}//end if
            if(this.os_Roles1.objs.Length<1){return true;}//end if

            return false;
        }

        //活动角色改变时
        private void dg_Role_CurrentCellChanged(object sender, System.EventArgs e){
            if(this.NoAnyRole()){
                return;
            }

            // CurrentCellChanged also fires when only the column changes; comparing against
            // iNowPoint skips reloading when the row is the same.
            if(this.iNowPoint!=this.dg_Role.CurrentRowIndex){
                this.iNowPoint=this.dg_Role.CurrentRowIndex;
            }else{
                return;
            }

            // Highlights the whole row so the active role is visible.
            this.dg_Role.Select(this.dg_Role.CurrentRowIndex);

            ShowAll((int)this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        //界面切换
        private void ShowAll(int iRoleID){
            // Routing depends on the tab's caption text, so the string here must match
            // tp_角色拥有的权限.Text; any other tab falls through to the operator view.
            if(this.tab_Right.SelectedTab.Text.Equals("角色拥有的权限")){
                //更新角色权限树、角色权限业务单元
                ShowTab_RoleRight(iRoleID);
            }else{
                //更新操作员表
                ShowTab_RoleOperator(iRoleID);
            }
        }
        #endregion

        //更新角色拥有的权限
        #region  角色菜单权限
        //集体设置树
        private void SetTreeAll(System.Windows.Forms.TreeNode tnParent,bool chked){
            // Setting Checked in code raises AfterCheck with action Unknown, which
            // tree_Menu_AfterCheck ignores, so no cascading happens here.
            tnParent.Checked=chked;

            foreach (System.Windows.Forms.TreeNode tn in tnParent.Nodes){
                this.SetTreeAll(tn,chked);
            }
        }

        //显示角色业务权限
        private void ShowTab_RoleOperationRight(string RoleID){
            //查询角色权限
            this.os_BizRight=(Parameters.os_Right)Parameters.biz_Right.QueryByCond("2",RoleID);
            // An unreadable result clears the grid instead of leaving the previous role's rights
            // on screen.
            if(this.os_BizRight!=null){
                if(os_BizRight.isValid){
                    this.dg_BizRight.DataSource=os_BizRight.objs;
                    return;
                }
            }
            this.dg_BizRight.DataSource=null;
        }

        //显示角色权限
        private void ShowTab_RoleRight(int iRoleID){
            int i=0;
            int iPoint=0;

            //查询菜单权限
            this.os_MenuRight=(Parameters.os_Right)Parameters.biz_Right.QueryByCond("1",iRoleID.ToString());
            //查询角色权限
            this.os_BizRight=(Parameters.os_Right)Parameters.biz_Right.QueryByCond("2",iRoleID.ToString());
            //角色权限树中全部置为未选中
            this.SetTreeAll((System.Windows.Forms.TreeNode)this.tree_Menu.Nodes[0],false);

            if(this.os_MenuRight!=null){
                if(this.os_MenuRight.isValid){
                    //加载权限树
                    for(i=0;i<this.os_MenuRight.objs.Length;i++){
                        // Example: if the role holds menu rights 5 and 12, the tree is cleared and
                        // then only the nodes tagged "5" and "12" are checked.
                        iPoint = this.os_MenuRight.objs[i].权限ID;
                        //选中此节点
                        FindNodeExt((System.Windows.Forms.TreeNode)this.tree_Menu.Nodes[0],iPoint);
                    }//end for
                }
            }//end if

            if(this.os_BizRight!=null){
                if(os_BizRight.isValid){
                    this.dg_BizRight.DataSource=os_BizRight.objs;
                }else{
                    this.dg_BizRight.DataSource=null;
                }
            }else{
                this.dg_BizRight.DataSource=null;
            }
        }

        //找到指定权限id的节点
        //iRightID为权限ID
        private System.Windows.Forms.TreeNode FindNodeExt(System.Windows.Forms.TreeNode tnParent,int iRightID){
            System.Windows.Forms.TreeNode ndRet;

            if(tnParent==null){
                return null;
            }//end if

            //指定的节点权限ID等于某节点权限ID
            try{
                // The root's Tag "0" parses to 0; a Tag that is null or not an integer throws, is
                // caught below, and the search simply continues into that node's children.
                if(int.Parse((string)tnParent.Tag)==iRightID){
                    tnParent.Checked=true;
                    ndRet=tnParent;
                    return ndRet;
                }//end if
            }catch{
            }

            ndRet=null;
            // Depth-first search that stops at the first match, so if several nodes shared a 权限ID
            // only the first one found is checked.
            foreach (System.Windows.Forms.TreeNode tn in tnParent.Nodes){
                ndRet=FindNodeExt(tn,iRightID);
                if(ndRet!=null)
                    break;
            }
            return ndRet;
        }//FindNodeExt
        #endregion


        #region 角色操作员数据
        //刷新角色操作员表格
        private void ShowTab_RoleOperator(int iRoleID){
            //查询活动角色操作员
            this.os_Operator1=(Parameters.os_Operator)Parameters.biz_Operator.QueryByRoleID(iRoleID.ToString(),"");
            //查询非活动角色操作员
            this.os_Operator2=(Parameters.os_Operator)Parameters.biz_Operator.QueryByRoleID(iRoleID.ToString(),"2");

            //刷新界面
            if(this.os_Operator1!=null){
                if(os_Operator1.isValid){
                    this.dg_Operator1.DataSource=os_Operator1.objs;
                }else{
                    this.dg_Operator1.DataSource=null;
                }
            }else{
                this.dg_Operator1.DataSource=null;
            }
            if(this.os_Operator2!=null){
                if(os_Operator2.isValid){
                    this.dg_Operator2.DataSource=os_Operator2.objs;
                }else{
                    this.dg_Operator2.DataSource=null;
                }
            }else{
                this.dg_Operator2.DataSource=null;
            }
        }
        #endregion 

        #region 角色权限数据
        //角色权限选项卡切换时
        private void tab_Right_SelectedIndexChanged(object sender, System.EventArgs e){
            if(this.NoAnyRole()){
                return;
            }//end if
            //更新界面数据
            ShowAll((int)this.os_Roles1.objs[this.iNowPoint].角色ID);
        }
        #endregion

        #region 角色包含的操作员页面
        private void btn_AddOperator_Click(object sender, System.EventArgs e){
            Parameters.o_OperatorRole objTmp;
            int i=0;
            string strOprNames="";

            // Operators are taken from os_Operator2, which is only set once the operator tab has
            // been shown.
            if(this.os_Operator2==null){
                return;
            }

            //增加角色操作员
            objTmp = new Parameters.o_OperatorRole();
            objTmp.角色ID=(int)this.os_Roles1.objs[this.iNowPoint].角色ID;
            // The same fixed 权限值 is written by every add path in this form (operators, business
            // rights and menu save).
            objTmp.权限值="3194";
            
            for(i=0;i<os_Operator2.objs.Length;i++){
                // Row i of the grid is treated as element i of objs, since the grid is bound
                // directly to that array.
                if(!this.dg_Operator2.IsSelected(i)){
                    continue;
                }//end if

                // One o_OperatorRole is reused; only 操作员ID changes for each selected operator.
                objTmp.操作员ID=(int)os_Operator2.objs[i].操作员ID;
                strOprNames=os_Operator2.objs[i].姓名;

                if(!Parameters.biz_OperatorRole.Add(objTmp)){
                    // A failure is reported per operator and the loop carries on with the
                    // remaining selections.
                    MessageBox.Show("增加操作员 "+strOprNames+" 失败！");
                }//end if
            }//end for
            
            //刷新界面
            this.ShowAll((int)this.os_Roles1.objs[this.iNowPoint].角色ID);
        }

        private void btn_DecOperator_Click(object sender, System.EventArgs e){
            int i=0;
            string r="";

            if(this.os_Operator1==null)//操作员1内容 角色已包含操作员
                return;

            int iRoleID=(int)this.os_Roles1.objs[this.iNowPoint].角色ID;

            for(i=0;i<this.os_Operator1.objs.Length;i++){
                if(!this.dg_Operator1.IsSelected(i)){
                    continue;
                }//end if

                r=((int)os_Operator1.objs[i].操作员ID).ToString();

                // Deletes the operator-role link by role ID and operator ID; failures are reported
                // one by one without stopping the loop.
                if(!Parameters.biz_OperatorRole.Delete(iRoleID.ToString(),r)){
                    MessageBox.Show("无法删除操作员 "+r+"！数据库操作失败。");
                }
            }//end for

            this.ShowAll(iRoleID);
        }
        #endregion 

        #region 角色解绑定/绑定业务时
        //绑定
        private void btn_AddRight_Click(object sender, System.EventArgs e) {
            Parameters.o_RoleRight objTmp;

            if(NoAnyRole()){
                return;
            }

            // An empty combo box has no SelectedValue to parse.
            if(this.cb_BizRight.Items.Count<1){
                return;
            }

            //创建角色权限
            objTmp = new Parameters.o_RoleRight();

            objTmp.角色ID=(int)this.os_Roles1.objs[this.iNowPoint].角色ID;
            // SelectedValue is the 权限ID because of the ValueMember set in ReadAll_BizRights.
            objTmp.权限ID=int.Parse(this.cb_BizRight.SelectedValue.ToString());
            objTmp.权限值="3194";

            //向角色增加业务
            if(!Parameters.biz_RoleRight.Add(objTmp)){
                MessageBox.Show("增加业务单元失败。");
                return;
            }
            // Only the business grid is refreshed; this also replaces os_BizRight so later
            // removals index the updated list.
            ShowTab_RoleOperationRight(((int)this.os_Roles1.objs[this.iNowPoint].角色ID).ToString());
        }

        //解绑定
        private void btn_DecRight_Click(object sender, System.EventArgs e){
            string iRoleID="";
            string iRightID="";

            if(NoAnyRole()){
                return;
            }

            iRoleID=((int)this.os_Roles1.objs[this.iNowPoint].角色ID).ToString();
            
            if(this.os_BizRight==null){
                return;
            }
            if(!this.os_BizRight.isValid){
                return;
            }
            // A negative index means no row is current in the business grid.
            if(this.dg_BizRight.CurrentRowIndex<0){
                return;
            }

            // Relies on os_BizRight being the array bound to dg_BizRight, so the grid row and the
            // array index agree.
            iRightID=((int)os_BizRight.objs[this.dg_BizRight.CurrentRowIndex].权限ID).ToString();

            //删除
            if(!Parameters.biz_RoleRight.Delete(iRoleID.ToString(),iRightID)){
                MessageBox.Show("移除业务单元失败。");
                return;
            }//end if

            // Refreshing rebinds the grid and os_BizRight together, keeping later removals
            // aligned.
            ShowTab_RoleOperationRight(iRoleID);
        }
        #endregion 

        #region 角色菜单保存

        //角色菜单变动的处理
        private void btn_SaveMenu_Click(object sender, System.EventArgs e){
            Parameters.o_RoleRight objTmp;
            int iAddCount=0,iDelCount=0;
            // Overwritten below before use.
            object[] arr_tips =new object[5];

            //判断角色是否存在
            if(NoAnyRole()){
                return;
            }//end if

            //创建角色权限
            objTmp = new Parameters.o_RoleRight();
            objTmp.角色ID=(int)this.os_Roles1.objs[this.iNowPoint].角色ID;
            objTmp.权限值="3194";

            // The root is needed because SaveTreeAll walks from it.
            if(this.tree_Menu.Nodes[0]==null){
                return;
            }//end if

            // Every node is saved with its current checked state, not just the nodes that changed.
            SaveTreeAll((System.Windows.Forms.TreeNode)this.tree_Menu.Nodes[0],objTmp,ref iAddCount,ref iDelCount);

            // Example: with 3 checked and 2 unchecked menu nodes all saved successfully, the
            // message reports 3 granted and 2 revoked; failed saves are counted in neither total.
            arr_tips=new object[]{"共处理了 ",iAddCount.ToString()," 条访问授权记录，撤销了 ",iDelCount," 条访问授权记录。"};
            MessageBox.Show(String.Concat(arr_tips));
        }

        //整理树数据
        private void SaveTreeAll(System.Windows.Forms.TreeNode tnParent,Parameters.o_RoleRight objTmp,ref int iAddCount,ref int iDelCount){
            bool isGood;

            // The root tagged "0" is a container only and is never saved as a right.
            if(!tnParent.Tag.ToString().Equals("0")){
                // One o_RoleRight is shared across the recursion; only 权限ID is reassigned for each
                // node.
                objTmp.权限ID=int.Parse(tnParent.Tag.ToString());
                //对绑定/解绑菜单进行处理
                isGood=Parameters.biz_RoleRight.SaveIt(objTmp,tnParent.Checked);

                if(isGood){
                    if(tnParent.Checked){
                        //增加记录计数
                        iAddCount=iAddCount+1;
                    }else{
                        //撤销记录计数
                        iDelCount=iDelCount+1;
                    }
                }
            }

            // Recursion covers all descendants, so the totals include the whole tree.
            foreach (System.Windows.Forms.TreeNode tn in tnParent.Nodes){
                this.SaveTreeAll(tn,objTmp,ref iAddCount,ref iDelCount);
            }
        }
        #endregion 

        #region 树之内的选中联动代码
        //由子节点深度优先选中，依次向上选中
        private void tree_Menu_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e){
            // Only user clicks (mouse or keyboard) cascade; checks set in code arrive with action
            // Unknown, which prevents these cascades from re-triggering themselves.
            if(e.Action!=System.Windows.Forms.TreeViewAction.Unknown){
                SetNodeCheck(e.Node,e.Node.Checked);
                // Unchecking a node clears its children but leaves its parents checked.
                if(e.Node.Checked){
                    //向上选中节点
                    SetParentsCheck(e.Node);
                }
            }
        }

        //选中该节点的同时向下选中该节点的所有子节点
        private void SetNodeCheck(System.Windows.Forms.TreeNode tn,bool Checked){
            if(tn==null)
                return;

            // Every descendant takes the same state as the clicked node.
            foreach(System.Windows.Forms.TreeNode ctn in tn.Nodes){
                ctn.Checked=Checked;
                this.SetNodeCheck(ctn,Checked);
            }
        }

        //选中该节点的同时向上选中该节点的所有父节点
        private void SetParentsCheck(System.Windows.Forms.TreeNode tn){
            if(tn==null){
                return;
            }else if(tn.Parent==null){
                return;
            }else if(tn.Parent.Tag.ToString().Equals("0")){
                return;
            }

            //选中父节点
            tn.Parent.Checked=true;
            //选中祖父节点
            SetParentsCheck(tn.Parent);
        }
        #endregion 
    }
}
