using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Goods-category tree (tbl_GoodsType_4): one root node without a Tag (all goods), under it
    /// every category by 上级ID, each node's Tag its o_GoodsType. With canEditTree the tree's menu
    /// adds, renames and deletes categories (CommonFunction.TypeTree_*); with AutoChangeState a
    /// checked node checks its sub-categories.
    /// </summary>
    public class GoodsTree : TreeView
    {
        bool _canEditTree;
        bool _changingState;

        public GoodsTree()
        {
            HideSelection = false;
        }

        public GoodsTree(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        [DefaultValue(false)]
        public bool AutoChangeState { get; set; }

        [DefaultValue(false)]
        public bool canEditTree
        {
            get { return _canEditTree; }
            set
            {
                _canEditTree = value;
                if (!value || this is CustomerTree) { ContextMenuStrip = null; return; }
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.Add("新增分类", null, delegate { CommonFunction.TypeTree_AddType(this); });
                menu.Items.Add("修改分类", null, delegate { CommonFunction.TypeTree_EditType(this); });
                menu.Items.Add("删除分类", null, delegate { CommonFunction.TypeTree_DeleteType(this); });
                ContextMenuStrip = menu;
            }
        }

        protected virtual string RootText { get { return "全部分类"; } }

        /// <summary>(分类ID, 上级ID, 名称, record) of every category, in 序号 order.</summary>
        protected virtual IEnumerable<object[]> LoadTypes()
        {
            os_GoodsType types = biz_GoodsType.QueryAll();
            if (types == null) yield break;
            List<o_GoodsType> list = new List<o_GoodsType>(types.objs);
            list.Sort((a, b) => a.序号.CompareTo(b.序号));
            foreach (o_GoodsType t in list) yield return new object[] { t.分类ID, t.上级ID, t.名称, t };
        }

        /// <summary>Rebuilds the nodes from the database; the root node stays selected.</summary>
        public void Refresh_Tree()
        {
            BeginUpdate();
            Nodes.Clear();
            TreeNode root = Nodes.Add(RootText);
            Dictionary<int, TreeNode> byId = new Dictionary<int, TreeNode>();
            List<object[]> rows = new List<object[]>(LoadTypes());
            foreach (object[] r in rows)
                byId[(int)r[0]] = new TreeNode((string)r[2]) { Tag = r[3] };
            foreach (object[] r in rows)
            {
                TreeNode parent;
                if (!byId.TryGetValue((int)r[1], out parent) || parent == byId[(int)r[0]]) parent = root;
                parent.Nodes.Add(byId[(int)r[0]]);
            }
            root.Expand();
            SelectedNode = root;
            EndUpdate();
        }

        /// <summary>The category names from the top category down to node, joined by "/".</summary>
        public string getFullPathName(TreeNode node)
        {
            string path = "";
            for (TreeNode n = node; n != null && n.Tag != null; n = n.Parent)
                path = path == "" ? n.Text : n.Text + "/" + path;
            return path;
        }

        /// <summary>
        /// The field (e.g. 分类编号) of every checked category, comma separated. With
        /// is优化 a checked category's sub-categories are left out, as the parent covers them.
        /// </summary>
        public string GetSelectSQL(string field, bool is优化)
        {
            List<string> values = new List<string>();
            foreach (TreeNode n in Nodes) CollectChecked(n, field, is优化, values);
            return string.Join(",", values.ToArray());
        }

        void CollectChecked(TreeNode node, string field, bool is优化, List<string> values)
        {
            if (node.Checked && node.Tag != null)
            {
                values.Add(Convert.ToString(node.Tag.GetType().GetProperty(field).GetValue(node.Tag, null)));
                if (is优化) return;
            }
            foreach (TreeNode n in node.Nodes) CollectChecked(n, field, is优化, values);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!AutoChangeState || _changingState) return;
            _changingState = true;
            SetChildren(e.Node, e.Node.Checked);
            _changingState = false;
        }

        static void SetChildren(TreeNode node, bool state)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = state;
                SetChildren(n, state);
            }
        }
    }

    /// <summary>Customer-category tree (biz_CustomerTree), the same as GoodsTree otherwise.</summary>
    public class CustomerTree : GoodsTree
    {
        public CustomerTree() { }

        public CustomerTree(IContainer container) : base(container) { }

        protected override IEnumerable<object[]> LoadTypes()
        {
            os_CustomerTree types = biz_CustomerTree.QueryAll();
            if (types == null) yield break;
            List<o_CustomerTree> list = new List<o_CustomerTree>(types.objs);
            list.Sort((a, b) => a.序号.CompareTo(b.序号));
            foreach (o_CustomerTree t in list) yield return new object[] { t.分类ID, t.上级ID, t.名称, t };
        }
    }
}
