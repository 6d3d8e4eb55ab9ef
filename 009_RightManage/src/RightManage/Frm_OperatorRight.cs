/*
 * Builds an operator-rights screen: on Load it prepares the list images and chooses the view tab
 * from a saved style setting. It then fills the operator list and grid, binds the business-rights
 * grid and builds the menu tree. On Shown it selects the first operator and marks that operator's
 * rights in the tree and the business grid. The shared flag _IsInitOk is set only at the end of
 * Load, and both Selected_ methods return at once while it is false, so rights can only be marked
 * after loading has finished.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Collections;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using Parameters;

namespace RightManage
{   
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// Images are registered before load_操作员 so the ImageKey values it assigns already exist in
        /// imageListMain; _IsInitOk is set last so no rights are marked while the grids and tree
        /// are still being filled.
        /// </summary>
        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            // With AutoGenerateColumns off, only the designer-defined columns appear when the data
            // sources are bound below.
            dg_Operator.AutoGenerateColumns = false;
            dg_BizRight.AutoGenerateColumns = false;
            Load_图片资源();
            load_个性化设置();
            load_操作员();
            load_Dgv_业务逻辑权限();
            load_tree_菜单按钮();
            _IsInitOk = true;
        }

        /// <summary>
        /// Shown fires after Load has finished, so _IsInitOk is already true here and the rights
        /// for the default operator are actually applied.
        /// </summary>
        private void Frm_OperatorRight_Shown(object sender,EventArgs e)
        {
            load_默认操作员选项();
            tree_Menu.Nodes[0].EnsureVisible();
        }

        private void Load_图片资源()
        {
            Image temp = null;
            imageListMain.ColorDepth = ColorDepth.Depth32Bit;
            // The four keys added here are the same strings load_操作员 uses as ImageKey, so renaming
            // one breaks the operator icons.
            temp = (Image)Properties.Resources.ResourceManager.GetObject("superopr");
            imageListMain.Images.Add("超级管理员", temp);
            temp = (Image)Properties.Resources.ResourceManager.GetObject("superopr_stop");
            imageListMain.Images.Add("超级管理员_停用", temp);
            temp = (Image)Properties.Resources.ResourceManager.GetObject("powerOpr");
            imageListMain.Images.Add("操作员", temp);
            temp = (Image)Properties.Resources.ResourceManager.GetObject("powerOpr_stop");
            imageListMain.Images.Add("操作员_停用", temp);
            temp = (Image)Properties.Resources.ResourceManager.GetObject("流程图格式");
            btn_图形.Image = temp;
            temp = (Image)Properties.Resources.ResourceManager.GetObject("表格格式");
            btn_表格.Image = temp;
        }

        private void load_个性化设置()
        {
            // Any stored value other than exactly 流程图格式 falls to the table tab; in either case
            // only one of the two style buttons is left enabled.
            string operatorRightStile = CommonX.LoadReg("个性化设置", "操作员权限样式", "", "流程图格式");
            if (operatorRightStile.Equals("流程图格式"))
            {
                btn_图形.Enabled = true;
                btn_表格.Enabled = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
           else
            {
                btn_图形.Enabled = false;
                btn_表格.Enabled = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
        }

        private void load_操作员()
        {
            db_Operator sls = new db_Operator();
            os_Operator os = biz_Operator.QueryAll();
            // The grid and the list view are both fed from the same os.objs array; a null result
            // leaves both unchanged.
            if (os != null && os.objs != null)
            {
                dg_Operator.DataSource = os.objs;
                lstv_operator.Items.Clear();
                o_Operator[] b_ds = os.objs;
                for (int i = 0; i < b_ds.Length; i++)
                {
                    o_Operator o = b_ds[i];
                    string opwrName = o.姓名;
                    string opwrType = o.权限类别;
                    string opwrValid = o.是否停用;
                    int opwrId=o.操作员ID;
                    ListViewItem item = new ListViewItem(opwrName);
                    // The operator ID is kept as a string in Tag.
                    item.Tag = opwrId.ToString();
                    // Group index 0 holds active super administrators, 1 other active operators
                    // and 2 every stopped operator; for example a stopped 超级管理员 gets key 超级管理员_停用
                    // and group 2, so lstv_operator needs at least three groups.
                    if (opwrValid != "是")
                    {
                        item.ImageKey = opwrType == "超级管理员" ? "超级管理员" : "操作员";
                        item.Group = opwrType == "超级管理员" ? lstv_operator.Groups[0] : lstv_operator.Groups[1];
                    }
                    else
                    {
                        item.ImageKey = opwrType == "超级管理员" ? "超级管理员_停用" : "操作员_停用";
                        item.Group = lstv_operator.Groups[2];
                    }
                    lstv_operator.Items.Add(item);
                }
            }
        }

        private void load_Dgv_业务逻辑权限()
        {
            db_Right sls = new db_Right();

            DataSet ds = sls.SelectByType(DataType_CE.权限类别_业务权限);
            // A null data set or a null first table leaves the grid unbound instead of throwing.
            if (ds == null)
            {
                dg_BizRight.DataSource = null;
            }
            else
            {
                if (ds.Tables[0] == null)
                    dg_BizRight.DataSource = null;
                else
                {
                    dg_BizRight.DataSource = ds.Tables[0];
                }
            }
            
        }

        private void load_tree_菜单按钮()
        {
            DataView dataView;
            DataRowView[] dataRowVArray;
            TreeNode currentTreeNode = null;
            DataSet ds3 = new db_Right().SelectByCond(DataType_CE.权限类别_菜单权限, "");
            if (ds3 != null && ds3.Tables[0] != null)
            {
                dataView = ds3.Tables[0].DefaultView;
                dataView.Sort = "上级菜单ID";
                // FindRows searches on the sort key, so Sort must be set to 上级菜单ID first; rows whose
                // parent number is 0 become the top-level nodes under the root.
                dataRowVArray = dataView.FindRows(0);
                if (dataRowVArray.Length != 0)
                {
                    DataRowView dataRowView;
                    for (int i = 0; i < dataRowVArray.Length; i++)
                    {
                        dataRowView = dataRowVArray[i];
                        string strPName = dataRowView.Row["菜单标题"].ToString();
                        // These menu titles are never shown; 经办人资料 is dropped in the standard
                        // edition, and titles starting with 启用网店功能 are dropped when the shop
                        // feature is off.
                        if (strPName.Equals("主界面") || strPName.Equals("启用网店自定义查询"))
                            continue;
                        if (global_Set.en_版本名称 == en_软件版本.ver_标准版 && strPName.Equals("经办人资料"))
                            continue;
                        if (!global_Set.is_启用网店功能 && strPName.StartsWith("启用网店功能"))
                            continue;
                        // The node key is the 权限ID as text and its text is the menu title; the
                        // same sorted view is passed on with the node to CreateTreeNode.
                        currentTreeNode = tree_Menu.Nodes[0].Nodes.Add(dataRowView.Row["权限ID"].ToString(), strPName);
                        currentTreeNode.Text = dataRowView.Row["菜单标题"].ToString();
                        currentTreeNode.Checked = false;
                        CreateTreeNode(dataView, currentTreeNode);
                    }
                    tree_Menu.Nodes[0].Text = "主界面";
                }
            }
        }

        private void load_默认操作员选项()
        {
            int iOperatorID = 0;
            if (lstv_operator.Items.Count > 0)
            {
                // The first list item is selected before get_操作员ID is called; when the ID comes
                // back as 0 or less, no rights are loaded.
                lstv_operator.Items[0].Selected = true;
            }
            iOperatorID = get_操作员ID();
            if (iOperatorID > 0)
            {
                Selected_菜单按钮(iOperatorID);
                Selected_业务逻辑权限(iOperatorID);
            }
        }

        private void Selected_业务逻辑权限(int ID_操作员)
        {
            if (!_IsInitOk)
                return;
            os_Right or = biz_Right.QueryByOperator(DataType_CE.权限类别_业务权限, ID_操作员.ToString());
            // Each existing row is first reset to false and then set true only if isSelect finds
            // its 权限ID, so ticks from the previously shown operator do not remain; the uncommitted
            // new row is skipped.
            for (int i = 0; i < dg_BizRight.Rows.Count; i++)
            {
                if (dg_BizRight.Rows[i].IsNewRow)
                    continue;
                string strRightName = dg_BizRight.Rows[i].Cells["权限ID"].Value.ToString();
                dg_BizRight.Rows[i].Cells[("是否选中")].Value = false;
                if (isSelect(or, strRightName))
                {
                    dg_BizRight.Rows[i].Cells[("是否选中")].Value = true;
                }
            }
        }

        /// <summary>
        /// 根据选择的操作员加载其各自权限
        /// </summary>
        /// <param name="iOperatorID">操作员id</param>
        private void Selected_菜单按钮(int iOperatorID)
        {
            if (!_IsInitOk)
                return;
            os_Right or = biz_Right.QueryByOperator(DataType_CE.权限类别_菜单权限, iOperatorID.ToString());//找到指定ID得操作员数据集对象        
            // The whole tree is unchecked and recoloured black before marking, so when the query
            // is null or invalid the tree stays cleared.
            SetTreeAll(tree_Menu.Nodes[0], false, Color.Black);
            if (or != null && or.isValid)
            {
                // The operator's 权限ID values are collected as ints and handed by reference to
                // FindNodeExt_New together with the mode string Enable.
                ArrayList arr = new ArrayList();
                for (int i = 0; i < or.objs.Length; i++)
                {
                    int iID = or.objs[i].权限ID;
                    arr.Add(iID);
                }
                FindNodeExt_New(tree_Menu.Nodes[0], ref arr, "Enable");
            }
            // Role rights and control buttons are still applied even when the operator has no
            // valid menu rights.
            AddTreeRoleRight(iOperatorID);
            Selected_控件按钮(iOperatorID);
        }
    }
}
