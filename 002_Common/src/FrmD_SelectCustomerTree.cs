/*
 * Shows a customer category tree in a dialog and returns the user's choice through public fields.
 * On load it copies the checkbox and edit flags into the tree, refreshes it, then checks each node
 * whose tag's 分类编号 appears in the comma-separated _CustomerTreeNums. OK either collects checked
 * values through GetSelectSQL (checkbox mode) or stores the selected node's tag and full path
 * name. When _is注册事件 is set, OK raises Boiled and leaves the form open; otherwise it closes with
 * DialogResult.OK. Callers set the fields before showing the form and read them afterwards.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Common
{
    public partial class FrmD_SelectCustomerTree : Frame.FrmBaseDialog
    {
        //parameter public bool _CheckBoxes 是否带选择框
        public bool _CheckBoxes;
        //parameter public bool _CanEditTree 是否可重新编辑树
        public bool _CanEditTree;
        /// <summary>
        /// When true, OK raises Boiled instead of closing, and Cancel closes without setting a
        /// DialogResult.
        /// </summary>
        public bool _is注册事件;
        public bool _is优化返回值;
        //parameter public string _CustomerTreeName 选择之后的fullPath
        //parameter public Parameters.o_CustomerTree _oCustomerTree 选择之后的实例
        //parameter public string _CustomerTreeNums
        public Parameters.o_CustomerTree _oCustomerTree;
        public string _CustomerTreeName;
        public string _CustomerTreeNums;
        public event BoiledEventHandler Boiled;
        public delegate void BoiledEventHandler(object sender);
        public FrmD_SelectCustomerTree()
        {
            InitializeComponent();
            _CustomerTreeName = "";
            _CustomerTreeNums = "";
            // Passed as the second argument to GetSelectSQL; defaults to true.
            _is优化返回值 = true;
        }

        private void FrmD_选择顾客分类_Load(object sender, EventArgs e)
        {
            tree_Menu.CheckBoxes = _CheckBoxes;
            tree_Menu.canEditTree = _CanEditTree;
            tree_Menu.Refresh_Tree();
            // Only the first root and its descendants are marked, using whatever _CustomerTreeNums
            // held before the form loaded.
            SetNodeState(tree_Menu.Nodes[0], _CustomerTreeNums);
        }

        private bool IsCheckedNode(TreeNode tn, string CustomerTreeNums)
        {
            o_CustomerTree check = null;
            if (tn.Tag != null)
            {
                check = (o_CustomerTree)tn.Tag;
            }


            // Exact match against each piece, so "01,0102" checks nodes with 分类编号 "01" or "0102"
            // but not "010"; untagged nodes stay unchecked.
            string[] strs = CustomerTreeNums.Split(',');
            foreach (string str in strs)
            {
                if (check != null && check.分类编号 == str)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Depth-first walk that overwrites Checked on every node, so checks that don't match are
        /// cleared too.
        /// </summary>
        private void SetNodeState(TreeNode tn, string CustomerTrees)
        {

            if (tn == null)
            {
                return;
            }
            tn.Checked = IsCheckedNode(tn, CustomerTrees);

            foreach (TreeNode node in tn.Nodes)
            {
                SetNodeState(node, CustomerTrees);
            }
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (tree_Menu.CheckBoxes)
            {
                _CustomerTreeNums = tree_Menu.GetSelectSQL("分类编号", _is优化返回值);
                // An empty result means nothing usable was checked, so the dialog stays open.
                if (_CustomerTreeNums == "")
                {
                    MessageBox.Show("请选择一个分类.");
                    return;
                }
            }
            else
            {
                // A node without a Tag has no o_CustomerTree to return, so it counts as no
                // selection.
                if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
                {
                    MessageBox.Show("请选择一个分类.");
                    return;
                }
                _oCustomerTree = (o_CustomerTree)tree_Menu.SelectedNode.Tag;
                _CustomerTreeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
            }
            if (_is注册事件)
            {
                if (Boiled != null) { Boiled(this); }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In checkbox mode a double-click does nothing; otherwise it runs the same path as OK.
            if (!_CheckBoxes)
            {
                btn_Ok.PerformClick();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (_is注册事件) { this.Close(); }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
