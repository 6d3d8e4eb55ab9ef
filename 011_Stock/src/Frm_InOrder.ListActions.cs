/*
 * Handles the menu and list events of the purchase order form: deleting an audited order or a
 * draft inbound slip, opening completed orders and their slips, toggling the supplier filter and
 * switching to the draft tab. Every action that touches a record first re-reads it by ID through
 * biz_Piao_In_Order or biz_Piao_In. It then checks the record's current state and asks TestBusy_票
 * whether the record is held elsewhere. Only after these checks does it open or delete. When the
 * record is gone or its state has changed, the affected lists are reloaded so the display follows
 * what is stored. Double-click and Enter on a list go through PerformClick, so they share the
 * button's checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InOrder : Frame.FrmBaseFrame
    {
        #region 窗口操作 菜单

        #region 已审核单 菜单

        private void btn_删除已审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order oPiaoOrd;
            if (lstv_已审核.Items.Count < 1) return;
            if (lstv_已审核.SelectedItems.Count < 1) return;
            // Deletion is refused while the slip list shows any entry, whichever order those
            // entries were last loaded for.
            if (lstv_入库单_审核订单.Items.Count > 0)
            {
                MessageBox.Show("该订单下还有入库单，无法删除！");
                return;
            }
            // Here the confirmation comes before the selected item is validated, unlike the draft
            // slip deletion below.
            if (MessageBox.Show("你确定要删除这张订单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel) return;

            ListViewItem item = lstv_已审核.SelectedItems[0];
            if (item.Tag == null)
            {
                MessageBox.Show("[" + item.Text + "]的数据无效！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int iID = ((o_Piao_In_Order)item.Tag).订单票ID;
            // The Tag holds the object as it was when the list was filled, so only its ID is used
            // and the order is read again.
            oPiaoOrd = biz_Piao_In_Order.Query_oByID(iID.ToString());
            if (oPiaoOrd == null)
            {
                MessageBox.Show("该单已不存在！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only an order still marked 已审核 may be deleted here. Any other state is shown to the
            // user, and all three lists are reloaded because the order may now belong in a
            // different list.
            if (oPiaoOrd.状态 != "已审核")
            {
                MessageBox.Show("该单当前状态为：" + oPiaoOrd.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int id_po = 0;
            // TestBusy_票 returns true when the order is in use and writes the holder's ID into
            // id_po, which goes into the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, oPiaoOrd.订单票ID, ref id_po))
            {
                MessageBox.Show("此票被[" + id_po.ToString() + "]占用！");
                return;
            }
            // Delete_采购订单 deletes no audited order, so the order is put back among the drafts
            // first, as 反审核 does. Del returns an empty string on success and otherwise returns
            // the error text to display.
            oPiaoOrd.状态 = "草稿";
            // If this status write fails, nothing is deleted and the order is left as it was.
            if (biz_Piao_In_Order.Modify(oPiaoOrd, "状态") == false) { MessageBox.Show("反审核失败，请重新尝试！"); return; }
            string sErr = Parameters.CaiGou.采购订单.Delete_采购订单(iID.ToString());
            // An error here comes after the status was already written as 草稿, and that write stays
            // in place.
            if (sErr != "")
            {
                MessageBox.Show(sErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only the audited list is reloaded on success.
            refresh_List已审核();
        }

        #endregion

        #region 草稿入库单 菜单

        private void btn_删除草稿入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn;
            if (lstv_入库单_审核订单.Items.Count < 1) return;
            if (lstv_入库单_审核订单.SelectedItems.Count < 1) return;
            // This cast is taken again below once the Tag has been checked for null, and only that
            // second value is used.
            oPiaoIn = (o_Piao_In)lstv_入库单_审核订单.SelectedItems[0].Tag;
            ListViewItem item = lstv_入库单_审核订单.SelectedItems[0];
            if (item.Tag == null)
            {
                MessageBox.Show("[" + item.Text + "]的数据无效！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            oPiaoIn = (o_Piao_In)item.Tag;
            int iID = oPiaoIn.入库票ID;

            // The slip is re-read by its ID so that the state check below sees the stored value,
            // not the Tag snapshot.
            oPiaoIn = biz_Piao_In.Query_oByID(iID.ToString());
            if (oPiaoIn == null)
            {
                MessageBox.Show("找不到该单据！");
                ReFresh_list审核订单对应入库单();
                return;
            }
            // Only slips whose 票状态 is "UU" are deleted; btn_查看入库单_Click opens the same value in 修改
            // mode.
            if (oPiaoIn.票状态 != "UU")
            {
                MessageBox.Show("该单当前状态为：" + oPiaoIn.票状态);
                ReFresh_list审核订单对应入库单();
                return;
            }
            int id_po = 0;
            // Slips are checked under the 采购入库 function, while orders are checked under 采购订单.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoIn.入库票ID, ref id_po))
            {
                MessageBox.Show("此票被[" + id_po.ToString() + "]占用！");
                return;
            }
            // The confirmation is asked only after every check has passed.
            if (MessageBox.Show("你确定要删除这张单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel) return;

            int iPo = oPiaoIn.入库票ID;
            string sErr = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(iPo.ToString());
            if (sErr != "")
            {
                MessageBox.Show(sErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only the slip list is reloaded after a successful delete; the order lists are left
            // unchanged.
            ReFresh_list审核订单对应入库单();
        }

        #endregion

        #region 已完成单 菜单

        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order oPiaoOrd;
            if (lstv_已完成.Items.Count < 1) return;
            if (lstv_已完成.SelectedItems.Count < 1) return;
            // _ClosePoint takes the last recorded mouse position, converted to this list's client
            // coordinates, before the order is opened.
            _ClosePoint = lstv_已完成.PointToClient(_UserMousePostion);
            oPiaoOrd = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
            int iID = oPiaoOrd.订单票ID;
            oPiaoOrd = biz_Piao_In_Order.Query_oByID(iID.ToString());
            if (oPiaoOrd == null)
            {
                MessageBox.Show("找不到该单据！");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // Only an order in state 完成 opens from this list.
            if (oPiaoOrd.状态 != "完成")
            {
                MessageBox.Show("该单当前状态为：" + oPiaoOrd.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            int id_po = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, oPiaoOrd.订单票ID, ref id_po))
            {
                MessageBox.Show("此票被[" + id_po.ToString() + "]占用！");
                return;
            }
            // Completed orders open in 只读 mode, and focus goes back to the list afterwards.
            Open_订单票(State_窗口票状态.只读, oPiaoOrd);
            lstv_已完成.Focus();
        }

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click runs the same checks as the open button.
            btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the selected order in the same way as a double-click.
            if (e.KeyCode == Keys.Enter) btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons work on the selected order, so they are enabled only while something is
            // selected.
            if (lstv_已完成.SelectedItems.Count >= 1)
            {
                btn_反完成.Enabled = true;
                btn_打开已完成.Enabled = true;
            }
            else
            {
                btn_反完成.Enabled = false;
                btn_打开已完成.Enabled = false;
            }
            // The slip list is reloaded on every selection change, including when the selection is
            // cleared.
            Refresh_list完成订单对应入库单();
        }

        private void btn_查询已完成_Click(object sender, EventArgs e)
        {
            refresh_List已完成();
        }

        #endregion

        #region 已完成入库单 菜单

        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click runs the same checks as the view button.
            btn_查看入库单.PerformClick();
        }

        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btn_查看入库单.PerformClick();
        }

        private void btn_查看入库单_Click(object sender, EventArgs e)
        {
            o_Piao_In oPiaoIn;
            if (lstv_入库单_完成订单.Items.Count < 1) return;
            if (lstv_入库单_完成订单.SelectedItems.Count < 1) return;
            // The mouse position is stored for this list in the same way as in btn_打开已完成_Click.
            _ClosePoint = lstv_入库单_完成订单.PointToClient(_UserMousePostion);
            oPiaoIn = (o_Piao_In)lstv_入库单_完成订单.SelectedItems[0].Tag;
            int iID = oPiaoIn.入库票ID;
            oPiaoIn = biz_Piao_In.Query_oByID(iID.ToString());
            if (oPiaoIn == null)
            {
                MessageBox.Show("该单已不存在！");
                Refresh_list完成订单对应入库单();
                return;
            }
            int id_po = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoIn.入库票ID, ref id_po))
            {
                MessageBox.Show("此票被[" + id_po.ToString() + "]占用！");
                return;
            }
            // A "UU" slip opens for editing and the list is reloaded after the call returns, since
            // the slip may have changed. Any other state opens read-only without a reload.
            if (oPiaoIn.票状态 == "UU")
            {
                Open_入库单(State_窗口票状态.修改, oPiaoIn);
                Refresh_list完成订单对应入库单();
            }
            else
            {
                Open_入库单(State_窗口票状态.只读, oPiaoIn);
            }
        }

        #endregion

        #endregion

        #region 窗口操作 其它

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // The button acts as a toggle: with no supplier set it opens the chooser, and with one
            // set it clears the filter.
            if (txt_供应商.Text == "")
            {
                FrmD_ChooseSupplier Form = new FrmD_ChooseSupplier();
                if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Tag keeps the chosen supplier object, while Text only shows its ToString
                    // form.
                    txt_供应商.Tag = Form.oSupplier;
                    txt_供应商.Text = Form.oSupplier.ToString();
                }
                else
                {
                    // Cancelling the dialog returns before the caption change and the list reload,
                    // so nothing changes.
                    return;
                }

                btn_供应商.Text = "重新选择";
            }
            else
            {
                txt_供应商.Text = "";
                txt_供应商.Tag = null;
                btn_供应商.Text = "请选择";
            }

            // The audited list is reloaded after both a choice and a clear, so it follows the
            // current supplier setting.
            refresh_List已审核();

        }

        private void btn_草稿_Click(object sender, EventArgs e)
        {
            tab_订单.SelectedTab = tab_草稿;
            // The draft button gets the selected icon and the other two get the plain one, marking
            // which list is in front.
            btn_草稿.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("i24_List_Selected");
            btn_已审核.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("i24_List");
            btn_已完成.Style.BackgroundImage = (Image)Properties.Resources.ResourceManager.GetObject("i24_List");
            return;
        }

        #endregion
    }
}
