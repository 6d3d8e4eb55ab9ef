using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    partial class Frm_Right : Frame.FrmBaseFrame
    {
        
        private IContainer components = null;
        private TreeView tree_菜单;
        private Panel panel2;
        private Panel panel1;
        private Label label1;
        private Panel panel3;
        private Label label2;
        private Label label3;
        private TextBox txt_合计;
        private ContextMenuStrip Menu_菜单;
        private Frame.DataGridViewEx dgv_业务;
        private DataGridViewTextBoxColumn 业务权限名称;
        private DataGridViewTextBoxColumn 权限ID;

        #region 窗体设计自动代码设置InitializeComponent()
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有权限");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_合计 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tree_菜单 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Menu_菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgv_业务 = new Frame.DataGridViewEx();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务)).BeginInit();
            this.SuspendLayout();
            //
            //panel_Top
            //
            this.panel_Top.Size = new System.Drawing.Size(616, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            //
            //panel_Close
            //
            this.panel_Close.Location = new System.Drawing.Point(526, 0);
            //
            //lb_Caption
            //
            this.lb_Caption.Size = new System.Drawing.Size(616, 40);
            this.lb_Caption.Text = "权限管理";
            //
            //panel_Main
            //
            this.panel_Main.Controls.Add(this.tree_菜单);
            this.panel_Main.Controls.Add(this.dgv_业务);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(616, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            //
            //panel2
            //
            this.panel2.Controls.Add(this.txt_合计);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 403);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(616, 30);
            this.panel2.TabIndex = 1;
            //
            //txt_合计
            //
            this.txt_合计.Location = new System.Drawing.Point(95, 3);
            this.txt_合计.Multiline = true;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(233, 21);
            this.txt_合计.TabIndex = 1;
            //
            //label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "业务权限";
            //
            //tree_菜单
            //
            this.tree_菜单.AllowDrop = true;
            this.tree_菜单.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree_菜单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_菜单.FullRowSelect = true;
            this.tree_菜单.Location = new System.Drawing.Point(0, 26);
            this.tree_菜单.Name = "tree_菜单";
            treeNode1.Name = "";
            treeNode1.Text = "所有权限";
            this.tree_菜单.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode1 });
            this.tree_菜单.Size = new System.Drawing.Size(383, 377);
            this.tree_菜单.TabIndex = 3;
            this.tree_菜单.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tree_菜单_ItemDrag);
            this.tree_菜单.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_菜单_AfterSelect);
            this.tree_菜单.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_菜单_NodeMouseClick);
            this.tree_菜单.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_菜单_NodeMouseDoubleClick);
            this.tree_菜单.DragDrop += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragDrop);
            this.tree_菜单.DragEnter += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragEnter);
            this.tree_菜单.DragOver += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragOver);
            this.tree_菜单.Enter += new System.EventHandler(this.tree_菜单_Enter);
            //
            //panel1
            //
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 26);
            this.panel1.TabIndex = 4;
            //
            //panel3
            //
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(383, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(233, 26);
            this.panel3.TabIndex = 1;
            //
            //label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "菜单权限：";
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "共计:";
            //
            //Menu_菜单
            //
            this.Menu_菜单.Name = "Menu_菜单";
            this.Menu_菜单.Size = new System.Drawing.Size(61, 4);
            //
            //dgv_业务
            //
            this.dgv_业务.AllowUserToAddRows = false;
            this.dgv_业务.AllowUserToDeleteRows = false;
            this.dgv_业务.AllowUserToResizeRows = false;
            this.dgv_业务.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_业务.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.业务权限名称, this.权限ID });
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("楷体_GB2312", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_业务.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_业务.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgv_业务.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_业务.Location = new System.Drawing.Point(383, 26);
            this.dgv_业务.MultiSelect = false;
            this.dgv_业务.Name = "dgv_业务";
            this.dgv_业务.RowHeadersVisible = false;
            this.dgv_业务.RowTemplate.Height = 23;
            this.dgv_业务.Size = new System.Drawing.Size(233, 377);
            this.dgv_业务.TabIndex = 5;
            this.dgv_业务.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_业务_CellMouseDoubleClick);
            this.dgv_业务.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_业务_CellMouseDown);
            //
            //业务权限名称
            //
            this.业务权限名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "业务权限名称";
            this.业务权限名称.Name = "业务权限名称";
            this.业务权限名称.ReadOnly = true;
            //
            //权限ID
            //
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.ReadOnly = true;
            this.权限ID.Visible = false;
            //
            //Frm_Right
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 473);
            this.Font = new System.Drawing.Font("楷体_GB2312", 10.5F);
            this.Name = "Frm_Right";
            this.Text = "权限管理模块";
            this.Load += new System.EventHandler(this.Frm_Right_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }

}
