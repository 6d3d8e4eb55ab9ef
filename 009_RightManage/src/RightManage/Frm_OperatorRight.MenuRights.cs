/*
 * Handles the menu-rights part of the operator-rights form: a check tree whose node Names hold
 * 权限ID values, with checks cascading down to children and up to ancestors. The save button walks
 * the tree and calls biz_OperatorRight.SaveIt for every node not tagged 权限配置. Before any save,
 * checkOper lets the save go ahead if the logged-in operator holds the 系统管理 right in
 * BASE_OperatorRight. Otherwise the 系统管理 node must be checked in the tree and the operator from
 * get_操作员ID must exist. The business-right combo box and grid show a right's 业务权限名称 and 功能说明.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;
using DevComponents.DotNetBar.Controls;
using System.Drawing;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        private void btn_SaveMenu_Click(object sender, EventArgs e)
        {
            if (tree_Menu.Nodes[0] == null)
                return;

            // Only operator IDs of 1 or more are saved; otherwise the handler returns without a
            // message.
            if (this.get_操作员ID()<1)
                return;

            string strMsg = "";

            Parameters.o_OperatorRight objTmp = new Parameters.o_OperatorRight();

            // objTmp is shared by the whole walk; SaveTreeAll only rewrites its 权限ID, so 操作员ID
            // stays fixed for every node.
            objTmp.操作员ID=get_操作员ID();

            // Runs before any Save, so a rejected check leaves BASE_OperatorRight untouched.
            if (checkOper() == false)
                return;

            int iDelCount = 0, iAddCount = 0;

            // The counters pass by ref so every recursion level adds to the same totals. For
            // example, two rights that SaveIt reports as added and one as removed give iAddCount 2
            // and iDelCount 1.
            SaveTreeAll(tree_Menu.Nodes[0], objTmp, ref iAddCount, ref iDelCount);

            if (iAddCount > 0)
            {
                strMsg += "\r\n" + "\r\n" + "待增加功能" + iAddCount.ToString() + "个！";
            }

            if (iDelCount > 0)
            {
                strMsg += "\r\n" + "\r\n" + "待删除功能" + iDelCount.ToString() + "个！";
            }

            // The success text comes after the counts, so two additions read
            // "\r\n\r\n待增加功能2个！操作成功！".
            strMsg += "操作成功！";

            FrmD_Dialog fcd = new FrmD_Dialog();

            fcd.str_msg = strMsg;
            fcd.ShowDialog();
        }

        private bool checkOper()
        {
            // drs[0] assumes the rights file has the administer right, 业务权限名称 系统管理 (the right
            // FrmD_InputOperator looks for); with none, the indexer throws.
            DataSet ds_Right = new Parameters.db_Right().SelectAll();

            DataRow[] drs = ds_Right.Tables[0].Select("业务权限名称='系统管理'");

            int int_操作员权限ID = Convert.ToInt32(drs[0]["权限ID"].ToString());

            // This checks the logged-in operator, not the operator whose rights are being edited.
            string sql = "select * from BASE_OperatorRight where 操作员ID = " + Frame.global_Set.sNowOperatorID + " and 权限ID = " + int_操作员权限ID;

            DataSet ds1 = Frame.Database.base_db.dbFunction.GetDataSet(sql);

            // A current operator holding the administer right in BASE_OperatorRight may configure
            // others and passes without looking at the tree.
            if (ds1 != null && ds1.Tables[0].Rows.Count != 0)
                return true;

            // Without a stored 系统管理 right, the 系统管理 node must be checked in the tree being saved.
            bool b_isSelect = isSelect(tree_Menu.Nodes[0], int_操作员权限ID);

            if (!b_isSelect)
            {
                MessageBox.Show("你无权限配置其他操作者的权限！");
                return false;
            }

            // Confirms that the operator being edited exists before anything is saved.
            DataSet ds = new Parameters.db_Operator().SelectByCond("操作员ID = " + get_操作员ID());

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("操作失败");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 判断tree中所有节点是否有操作 权限
        /// </summary>
        public bool isSelect(TreeNode tr, int int_操作员权限ID)
        {
            bool b_result=false;

            // Every node Name must parse as an integer, or Convert.ToInt32 throws.
            foreach (TreeNode subTRx in tr.Nodes)
            {
                int rightid = Convert.ToInt32(subTRx.Name);

                if (rightid == int_操作员权限ID)
                {
                    // A match at this level ends the loop with its Checked state. A match found
                    // unchecked inside a subtree returns false from the recursion, so the search
                    // goes on to later siblings.
                    b_result = subTRx.Checked;

                    break;
                }

                if (subTRx.Nodes.Count > 0)
                {
                    if (isSelect(subTRx, int_操作员权限ID))
                    {
                        b_result = true;

                        break;
                    }
                }
            }

            return b_result;
        }

        /// <summary>
        /// 级联更新操作员权限表
        /// </summary>
        /// <param name="tnParent">根节点</param>
        /// <param name="objTmp">工作表对象</param>
        /// <param name="iAddCount">增加数</param>
        /// <param name="iDelCount">删除数</param>
        private void SaveTreeAll(TreeNode tnParent, Parameters.o_OperatorRight objTmp, ref int iAddCount, ref int iDelCount)
        {
            bool flag = false;
            // A node tagged 权限配置 is not saved itself, but its children are still walked.
            if ((string)tnParent.Tag != "权限配置")
            {
                objTmp.权限ID = int.Parse(tnParent.Name);
                flag = Parameters.biz_OperatorRight.SaveIt(objTmp, tnParent.Checked);

                // Only saves that SaveIt reports as true are counted; Checked decides whether the
                // save counts as an addition or a removal.
                if (flag)
                {
                    if (tnParent.Checked)
                        iAddCount++;
                    else
                        iDelCount++;
                }
            }

            foreach (TreeNode tn in tnParent.Nodes)//此处是里面为了递归而调用    
            {
                SaveTreeAll(tn, objTmp, ref iAddCount, ref iDelCount);
            }
        }

        private void tree_Menu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checked assignments made in SetNodeCheck and SetParentsCheck raise AfterCheck with
            // Action Unknown, so they don't start the cascade again.
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeCheck(e.Node, e.Node.Checked);

                // Unchecking a node clears its descendants but leaves its ancestors checked.
                if (e.Node.Checked == true)
                {
                    SetParentsCheck(e.Node);//级联本节点父节点
                }
            }

            Parameters.db_OperatorRight dbright = new Parameters.db_OperatorRight();
        }

        /// <summary>
        /// 级联设置子节点选中状态
        /// </summary>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null) return;
            foreach (TreeNode node in tn.Nodes)
            {
                node.Checked = Checked;
                SetNodeCheck(node, Checked);
            }
        }

        /// <summary>
        /// 级联选父节点
        /// </summary>
        private void SetParentsCheck(TreeNode tn)
        {
            if (tn == null) return;

            if (tn.Parent != null)
            {
                // The climb stops below a parent tagged 权限配置, so that node and those above it keep
                // their state.
                if ((string)tn.Parent.Tag == "权限配置")
                {
                    return;
                }

                tn.Parent.Checked = true;
            }
            // The recursion ends when it reaches a node with no parent.
            SetParentsCheck(tn.Parent);
        }

        #region 操作员权限------------------------------------------------------------

        private void cb_BizRight_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush mybsh;

            e.DrawBackground();

            // Selected items are drawn in white over the highlighted background, others in black.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                mybsh = Brushes.White;
            }
            else
            {
                mybsh = Brushes.Black;
            }

            string strValue = "";

            // With an Index of -1 an empty string is drawn. Items must be o_Right objects for the
            // cast to succeed.
            if (e.Index >= 0)
            {
                strValue = ((Parameters.o_Right)((ComboBox)sender).Items[e.Index]).业务权限名称;
            }

            e.Graphics.DrawString(strValue, e.Font, mybsh, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        private void dg_BizRight_SelectionChanged(object sender, EventArgs e)
        {
            // Selection events raised before _IsInitOk is set are ignored.
            if (!_IsInitOk) 
                return;

            // The label is cleared first, so every early return below leaves it blank.
            lb_业务说明.Text = "";

            if (dg_BizRight.RowCount < 1)
                return;

            if (dg_BizRight.SelectedRows.Count < 1)
                return;

            if (dg_BizRight.SelectedRows[0].Cells["权限ID"].Value == null)
                return;

            Parameters.o_Right x = Parameters.biz_Right.Query_oByID(dg_BizRight.SelectedRows[0].Cells["权限ID"].Value.ToString());

            if (x == null)
                return;

            lb_业务说明.Text = x.功能说明;
        }

        #endregion
    }
}
