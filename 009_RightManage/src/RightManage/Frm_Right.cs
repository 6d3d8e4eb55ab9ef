/*
 * Manages permission records in a form that shows menu and button permissions as a tree and
 * business permissions in a grid. Load_AllData caches the result of biz_Right.QueryAll in os1 and
 * keeps iNowPoint_base, an index into os1.objs, in range. Tree selection, tree focus and grid
 * clicks set that index from a node Tag or the hidden 权限ID cell. The context menu, edit dialog and
 * delete then act on the record it points to. The tree is rebuilt from rows read per permission
 * type and parent ID, and drag-and-drop moves a menu under another parent; after each change
 * Refresh_Data reloads os1 and rebinds only the tree or only the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public partial class Frm_Right : FrmBaseFrame
    {
        /// <summary>
        /// Tag given to the root node in Frm_Right_Load; handlers compare a node's Tag to it to
        /// tell the root from permission nodes, whose Tags hold a 权限ID string.
        /// </summary>
        private const string TAG_根节点 = "ROOT";

        /// <summary>
        /// Records from biz_Right.QueryAll, replaced on each Load_AllData; every handler reads
        /// os1.objs at iNowPoint_base.
        /// </summary>
        os_Right os1;
        /// <summary>
        /// Index into os1.objs of the record the context menu, edit dialog and delete act on; set
        /// from the selected tree node or the clicked grid row and clamped by Load_AllData.
        /// </summary>
        int iNowPoint_base;

        public Frm_Right()
        {
            InitializeComponent();
        }

        //装载数据
        private void Frm_Right_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown, bound by DataPropertyName to 业务权限名称 and the
            // hidden 权限ID.
            dgv_业务.AutoGenerateColumns = false;

            btn_Close.Visible = false;

            // iNowPoint_base is still 0 here, so with at least one record the index starts at the
            // first record.
            Load_AllData(iNowPoint_base);

            ShowAll_菜单权限();

            ShowAll_业务权限();

            // The root Tag is set after the tree is built; DeleteAllTree keeps the root by its
            // text, not by this Tag.
            tree_菜单.Nodes[0].Tag = TAG_根节点;
            tree_菜单.Nodes[0].Expand();
        }

        //查询所有权限数据，并返回有效记录数
        private int Biz_QueryAll()
        {
            int iResult = 0;

            bool go = true;

            //获取全部权限数据
            os1 = (os_Right)biz_Right.QueryAll();

            //如果获取数据不成功返回
            if (os1 == null || !os1.isValid)
            {
                go = false;
            }

            // On failure the grid is unbound and 0 is returned, which makes Load_AllData leave
            // iNowPoint_base unchanged and show 0条.
            if (go==false)
            {
                dgv_业务.DataSource = null;

                iResult = 0;
            }
            else
            {
                iResult = os1.objs.Length;
            }

            return iResult;
        }

        //删除权限
        private bool Delete()
        {
            // The record is chosen by iNowPoint_base. A business permission is deleted at once;
            // the root and child checks below apply only to tree records.
            if (os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_业务权限)
            {
                return biz_Right.Delete(os1.objs[iNowPoint_base].权限ID.ToString());
            }

            if (tree_菜单.Nodes[0].IsSelected)
            {
                MessageBox.Show("根节点不能删除！");

                return false;
            }

            //判断当前节点下是否有子节点 
            if (tree_菜单.SelectedNode.Nodes.Count > 0)
            {
                // A menu that still has submenus or buttons under it is refused.
                MessageBox.Show("业务权限不能删除主节点！");
                return false;
            }

            return biz_Right.Delete(os1.objs[iNowPoint_base].权限ID.ToString());
        }

        //业务权限绑定
        private void ShowAll_业务权限()
        {
            //获取已存在的业务权限数据
            os_Right os = (os_Right)biz_Right.QueryByCond(DataType_CE.权限类别_业务权限, "");

            dgv_业务.AutoGenerateColumns = false;

            if (os == null || !os.isValid)
            {
                dgv_业务.DataSource = null;
                return;
            }

            dgv_业务.DataSource = os.objs;
        }

        //递归删除 tree列表所有节点
        private void DeleteAllTree(TreeNode tnParent)
        {
            // Children are visited from last to first because Remove shifts the indexes of later
            // siblings; each subtree is emptied before its own node is removed.
            for (int i = tnParent.Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode tn = (TreeNode)tnParent.Nodes[i];
                DeleteAllTree(tn);
            }

            // The node whose text contains 所有权限, normally the root, is kept, so the tree is
            // emptied down to that one node.
            if (tnParent.Text.IndexOf("所有权限") < 0)
            {
                tnParent.Remove();
            }
        }

        //菜单权限绑定
        private void ShowAll_菜单权限()
        {
            //清空菜单数据
            DeleteAllTree(tree_菜单.Nodes[0]);

            db_Right db=new db_Right();
            DataSet ds = (DataSet)db.SelectByType(DataType_CE.权限类别_菜单权限);
            if (ds == null)
                return;
            if (ds.Tables[0] == null)
                return;

            //绑定
            DataView dv = ds.Tables[0].DefaultView;
            // FindRows searches on the sort key, so sorting by 上级菜单ID makes FindRows(0) return the
            // top-level menus and FindRows(id) the children of a menu.
            dv.Sort = "上级菜单ID";

            DataRowView[] dr=dv.FindRows(0);
            if (dr.Length == 0)
            {
                return;
            }

            for (int i = 0; i < dr.Length; i++)
            {
                DataRowView drv = dr[i];
                TreeNode tn = tree_菜单.Nodes[0].Nodes.Add(drv.Row["菜单标题"].ToString());
                // The 权限ID Tag is the key CreateTreeNode uses to find this menu's children.
                tn.Tag = drv.Row["权限ID"].ToString();
                CreateTreeNode(dv, tn);
            }
        }

        //加载权限树形
        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            //"权限ID", "权限类别", "业务权限名称", "菜单标题", "按钮分类"
            //"上级菜单ID", "菜单程序", "业务代码定义", "系统分隔线"
            DataRowView[] drv = dv.FindRows(tnParent.Tag);
            // Only one level of submenus is added here, with no further recursion; each submenu
            // gets its buttons from CreateTreeNodeBy. Example: a row with 权限ID 5 and parent 0 sits
            // under the root, a row with 权限ID 12 and parent 5 under it, and a button row with
            // parent 12 becomes a leaf of node 12.
            for (int i = 0; i < drv.Length; ++i)
            {
                TreeNode tnNode = tnParent.Nodes.Add(drv[i].Row["菜单标题"].ToString());
                tnNode.Tag = drv[i].Row["权限ID"].ToString();
                CreateTreeNodeBy(tnNode);
            }
        }


        //加载权限树形
        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            db_Right db=new db_Right();
            // The button rows are read and sorted again for every submenu node.
            DataSet ds = (DataSet)db.SelectByType(DataType_CE.权限类别_按钮权限);
            if (ds == null)
                return;
            if (ds.Tables[0] == null)
                return;

            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = "上级菜单ID";

            DataRowView[] drv = dv.FindRows(tnParent.Tag);
            for (int i = 0; i < drv.Length; ++i)
            {
                // Button nodes show 业务权限名称 rather than 菜单标题.
                TreeNode tnNode = tnParent.Nodes.Add(drv[i].Row["业务权限名称"].ToString());
                tnNode.Tag = drv[i].Row["权限ID"].ToString();
            }

        }

        //当选定一节点时，记下当前索引
        private void tree_菜单_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int index = 0;
            // Selecting the root leaves iNowPoint_base unchanged; for other nodes the Tag is
            // turned into an ID and os1.GetIndex gives the position stored as the current record.
            if ((string)e.Node.Tag != TAG_根节点)
            {
                index = Frame.DataType.int_from_obj((string)e.Node.Tag);

                index = os1.GetIndex(index);

                iNowPoint_base = index;
            }
        }

        //当选定一节点时，记下当前索引
        private void tree_菜单_Enter(object sender, EventArgs e)
        {
            int right_id = 0, index = 0;
            // Re-reads the index for the already selected node when the tree regains focus, since
            // a grid click may have pointed iNowPoint_base at a business record meanwhile.
            if (tree_菜单.SelectedNode != null)
            {
                if ((string)tree_菜单.SelectedNode.Tag != TAG_根节点)
                {
                    right_id = Frame.DataType.int_from_obj((string)tree_菜单.SelectedNode.Tag);

                    index = os1.GetIndex(right_id);

                    iNowPoint_base = index;
                }
            }

        }

        //设置拖动后修改上级菜单
        private void tree_菜单_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataType_CE.CD_ITEMDRAG, false))
            {
                MessageBox.Show("拖动对象不匹配！");
                return;
            }

            TreeNode s0 = (TreeNode)e.Data.GetData(DataType_CE.CD_ITEMDRAG);
            // The drop point arrives in screen coordinates and must be converted before GetNodeAt.
            Point p = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode dest = ((TreeView)sender).GetNodeAt(p);

            if (dest == null)
            {
                return;
            }

            // Both records are read again by their Tag IDs rather than taken from os1.
            o_Right src1 = (o_Right)biz_Right.Query_oByID((string)s0.Tag);
            o_Right dest1 = (o_Right)biz_Right.Query_oByID((string)dest.Tag);

            //拖到下级节点时，以其上级菜单为目的
            if (dest1 != null && dest1.上级菜单ID != 0)
            {
                // Dropping onto a node that has a parent retargets the drop to that parent: a
                // target whose record has 上级菜单ID 5 moves the source under record 5.
                int more_right_id = dest1.上级菜单ID;

                dest1 = (o_Right)biz_Right.Query_oByID(more_right_id.ToString());
            }

            // If either lookup gives null, nothing changes.
            if (src1 == null) return;

            if (dest1 == null) return;

            //已在目的菜单下
            if (src1.上级菜单ID == dest1.权限ID)
            {
                return;
            }

            //一级菜单不能拖动
            if (src1.上级菜单ID == 0)
            {
                return;
            }

            // The confirmation text names the moved menu and the target menu.
            string[] sa = new string[5];
            sa[0] = "此操作将使该菜单的按钮丢失，";
            sa[1] = src1.菜单标题;
            sa[2] = "包含按钮【";
            sa[3] = dest1.菜单标题;
            sa[4] = "】确认操作？";

            string s = string.Concat(sa);

            if (MessageBox.Show(s, "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The moved record takes the target's ID as parent and copies its 按钮分类 before being
            // saved.
            src1.上级菜单ID = dest1.权限ID;
            src1.按钮分类 = dest1.按钮分类;

            if (biz_Right.Modify(src1))
            {
                MessageBox.Show("拖动成功！");
            }
            else
            {
                MessageBox.Show("拖动失败！");
            }

            // The cache and tree are reloaded whether Modify succeeded or not, so the tree shows
            // the stored state.
            Load_AllData(iNowPoint_base);
            ShowAll_菜单权限();
        }

        //鼠标按下后开始拖动
        private void tree_菜单_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode tn = e.Item as TreeNode;

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Only left-button drags of non-root nodes start, the root being the one node without
            // a Parent; the node itself is the drag data.
            if (tn != null && tn.Parent != null)
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        //拖动所产生的动作
        private void tree_菜单_DragEnter(object sender, DragEventArgs e)
        {
            // Move is allowed on entry and over every point, so the drop handler alone decides
            // what a drop does.
            e.Effect = DragDropEffects.Move;
        }
        private void tree_菜单_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        //动态生成 Menu_菜单 菜单
        private void InitMenu_菜单(bool Is_业务)
        {
            ToolStripMenuItem tsm菜单标题添加;
            ToolStripMenuItem tsm拷贝插入权限 = null;
            ToolStripMenuItem tsm菜单权限修改;
            ToolStripMenuItem tsm菜单删除;

            // Items are rebuilt for the current record on every right-click; a negative index
            // leaves the menu empty.
            Menu_菜单.Items.Clear();

            if (iNowPoint_base < 0)
            {
                return;
            }

            // An add entry is offered unless the current record is a button permission, except at
            // the root.
            if (os1.objs[iNowPoint_base].权限类别 != DataType_CE.权限类别_按钮权限 ||
                (string)tree_菜单.SelectedNode.Tag == TAG_根节点)
            {
                tsm菜单标题添加 = new ToolStripMenuItem();
                tsm菜单标题添加.Name = DataType_CE.CD_RightManage_ADD;
                tsm菜单标题添加.Size = new Size(148, 22);
                tsm菜单标题添加.Text = "添加权限";

                // The root gives 添加一级菜单, a top-level non-business record 添加子菜单, anything else
                // 添加同级权限 plus, in the tree, a copy-insert entry; a non-menu record from the grid
                // keeps 添加权限. MenuItem_菜单新增_Click branches on these texts, so renaming a label
                // changes its behavior.
                if (os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_菜单权限 || !Is_业务)
                {
                    if ((string)tree_菜单.SelectedNode.Tag == TAG_根节点)
                    {
                        tsm菜单标题添加.Text = "添加一级菜单";
                    }
                    else if (os1.objs[iNowPoint_base].上级菜单ID == 0 &&
                        os1.objs[iNowPoint_base].权限类别 != DataType_CE.权限类别_业务权限)
                    {
                        tsm菜单标题添加.Text = "添加子菜单";
                    }
                    else
                    {
                        tsm菜单标题添加.Text = "添加同级权限";

                        if (!Is_业务)
                        {
                            //拷贝插入权限
                            tsm拷贝插入权限 = new ToolStripMenuItem();
                            tsm拷贝插入权限.Name = "COPYINSERT";
                            tsm拷贝插入权限.Size = new Size(148, 22);
                            tsm拷贝插入权限.Text = "拷贝插入权限";
                            // The copy-insert entry carries the modify constant as Tag but is
                            // wired to the add handler, which tells it apart by its Text.
                            tsm拷贝插入权限.Tag = DataType_CE.CD_RightManage_MODIFY;
                            tsm拷贝插入权限.Click += new EventHandler(MenuItem_菜单新增_Click);
                        }
                    }
                }

                tsm菜单标题添加.Tag = DataType_CE.CD_RightManage_ADD;
                tsm菜单标题添加.Click += new EventHandler(MenuItem_菜单新增_Click);

                Menu_菜单.Items.Add(tsm菜单标题添加);

                if (tsm拷贝插入权限 != null)
                {
                    Menu_菜单.Items.Add(tsm拷贝插入权限);
                }
            }

            //根节点只能添加
            if (tree_菜单.SelectedNode != null && (string)tree_菜单.SelectedNode.Tag == TAG_根节点 && !Is_业务)
            {
                return;
            }

            tsm菜单权限修改 = new ToolStripMenuItem();
            tsm菜单权限修改.Name = DataType_CE.CD_RightManage_MODIFY;
            tsm菜单权限修改.Size = new Size(148, 22);
            tsm菜单权限修改.Text = "修改权限";
            if (Is_业务)
            {
                tsm菜单权限修改.Text = "修改业务权限";
            }
            // A button-permission record overrides the business label.
            if (os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_按钮权限)
            {
                tsm菜单权限修改.Text = "修改按钮权限";
            }
            tsm菜单权限修改.Tag = DataType_CE.CD_RightManage_MODIFY;
            tsm菜单权限修改.Click += new EventHandler(MenuItem_菜单修改_Click);

            Menu_菜单.Items.Add(tsm菜单权限修改);

            tsm菜单删除 = new ToolStripMenuItem();
            tsm菜单删除.Name = DataType_CE.CD_RightManage_DEL;
            tsm菜单删除.Size = new Size(148, 22);
            tsm菜单删除.Text = "删除权限";
            if (Is_业务)
            {
                tsm菜单删除.Text = "删除业务权限";
            }
            if (os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_按钮权限)
            {
                tsm菜单删除.Text = "删除按钮权限";
            }
            tsm菜单删除.Tag = DataType_CE.CD_RightManage_DEL;
            tsm菜单删除.Click += new EventHandler(MenuItem_菜单删除_Click);

            Menu_菜单.Items.Add(tsm菜单删除);
        }

        //添加权限
        private void MenuItem_菜单新增_Click(object sender, EventArgs e)
        {
            o_Right oRight;
            String str_Operate;

            // The dialog starts from the current record; for 添加一级菜单 it gets null, so no parent
            // record is passed.
            oRight = os1.objs[iNowPoint_base];
            str_Operate = "Add";//增加

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;

                //根节点下新增一级菜单
                if (tsm.Text == "添加一级菜单")
                {
                    oRight = null;
                }

                //拷贝插入权限
                if (tsm.Text == "拷贝插入权限")
                {
                    // Copy-insert zeroes 权限ID on the cached record object itself; if the dialog is
                    // cancelled, the else branch below reloads os1, replacing that record.
                    oRight.权限ID = 0;
                    str_Operate = "insert";//插入
                }
            }

            Frm_RightManage frm_RightManage = new Frm_RightManage();
            frm_RightManage.oRight = oRight;
            frm_RightManage.str_Operate = str_Operate;

            frm_RightManage.ShowDialog();

            // On OK the grid is refreshed for a business record and the tree for a menu record or
            // a new top-level menu.
            if (frm_RightManage.DialogResult == DialogResult.OK)
                Refresh_Data(!(oRight == null || oRight.权限类别 == DataType_CE.权限类别_菜单权限));
            else if (str_Operate == "insert")
                Load_AllData(iNowPoint_base);
        }
      
        //菜单权限修改
        private void MenuItem_菜单修改_Click(object sender, EventArgs e)
        {
            Do_修改操作();
        }

        //修改操作
        private void Do_修改操作()
        {
            Frm_RightManage frm_RightManage = new Frm_RightManage();
            frm_RightManage.oRight = os1.objs[iNowPoint_base];
            frm_RightManage.str_Operate = "Edit";

            frm_RightManage.ShowDialog();

            // The type is read before Refresh_Data reloads os1, so it is the edited record's type.
            if (frm_RightManage.DialogResult == DialogResult.OK)
                Refresh_Data((os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_业务权限));

        }

        //菜单权限删除
        private void MenuItem_菜单删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(DataType_CE.MS_WARNING_COMMON, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // On failure nothing is reloaded. The type passed to Refresh_Data is read from the old
            // os1, which still holds the deleted record.
            if (!Delete())
                return;

            Refresh_Data((os1.objs[iNowPoint_base].权限类别 == DataType_CE.权限类别_业务权限));
        }

        //刷新视图
        private void Refresh_Data(bool Is_业务)
        {
            // Reloads os1 with the current index clamped, then rebinds only the view that changed.
            Load_AllData(iNowPoint_base);

            if (Is_业务)
            {
                //业务权限绑定
                ShowAll_业务权限();
            }
            else
            {
                //重刷菜单权限
                ShowAll_菜单权限();
            }
        }

        //菜单点击选择操作
        private void tree_菜单_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (e.Node == null)
            {
                return;
            }

            // A right-click does not select a node by itself; setting SelectedNode raises
            // AfterSelect, which updates iNowPoint_base.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);

            if ((string)tree_菜单.SelectedNode.Tag == TAG_根节点)
            {
                // AfterSelect skips the root, so the index is set to 0 and the menu builder reads
                // os1.objs[0] for its type checks.
                iNowPoint_base = 0;
            }

            InitMenu_菜单(false);

            Menu_菜单.Show(Control.MousePosition);
        }

        //点击节点触发操作
        private void tree_菜单_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            if ((string)e.Node.Tag == TAG_根节点)
            {
                return;
            }

            // Selecting the node first makes AfterSelect point iNowPoint_base at it before the
            // edit dialog opens.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);

            Do_修改操作();
        }

        //业务权限
        private void dgv_业务_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            int right_id = 0, index = 0;

            if (e.Button == MouseButtons.Right)
            {
                // Header clicks have RowIndex -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    dgv_业务.Rows[e.RowIndex].Selected = true;
                    // ColumnIndex is -1 on the row header, which has no cell to make current.
                    if (e.ColumnIndex >= 0)
                        dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dgv_业务.Focus();

                    // The hidden 权限ID column gives the record's ID, mapped to its os1 index as in
                    // the tree handlers; focusing the grid means the tree's Enter handler later
                    // restores the tree's index.
                    right_id = Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value);
                    index = os1.GetIndex(right_id);

                    iNowPoint_base = index;

                    InitMenu_菜单(true);
                    Menu_菜单.Show(Control.MousePosition);
                }
            }

        }

        //业务权限
        private void dgv_业务_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int right_id = 0, index = 0;

            // Reacts to any mouse button, unlike CellMouseDown, and opens the edit dialog for the
            // double-clicked row.
            if (e.RowIndex >= 0)
            {
                dgv_业务.Rows[e.RowIndex].Selected = true;
                if (e.ColumnIndex >= 0)
                    dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgv_业务.Focus();

                right_id = Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value);
                index = os1.GetIndex(right_id);

                iNowPoint_base = index;

                Do_修改操作();               
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container owns Menu_菜单, which was created with it in InitializeComponent.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 添加刷新
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            // With a count of 10: iPoint 4 stays 4, 12 becomes 9, -1 selects the last record 9,
            // and -5 becomes 0.
            int iOwnPoint = Biz_QueryAll();

            if (iOwnPoint >= 1)
            {
                if (iPoint != -1)
                {
                    if (iPoint >= iOwnPoint)
                    {
                        iNowPoint_base = iOwnPoint - 1;
                    }
                    else if (iPoint < -1)
                    {
                        iNowPoint_base = 0;
                    }
                    else
                    {
                        iNowPoint_base = iPoint;
                    }
                }
                else
                {
                    iNowPoint_base = iOwnPoint - 1;
                }
                txt_合计.Text = "数量：" + iOwnPoint.ToString() + "条";
            }
            else
            {
                // With no records iNowPoint_base keeps its previous value.
                txt_合计.Text = "0条";
            }

        }

    }
}
