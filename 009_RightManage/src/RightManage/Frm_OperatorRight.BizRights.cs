/*
 * Saves one operator's business rights from a grid, and switches between a table view and a
 * graphical list view for picking that operator. Both view buttons, the list click and the grid
 * cell change all call changeOperator, which reloads menu-button and business rights for the
 * operator that get_操作员ID finds on the selected tab. Saving sends each row of dg_BizRight to
 * biz_OperatorRight.SaveIt as a grant or a revoke and counts successes. It then refreshes the
 * cached rights if the edited operator is the one logged in, and reports the counts in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Frame;
using System.Data.SqlClient;
using Parameters;

namespace RightManage
{
    /// <summary>
    /// 类功能描述：修改操作员的权限
    /// </summary>
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        /// <summary>
        /// 保存业务权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_保存业务权限_Click(object sender, EventArgs e)
        {
            // An empty rights grid or no selected operator (ID 0) ends the save silently, with no
            // dialog.
            if (dg_BizRight.Rows.Count < 1)
            { return; }
            if (get_操作员ID() < 1)
            { return; }
            //授权成功的业务数
            int grantedCount = 0;
            //取消授权成功的业务数
            int revokedCount = 0;
            // One request object is reused for every row. Only 权限ID changes per row, so each
            // save sees the same operator ID.
            o_OperatorRight List_Right = new o_OperatorRight();
            List_Right.操作员ID = get_操作员ID();
            // Records which operator is being edited in a global before any row is saved.
            Frame.global_Set.sNowSetOperatorID = List_Right.操作员ID.ToString();
            for (int i = 0; i < dg_BizRight.Rows.Count; i++)
            {
                List_Right.权限ID = System.Convert.ToInt32(dg_BizRight.Rows[i].Cells["权限ID"].Value.ToString());
                // The value stays "True" for every row; SaveIt's bool argument alone decides grant
                // or revoke.
                List_Right.权限值 = "True";
                // Any check cell whose text is not exactly "True" counts as a revoke. Example: 3
                // rows with 2 checked and all saves succeeding gives grantedCount 2 and
                // revokedCount 1.
                if (dg_BizRight.Rows[i].Cells["是否选中"].Value.ToString() == "True")
                {
                    if (Parameters.biz_OperatorRight.SaveIt(List_Right, true))
                    {
                        grantedCount++;
                    }
                }
                else if (Parameters.biz_OperatorRight.SaveIt(List_Right, false))
                {
                    revokedCount++;
                }
            }

            // Only when the logged-in operator edits their own rights is the session cache re-read
            // with a forced read, so their new rights apply at once.
            if (List_Right.操作员ID.ToString() == Frame.global_Set.sNowOperatorID)
            {
                Parameters.biz_Right.os_NowOperatorRights = Parameters.biz_Right.QueryAllByOperator_强制读取(Frame.global_Set.sNowOperatorID);
            }

            // Parts are added only for nonzero counts, so 2 grants and 0 revokes yields
            // "保存业务权限完成，授权2项".
            string temp = "";
            if (grantedCount > 0)
            {
                temp = temp + "，授权" + grantedCount.ToString() + "项";
            }
            if (revokedCount > 0)
            {
                temp = temp + "，取消授权" + revokedCount.ToString() + "项";
            }
            FrmD_Dialog frm = new FrmD_Dialog();
            frm.str_msg = "保存业务权限完成" + temp;
            frm.ShowDialog();

            // The table-tool flag is recomputed from the logged-in operator's rights after every
            // save, even when another operator was edited.
            Frame.global_Set.IsHave_表格工具使用权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("XYcVq8tl", "zaQB8k63");
        }

        /// <summary>
        /// 界面初始化 分为图形和表格两种形式
        /// </summary>        
        private void btn_表格_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            btn_表格.Checked = !this.btn_图形.Checked;
            // Here the second colour is always stored, because the graphical button was just
            // unchecked.
            CommonX.SaveReg("common", "border", "btn_borderColor", this.btn_图形.Checked ? "#7cbce4" : "#8ba4b5");                 
            // The tab must be switched first, because get_操作员ID reads the selected tab to find the
            // operator.
            changeOperator();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 界面初始化 分为图形和表格两种形式
        /// </summary>     
        private void btn_图形_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            btn_表格.Checked = !this.btn_图形.Checked;
            CommonX.SaveReg("common", "border", "btn_borderColor", this.btn_图形.Checked ? "#7cbce4" : "#8ba4b5");       
            changeOperator();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 单击操作员事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_operator_Click(object sender, EventArgs e)
        {
            changeOperator();
        }


        /// <summary>
        /// 选中操作员事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_Operator_CurrentCellChanged(object sender, EventArgs e)
        {
            changeOperator();
        }


        /// <summary>
        /// 用户改变操作员事件
        /// </summary>
        private void changeOperator()
        {
            int sOperatorID = get_操作员ID();
            // A result of 0 means nothing is selected, so the shown rights are left as they are.
            if (sOperatorID > 0)
            {
                //加载菜单按钮权限
                this.Selected_菜单按钮(sOperatorID);
                //加载专业模块管理权限
                this.Selected_业务逻辑权限(sOperatorID);
            }
        }


        /// <summary>
        /// Returns 0 when the active view has no current row or selected item, or when neither tab
        /// is selected. The table view reads the 操作员ID cell; the graphical view reads the first
        /// selected item's Tag.
        /// </summary>
        private int get_操作员ID()
        {
            int sOperatorID;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                sOperatorID = 0;
                if (null != dg_Operator.CurrentRow)
                {
                    sOperatorID = Convert.ToInt32(dg_Operator.CurrentRow.Cells["操作员ID"].Value.ToString());
                }
            }
            else if (this.tabControl1.SelectedTab == this.tabItem_图形)
            {
                sOperatorID = 0;
                if (this.lstv_operator.SelectedItems.Count > 0)
                {
                    sOperatorID = Convert.ToInt32(this.lstv_operator.SelectedItems[0].Tag.ToString());
                }
            }
            else
            {
                sOperatorID = 0;
            }
            return sOperatorID;
        }     

    }
}
