using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    public partial class Frm_OperatorRight
    {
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
            osRight =
                (Parameters.os_Right)
                Parameters.db_Right.db_SelectOneBycodeformmenu("Operator_ID", iOperatorID.ToString());
            if (osRight != null && osRight.isValid)
            {
                ArrayList arReload_Cond = new ArrayList();
                int x = 0;
                while (x < osRight.objs.Length)
                {
                    int node_Right_Id = ((Parameters.o_Right)osRight.objs[x]).iD;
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
                    if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.健恒.ToString())
                    {
                        ///注释药品统计
                        if (drv["Right_ParentID"].ToString() == "4003") continue;
                    }

                    if (!Frame.global_Set.isAccessDatabase)
                    {
                        ///注释药品盘点统计
                        if (drv["Right_ParentID"].ToString() == "4004") continue;
                        ///注释数据库自动备份功能
                        if (drv["Right_ParentID"].ToString() == "1002") continue;
                    }

                    if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.疾病管理系统)
                    {
                        if (drv["Right_ParentID"].ToString() == "5009") continue;
                        if (drv["Right_ParentID"].ToString() == "5013") continue;
                        if (drv["Right_ParentID"].ToString() == "5015") continue;
                        if (drv["Right_ParentID"].ToString() == "5017") continue;
                    }

                    tnNew = tnParent.Nodes.Add(drv["Right_ParentID"].ToString());
                    tnNew.Name = drv["Right_ID"].ToString();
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
            DataSet dsMenuNameNew = new Parameters.db_Right().SelectByCond("Operator_ID", "");
            if (dsMenuNameNew != null && dsMenuNameNew.Tables[0] != null)
            {
                DataView dv = dsMenuNameNew.Tables[0].DefaultView; dv.RowFilter = "效能=False";
                DataRowView[] drvRights;
                if ((drvRights = dv.FindRows(tnParent.Name)).Length != 0)
                {
                    TreeNode tnNew = null;
                    foreach (DataRowView drv in drvRights)
                    {
                        tnNew = tnParent.Nodes.Add(drv["Right_说明"].ToString());
                        tnNew.Name = drv["Right_ID"].ToString();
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
                    if (rightID == oRight.iD.ToString())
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
            Parameters.os_Right osRight =
                (Parameters.os_Right)
                Parameters.db_Right.db_SelectByOperator_ID(iOperatorID.ToString());
            if (osRight != null)
                foreach (Parameters.o_Right oRole in osRight.objs)
                {
                    int node_Right_Id = oRole.iD;
                    FindNodeExt((TreeNode)(tree_Menu.Nodes[0]), node_Right_Id, "Disable");
                }
        }
    }
}
