/*
 * Lets the user pick menu permissions in a checkbox tree and hands the picks back as a
 * comma-separated string. The caller sets ids before showing the dialog. Load splits ids into
 * idsList, builds the tree from menu rows with 是否显示菜单=1, and checks each node whose 权限ID is in
 * that list. On OK, CheckChild walks the tree and collects the 权限ID of checked leaf nodes, and the
 * joined string is written back to ids with DialogResult.OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 菜单权限选择
    /// </summary>
    public class FrmD_关联功能ID : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        private TreeView tree_Menu;

        //菜单Id清单
        private string _ids;

        /// <summary>
        /// Comma-separated 权限ID values. They are read on Load to preselect nodes and overwritten on
        /// OK with the checked leaves.
        /// </summary>
        public string ids
        {
            set { _ids = value; }
            get { return _ids; }
        }

        /// <summary>
        /// Entries are compared by exact string match. A value written as "a, b" yields " b", so
        /// the node tagged "b" stays unchecked.
        /// </summary>
        private ArrayList idsList = new ArrayList();

        public FrmD_关联功能ID()
        {
            InitializeComponent();
        }

        private bool isLoaded = false;

        private void FrmD_关联功能ID_Load(object sender, EventArgs e)
        {
            // ids must be set before the form loads, because calling Split on a null string
            // throws.
            idsList.AddRange(ids.Split(','));

            load_tree_菜单按钮();
            // Nodes[0] is the blank root node created in InitializeComponent, and every menu node
            // hangs below it.
            tree_Menu.Nodes[0].Expand();

            isLoaded = true;
        }

        /// <summary>
        /// 列出菜单和按钮
        /// </summary>
        private void load_tree_菜单按钮()
        {
            DataSet myds = new Parameters.db_Right().SelectByCondition("是否显示菜单=1");
            DataView dv;
            if (myds != null)
            {
                if (myds.Tables[0] != null)
                {
                    dv = myds.Tables[0].DefaultView;

                    dv.Sort = "上级菜单ID asc,菜单顺序 asc";
                    // FindRows matches on the first sort column, 上级菜单ID. Rows whose 上级菜单ID is 0 become the
                    // top-level items under the blank root node.
                    DataRowView[] drs = dv.FindRows(0);
                    TreeNode tn = null;

                    if (drs.Length == 0) return;

                    foreach (DataRowView dr in drs)
                    {
                        string rightid = dr.Row["菜单标题"].ToString();
                        // These skips, and the standard-edition one below, compare the 菜单标题
                        // column, not 权限ID. A skipped row also drops its whole subtree, since
                        // CreateTreeNode is never called for it.
                        if (rightid == "0009000000")
                        {
                            continue;
                        }
                        if (rightid == "0008000000")
                        {
                            continue;
                        }
                        if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.ver_标准版)
                        {
                            if (rightid == "0001000000") continue;
                        }
                        // Node text is 菜单标题, but Tag is 权限ID. Tag is what gets matched against
                        // idsList and what gets returned, so ids holds 权限ID values.
                        tn = (System.Windows.Forms.TreeNode)tree_Menu.Nodes[0].Nodes.Add(dr.Row["菜单标题"].ToString());
                        tn.Tag = dr.Row["权限ID"].ToString();
                        // Top-level nodes start unchecked whatever ids holds. They become checked
                        // only when one of their direct children is checked.
                        tn.Checked = false;

                        CreateTreeNode(dv, tn);
                    }

                    tree_Menu.Nodes[0].Tag = "root";
                }
            }
        }

        /// <summary>
        /// Adds children recursively. A child row's 上级菜单ID must equal the parent's 权限ID, because
        /// FindRows looks them up by the parent's Tag.
        /// </summary>
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            DataRowView[] drs = dv.FindRows(tnParent.Tag);
            if (drs.Length == 0)
                return;

            TreeNode tn;
            foreach (DataRowView dr in drs)
            {
                // When the database is not Access, rows with these exact titles are dropped. In
                // the standard edition, titles containing the listed substrings are dropped too.
                // Each drop takes the row's subtree with it.
                if (!Frame.global_Set.isAccessDatabase)
                {
                    if (dr.Row["菜单标题"].ToString() == "0008")
                        continue;
                    if (dr.Row["菜单标题"].ToString() == "0009")
                        continue;
                }

                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.ver_标准版)
                {
                    if (dr.Row["菜单标题"].ToString() == "0001")
                        continue;
                    if (dr.Row["菜单标题"].ToString().Contains("000100"))
                        continue;
                    if (dr.Row["菜单标题"].ToString().Contains("000200"))
                        continue;
                    if (dr.Row["菜单标题"].ToString().Contains("000300"))
                        continue;
                }

                tn = (TreeNode)tnParent.Nodes.Add(dr.Row["菜单标题"].ToString());
                tn.Tag = dr.Row["权限ID"].ToString();

                tn.Checked = setNodeSelectState(tn.Tag.ToString());

                // Only the immediate parent is marked, and parent checks only affect the display,
                // because CheckChild returns leaves alone. When a grandchild is checked, its
                // parent is set after the parent's own parent test has already run, so the
                // grandparent keeps whatever state it had.
                if (tn.Checked && tn.Parent != null && !tn.Parent.Checked)
                {
                    tn.Parent.Checked = true;
                }

                CreateTreeNode(dv, tn);
            }
        }


        private bool setNodeSelectState(string rightid)
        {
            bool boolB = false;
            // This is a linear scan for each node, so building the tree costs nodes × ids
            // comparisons.
            foreach (string s in idsList)
            {
                if (s == rightid)
                {
                    boolB = true;
                    break;
                }
            }
            return boolB;
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // ids keeps the value the caller passed in, since only OK writes it.
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string ids = "";
            // The local ids shadows the property until it is assigned through this.ids.
            CheckChild(tree_Menu.Nodes[0], ref ids);

            // With nothing checked, the dialog closes with OK and ids becomes an empty string.
            if (ids.Length == 0)
            {
                this.ids = ids;
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                // Each leaf is prepended as "tag,", so the string ends with a comma. For example,
                // leaves A then B give "B,A,", and cutting at the last comma yields "B,A". The
                // empty case returns earlier because LastIndexOf would give -1 and Substring(0,
                // -1) throws.
                ids = ids.Substring(0, ids.LastIndexOf(','));
            }

            this.ids = ids;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>      
        /// 遍历树节点      
        /// </summary>      
        /// <param name="tnc">TreeView的树节点</param>      
        private void CheckChild(TreeNode tnc, ref string ids)
        {
            if (tnc.Nodes.Count == 0)
                return;

            foreach (TreeNode tn in tnc.Nodes)
            {
                // Only checked nodes without children are collected, so a checked parent
                // contributes nothing and a saved id that belongs to a non-leaf node is dropped on
                // OK. Recursion also continues into unchecked nodes, so a checked leaf under an
                // unchecked parent is still returned.
                if (tn.Checked && tn.Nodes.Count == 0)
                    ids = tn.Tag.ToString() + "," + ids;

                CheckChild(tn, ref ids);
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TreeNode tn = new System.Windows.Forms.TreeNode("");
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 289);
            this.panel_Bottom.Size = new System.Drawing.Size(516, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(275, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(516, 40);
            this.lb_Caption.Text = "菜单权限";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(419, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(516, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Size = new System.Drawing.Size(516, 333);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(106, 3);
            this.tree_Menu.Name = "tree_Menu";
            tn.Name = "";
            tn.Text = "";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { tn });
            this.tree_Menu.Size = new System.Drawing.Size(278, 280);
            this.tree_Menu.TabIndex = 14;
            // 
            // FrmD_关联功能ID
            // 
            this.ClientSize = new System.Drawing.Size(516, 373);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_关联功能ID";
            this.Text = "菜单权限";
            this.Load += new System.EventHandler(this.FrmD_关联功能ID_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
