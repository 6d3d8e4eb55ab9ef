/*
 * Moves a selected outbound sales order between statuses: approved to completed, completed back to
 * approved, and approved back to draft. Each button handler reads the order ID from the Tag of the
 * selected list row, reloads the order, runs its matching check method, asks the user to confirm,
 * runs the same check again, then writes only the 状态 field through Modify and refreshes the
 * affected lists. Each check method returns an empty string when the change may go ahead and
 * otherwise a message to show. When the order is gone or its status no longer matches, the check
 * also refreshes the lists so the form shows current data.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 窗体类：订单管理窗体
    /// </summary>
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 功能：完成出库订单
        /// </summary>
        /// <param name="sender">事件响应者</param>
        /// <param name="e">事件参数</param>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            // -1 is only a placeholder; every path that reaches the query has replaced it with the
            // parsed Tag value.
            int num订单票ID = -1;
            Parameters.o_Piao_Out_Order tmp_os_订单票 = null;
            string str_返回说明 = "";

            // Completing is only allowed from the approved tab, so a selection left on another tab
            // cannot be completed by mistake.
            if (tab_订单.SelectedTab == tab_已审核)
            {
                if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show(@"没有订单可以完成!");
                    return;
                }
                else
                    num订单票ID = int.Parse(lstv_已审核.SelectedItems[0].Tag.ToString());
            }
            else
            {
                MessageBox.Show(@"请在已审核订单中选择要完成的订单!");
                return;
            }

            // The ID comes from the Tag of the selected row; int.Parse throws if it is not an
            // integer.
            tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(num订单票ID.ToString());

            // The order can vanish between the list being filled and this query, so the row alone
            // is not proof that it exists.
            if (tmp_os_订单票 == null)
            {
                MessageBox.Show(@"单据不存在，操作失败" + num订单票ID);
                return;
            }

            // The check reloads the order by ID rather than reusing tmp_os_订单票, so it sees the
            // stored state, not the copy held here.
            str_返回说明 = chkeckCode_完成(tmp_os_订单票.订单票ID);
            if (!string.Equals(str_返回说明, ""))
            {
                MessageBox.Show(str_返回说明);
                return;
            }

            if (MessageBox.Show(@"确定要完成该订单吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The order may have changed while the confirmation box was open, so the check runs
            // again before anything is written.
            str_返回说明 = chkeckCode_完成(tmp_os_订单票.订单票ID);
            if (!string.Equals(str_返回说明, ""))
            {
                MessageBox.Show(str_返回说明);
                return;
            }

            // Only the status is changed, and the "状态" argument passed to Modify names that field
            // as the one to write.
            tmp_os_订单票.状态 = @"已完成";
            if (Parameters.biz_Piao_Out_Order.Modify(tmp_os_订单票, "状态"))
            {
                // Completing moves the order from the approved list to the completed list, so both
                // lists and their outbound-slip lists are reloaded.
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
            }
            else
                MessageBox.Show(@"完成订单失败！");
        }

        /// <summary>
        /// Returns "" when the order exists, is still 已审核 and is not busy; otherwise returns the
        /// message the caller shows.
        /// </summary>
        private string chkeckCode_完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int int_原因 = 0;

            if (tmp_os_订单票 == null)
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                refresh_List已完成();
                return @"订单不存在！";
            }

            // An order in any status other than 已审核, for example 草稿 or 已完成, is refused and the
            // lists are reloaded to show that status.
            if (!string.Equals(tmp_os_订单票.状态, @"已审核"))
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                refresh_List已完成();
                return @"此订单已被“反审核”！" + tmp_os_订单票.状态;
            }

            // When the order is busy, TestBusy_票 fills int_原因 through ref; a value of 5 yields
            // "本单据正在被5占用，不能操作".
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, tmp_os_订单票.订单票ID, ref int_原因))
            {
                return @"本单据正在被" + int_原因.ToString() + @"占用，不能操作";
            }
            else
                return "";
        }

        /// <summary>
        /// 功能：反完成出库订单
        /// </summary>
        /// <param name="sender">事件响应者</param>
        /// <param name="e">事件参数</param>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            int num订单票ID = -1;
            Parameters.o_Piao_Out_Order tmp_os_订单票 = null;
            string str_返回说明 = "";

            // Undoing completion is only offered on the completed tab, where the selected row
            // carries an order ID.
            if (tab_订单.SelectedTab == tab_完成)
            {
                if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
                {
                    MessageBox.Show(@"没有订单可以反完成!");
                    return;
                }
                else
                    num订单票ID = int.Parse(lstv_已完成.SelectedItems[0].Tag.ToString());
            }
            else
            {
                MessageBox.Show(@"请在已完成订单中选择要反完成的订单!");
                return;
            }

            tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(num订单票ID.ToString());

            if (tmp_os_订单票 == null)
            {
                MessageBox.Show(@"单据不存在，操作失败" + num订单票ID);
                return;
            }

            // Unlike the completion path, a failed second check here shows its message from the
            // else branch below; the result for the user is the same.
            str_返回说明 = checkCode_反完成(tmp_os_订单票.订单票ID);
            if (!string.Equals(str_返回说明, ""))
            {
                MessageBox.Show(str_返回说明);
                return;
            }

            if (MessageBox.Show(@"确定要反完成该订单吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            str_返回说明 = checkCode_反完成(tmp_os_订单票.订单票ID);
            if (string.Equals(str_返回说明, ""))
            {
                // Undoing completion returns the order to 已审核, the status that btn_完成_Click
                // requires.
                tmp_os_订单票.状态 = @"已审核";
                if (Parameters.biz_Piao_Out_Order.Modify(tmp_os_订单票, "状态"))
                {
                    refresh_List已审核();
                    ReFresh_list审核订单对应出库单();
                    refresh_List已完成();
                    Refresh_list完成订单对应出库单();
                }
                else
                    MessageBox.Show(@"反完成订单失败！");
            }
            else
                MessageBox.Show(str_返回说明);
        }

        /// <summary>
        /// Same steps as chkeckCode_完成, but it requires status 已完成 and also reloads the
        /// completed-order slip list on failure.
        /// </summary>
        private string checkCode_反完成(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int int_原因 = 0;

            if (tmp_os_订单票 == null)
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return @"订单不存在！";
            }

            // Any status other than 已完成 means the order was already moved back, so the change is
            // refused.
            if (!string.Equals(tmp_os_订单票.状态, @"已完成"))
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                refresh_List已完成();
                Refresh_list完成订单对应出库单();
                return @"此订单已被“反审核”！" + tmp_os_订单票.状态;
            }
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, tmp_os_订单票.订单票ID, ref int_原因))
            {
                return @"本单据正在被" + int_原因.ToString() + @"占用，不能操作";
            }
            else
                return "";
        }

        /// <summary>
        /// 功能：反审核出库订单
        /// </summary>
        /// <param name="sender">事件响应者</param>
        /// <param name="e">事件参数</param>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            // Undoing approval requires the business right "修改订单状态"; completing and undoing
            // completion check no right here.
            bool bln订单审核权限 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "修改订单状态");
            int num订单票ID = -1;
            Parameters.o_Piao_Out_Order tmp_os_订单票 = null;
            string str_返回说明 = "";

            // Without the right the handler stops before it reads the selection or queries the
            // order.
            if (!bln订单审核权限)
            {
                MessageBox.Show(@"权限不足单据");
                return;
            }

            // No tab check is made here, and an empty selection simply returns without a message.
            if (lstv_已审核.Items.Count < 1 || lstv_已审核.SelectedItems.Count < 1)
                return;

            // The screen position is stored in _ClosePoint before any message box opens; it is
            // converted from list coordinates using _UserMousePostion.
            _ClosePoint = this.lstv_已审核.PointToScreen(_UserMousePostion);
            num订单票ID = int.Parse(lstv_已审核.SelectedItems[0].Tag.ToString());

            tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(num订单票ID.ToString());
            if (tmp_os_订单票 == null)
            {
                MessageBox.Show(@"订单不存在，操作失败" + num订单票ID);
                return;
            }

            str_返回说明 = checkCode_反审核(tmp_os_订单票.订单票ID);
            if (!string.Equals(str_返回说明, ""))
            {
                MessageBox.Show(str_返回说明);
                return;
            }

            if (MessageBox.Show(@"确定要反审核该订单吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            str_返回说明 = checkCode_反审核(tmp_os_订单票.订单票ID);
            if (!string.Equals(str_返回说明, ""))
            {
                MessageBox.Show(str_返回说明);
                return;
            }

            // Going back to 草稿 takes the order out of the approved list, so the draft list, the
            // approved list and its outbound-slip list are reloaded.
            tmp_os_订单票.状态 = @"草稿";
            if (Parameters.biz_Piao_Out_Order.Modify(tmp_os_订单票, "状态"))
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
            }
            else
                MessageBox.Show(@"反审核订单失败！");
        }

        /// <summary>
        /// Adds one check on top of the approved-status and busy checks: no outbound slip may still
        /// point at this order.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            Parameters.o_Piao_Out_Order tmp_os_订单票 = Parameters.biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());
            int int_原因 = 0;
            string str_返回说明 = "";
            Parameters.os_Piao_Out tmp_os_出库单 = null;

            if (tmp_os_订单票 == null)
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return @"订单不存在！";
            }

            // Only an order that is still 已审核 can go back to draft; completed orders must have
            // their completion undone first.
            if (!string.Equals(tmp_os_订单票.状态, @"已审核"))
            {
                refresh_List草稿();//刷新三个list列表
                refresh_List已审核();
                ReFresh_list审核订单对应出库单();
                refresh_List已完成();
                return @"此订单已被“反审核”！" + tmp_os_订单票.状态;
            }

            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, tmp_os_订单票.订单票ID, ref int_原因))
            {
                return @"本单据正在被" + int_原因.ToString() + @"占用，不能操作";
            }

            // A linked outbound slip is one whose 订单票ID is this order's. While such a slip exists
            // the order cannot go back to draft.
            tmp_os_出库单 = Parameters.biz_Piao_Out.Query_osByCond(" where 订单票ID=" + tmp_os_订单票.订单票ID);

            // Query_osByCond is used here only for a null test; when it returns anything, the
            // order keeps its status until the slip is handled.
            if (tmp_os_出库单 != null)
                return @"订单存在关联出库单，请先反审核该订单对应的出库单！";

            return "";
        }
    }
}
