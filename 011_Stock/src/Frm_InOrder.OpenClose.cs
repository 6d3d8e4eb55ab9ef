/*
 * Opens, closes and reverts purchase-order and purchase-in-stock bills on this form. The Open
 * methods store the requested window state and bill in shared fields and take a busy lock when
 * editing. They then host a new editor form inside panel_编辑窗口容器 in place of panel_Top. The Close
 * methods release the busy lock for their category and read the bill back from the editor through
 * GetSelectedPiao. They then reload the lists the bill's resulting status affects and reset the
 * shared fields. btn_反完成_Click moves a completed order back to 已审核 after re-reading it from
 * storage.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// Reverts a completed order to 已审核. It acts only from the 完成 tab with a row selected, and
        /// only after the user confirms with OK.
        /// </summary>
        private void btn_反完成_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order oPiaoInOrder = null;
            int p = 0;
            if (tab_订单.SelectedTab != tab_完成)
            {
                Show_提示上端("");
                return;
            }
            if (lstv_已完成.Items.Count < 1 || lstv_已完成.SelectedItems.Count < 1)
            {
                Show_提示上端("");
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("", "", MessageBoxButtons.OKCancel))
            {
                return;
            }

            oPiaoInOrder = (o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
            int u = oPiaoInOrder.订单票ID;
            // The row's Tag may be stale, so the order is re-read by its ID. A deleted order, or
            // one whose status has changed since, stops here and reloads all three lists.
            oPiaoInOrder = biz_Piao_In_Order.Query_oByID(u.ToString());
            if (oPiaoInOrder == null)
            {
                Show_提示上端("");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            if (oPiaoInOrder.状态 != "完成")
            {
                Show_提示上端("" + oPiaoInOrder.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }
            // TestBusy_票 returns true while the order is held elsewhere, and it fills p with the
            // bill number shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, oPiaoInOrder.订单票ID, ref p))
            {
                Show_提示上端("票据编号为 " + p + " 的入订单正在操作中,请联系忙状态释放工具!");
                return;
            }
            oPiaoInOrder.状态 = "已审核";
            // Only the 状态 column is written. On success the order leaves the completed list for
            // the approved list, so both lists and their in-stock lists are reloaded.
            if (!biz_Piao_In_Order.Modify(oPiaoInOrder, "状态"))
            {
                Show_提示上端("反完成失败.");
                return;
            }
            refresh_List已审核();
            ReFresh_list审核订单对应入库单();
            refresh_List已完成();
            Refresh_list完成订单对应入库单();
        }

        /// <summary>
        /// Hosts Frm_InOrder_Edit for a new, edited or read-only order. The enum's default value is
        /// rejected as "no state".
        /// </summary>
        private void Open_订单票(State_窗口票状态 state_窗口票状态, o_Piao_In_Order oPiaoInOrder)
        {
            if (state_窗口票状态 == default(State_窗口票状态))
            {
                Show_提示上端("编辑票据出错");
                return;
            }
            // These fields are set before the checks below, so they keep these values even when
            // opening stops early.
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoInOrder = oPiaoInOrder;
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                // Editing or viewing needs an existing order; a null one returns without a
                // message.
                if (oPiaoInOrder == null)
                {
                    return;
                }
                if (state_窗口票状态 == State_窗口票状态.修改)//如果是修改则
                {
                    // Edit mode takes the busy lock on this order ID, and the editor does not open
                    // if the lock is not granted. Close_订单票 releases it.
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购订单, oPiaoInOrder.订单票ID))
                    {
                        Show_提示上端("此入库单正在被编辑,无法编辑");
                        return;
                    }
                }
            }
            this.Cursor = Cursors.WaitCursor;
            // The container is shrunk, undocked and emptied before the new editor goes in. It is
            // docked to fill only after the editor is in place.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInLibEdit = null;
            _FrmInOrderEdit = new Frm_InOrder_Edit();
            // TopLevel false is what allows the form to sit in a panel's Controls.
            _FrmInOrderEdit.TopLevel = false;
            // The editor hides the container when it closes; that refreshes the lists.
            _FrmInOrderEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            _FrmInOrderEdit._WindowState = state_窗口票状态.ToString();
            // A new order passes an empty ID.
            _FrmInOrderEdit._PiaoInOrderID = (oPiaoInOrder != null ? oPiaoInOrder.订单票ID.ToString() : "");
            _FrmInOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmInOrderEdit);
            _FrmInOrderEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cursor = Cursors.Default;
            // New bills are blocked while the editor is shown; Close_订单票 enables the button again.
            btn_新票.Enabled = false;
            panel_编辑窗口容器.BringToFront();
        }

        /// <summary>
        /// Releases the order busy lock and reloads the lists that match the saved order's status.
        /// Example: an order opened with 修改 and saved as 已审核 reloads both the draft and approved
        /// lists, because it may have left the draft list.
        /// </summary>
        private void Close_订单票()
        {
            // The message appears when CancelBusy_票 returns false.
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.采购订单))
            {
                Show_提示上端("退出编辑成功.");
            }
            btn_新票.Enabled = true;
            panel_Top.Visible = true;
            if (_FrmInOrderEdit != null)
            {
                // The editor returns the bill as it stands at close, which may differ from the one
                // passed to Open_订单票.
                _oPiaoInOrder = (o_Piao_In_Order)_FrmInOrderEdit.GetSelectedPiao();
            }
            // An unsaved or blank bill only affects the draft list.
            if (_oPiaoInOrder == null || _oPiaoInOrder.票号 == "" || _oPiaoInOrder.状态 == "")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            if (_oPiaoInOrder.状态 == "草稿")
            {
                refresh_List草稿();
                ClearAll_入库票窗口打开操作所使用的变量();
                System.Windows.Forms.Cursor.Position = _ClosePoint;
                return;
            }
            if (_oPiaoInOrder.状态 == "已审核")
            {
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
                if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_入库票窗口打开操作所使用的变量();
                    return;
                }
            }
            // Reached for an approved order viewed read-only, or for any other status; no list is
            // reloaded here.
            ClearAll_入库票窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }

        /// <summary>
        /// Follows the same hosting steps as Open_订单票 but for an in-stock bill; btn_新票 is left as
        /// it is.
        /// </summary>
        private void Open_入库单(State_窗口票状态 state_窗口票状态, o_Piao_In oPiaoIn)
        {
            if (state_窗口票状态 == default(State_窗口票状态))
            {
                Show_提示上端("编辑票据出错");
                return;
            }
            _state_窗口票状态 = state_窗口票状态;
            _oPiaoIn = oPiaoIn;
            if (state_窗口票状态 == State_窗口票状态.修改 || state_窗口票状态 == State_窗口票状态.只读)
            {
                if (_oPiaoIn == null)
                {
                    return;
                }
                // The busy lock is taken only for a bill whose 票状态 is UU and that is opened with
                // 修改; other bills open without it.
                if (_oPiaoIn.票状态 == "UU" && state_窗口票状态 == State_窗口票状态.修改)//如果是修改则
                {
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, _oPiaoIn.入库票ID))
                    {
                        Show_提示上端("此入库单正在被编辑,无法编辑");
                        return;
                    }
                }
            }
            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = System.Windows.Forms.DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;
            _FrmInOrderEdit = null;
            _FrmInLibEdit = new Frm_InLib_Edit();
            _FrmInLibEdit.TopLevel = false;
            _FrmInLibEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            _FrmInLibEdit._PiaoType = "采购入库";
            // The editor knows 修改 and, to view a bill, 查看.
            _FrmInLibEdit._WindowState = state_窗口票状态 == State_窗口票状态.只读 ? "查看" : state_窗口票状态.ToString();
            _FrmInLibEdit._PiaoInID = (_oPiaoIn != null ? _oPiaoIn.入库票ID.ToString() : "");
            _FrmInLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmInLibEdit);
            _FrmInLibEdit.Dock = DockStyle.Fill;
            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();
        }

        /// <summary>
        /// Releases the in-stock busy lock and reloads the in-stock list of the order that the bill
        /// belongs to.
        /// </summary>
        private void Close_入库单()
        {
            ListView lstv = null;
            Parameters.o_Piao_In_Order oPiaoInOrder = null;
            if (!Parameters.My_System.忙状态控制.CancelBusy_票(Parameters.My_System.BusyState_功能.采购入库))
            {
                Show_提示上端("退出编辑成功.");
            }
            if (_FrmInLibEdit != null)
            {
                _oPiaoIn = (o_Piao_In)_FrmInLibEdit.GetSelectedPiao();
            }

            // The list and its parent order come from the active tab. Both paths read
            // SelectedItems[0], so an order row must still be selected, and the refresh below
            // reads that order's ID.
            if (this.tab_订单.SelectedTab == tab_已审核)
            {
                lstv = lstv_入库单_审核订单; oPiaoInOrder = (Parameters.o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag;
            }
            else if (this.tab_订单.SelectedTab == tab_完成)
            {
                lstv = lstv_入库单_完成订单;
                oPiaoInOrder = (Parameters.o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag;
            }

            // Both branches reload the same list; only a saved bill also moves the cursor back to
            // _ClosePoint.
            if (_oPiaoIn == null || _oPiaoIn.票状态 == "" || _oPiaoIn.票号 == "")
            {
                panel_Top.Visible = true;
                refresh_List入库单(oPiaoInOrder.订单票ID, lstv);
                ClearAll_入库票窗口打开操作所使用的变量();
                return;
            }
            panel_Top.Visible = true;
            refresh_List入库单(oPiaoInOrder.订单票ID, lstv);
            ClearAll_入库票窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }

        /// <summary>
        /// Resets the shared editor fields so that the next Open starts with no editor recorded;
        /// 未设置 marks that no window state is set.
        /// </summary>
        private void ClearAll_入库票窗口打开操作所使用的变量()
        {
            _FrmInOrderEdit = null;
            _FrmInLibEdit = null;

            _oPiaoInOrder = null;
            _state_窗口票状态 = State_窗口票状态.未设置;
        }
    }
}
