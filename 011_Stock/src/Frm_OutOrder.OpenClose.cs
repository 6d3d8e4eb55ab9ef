/*
 * Opens and closes the sales order editor and the sales outbound slip editor, each embedded as a
 * child form inside panel_编辑窗口容器, and reloads the order lists when they close. Each Open_ method
 * records the window state and bill in shared fields, takes a busy lock for existing bills, then
 * hosts a new editor. Closing an editor hides the panel, and its VisibleChanged handler picks the
 * matching Close_ method by which editor field is non-null. The Close_ methods release the lock,
 * read back the editor's result, refresh lists, and then ClearAll_ resets the shared fields so a
 * later hide does nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Parameters;
using Parameters.My_System;

namespace Stock
{
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        #region 打开关闭窗口操作

        private void Open_订单票(State_窗口票状态 state_窗口票状态, o_Piao_Out_Order oPiaoOutOrder)
        {
            // The enum is compared with a literal 0, so a state whose value is zero is rejected
            // before any field is touched.
            if (state_窗口票状态 == 0)
            {
                MessageBox.Show("窗口状态未设置！");
                return;
            }

            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOutOrder = oPiaoOutOrder;

            switch (state_窗口票状态)
            {
                case State_窗口票状态.修改:
                case State_窗口票状态.只读:
                    // Editing or viewing with no order returns quietly, but the state and order
                    // fields are already set.
                    if ((oPiaoOutOrder == null))
                    {
                        return;
                    }

                    // Editing and read-only views both take the order lock here (SetBusy_票 gives
                    // false when another user holds it); then the panel never opens and the shared
                    // fields set above stay assigned.
                    if (!忙状态控制.SetBusy_票(BusyState_功能.销售订单, oPiaoOutOrder.订单票ID))
                    {
                        MessageBox.Show("当前单票被其他用户占用，暂时无法编辑！");
                        return;
                    }
                    break;
            }

            this.Cursor = Cursors.WaitCursor;
            // The panel is shrunk, undocked and emptied before the new editor is added; it is only
            // docked to fill once the editor is in place.
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // Clearing the slip editor reference makes the VisibleChanged handler route the later
            // hide to Close_订单票.
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = new Frm_OutOrder_Edit();
            _FrmOutOrderEdit.TopLevel = false;
            // The editor hides the container when it closes; that refreshes the lists.
            _FrmOutOrderEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };

            // The editor knows its states as 新建, 编辑 and 查看.
            _FrmOutOrderEdit._WindowState = state_窗口票状态 == State_窗口票状态.修改 ? "编辑" : state_窗口票状态 == State_窗口票状态.只读 ? "查看" : "新建";
            // A new order gets an empty ID string.
            _FrmOutOrderEdit._PiaoOutID = oPiaoOutOrder != null ? oPiaoOutOrder.订单票ID.ToString() : "";
            _FrmOutOrderEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutOrderEdit);
            _FrmOutOrderEdit.Dock = DockStyle.Fill;

            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            // The new-bill button stays disabled until Close_订单票 turns it back on.
            btn_新票.Enabled = false;
            panel_编辑窗口容器.BringToFront();
        }


        private void Close_订单票()
        {
            // The release runs on every close, including new orders that never took a lock; a
            // failure only shows a message.
            if (!忙状态控制.CancelBusy_票(BusyState_功能.销售订单))
            {
                MessageBox.Show("解除单票占用失败！");
            }

            btn_新票.Enabled = true;
            panel_Top.Visible = true;

            if (_FrmOutOrderEdit != null)
            {
                // The editor's final order replaces the one passed in, so the list choice below
                // follows what the user saved, which may be null.
                _oPiaoOutOrder = _FrmOutOrderEdit._oPiaoOutOrderA;
            }

            // A missing order, ticket number or status counts as nothing saved, and only the draft
            // list is reloaded.
            if ((_oPiaoOutOrder == null) || (_oPiaoOutOrder.票号 == "") || (_oPiaoOutOrder.状态 == ""))
            {
                refresh_List草稿();
                ClearAll_出库单窗口打开操作所使用的变量();
                return;
            }

            if (_oPiaoOutOrder.状态 == "草稿")
            {
                refresh_List草稿();
            }
            else if (_oPiaoOutOrder.状态 == "已审核")
            {
                // A new order approved on save only needs the approved list; an edited draft that
                // became approved leaves the draft list, so both reload. A read-only approved
                // order reloads nothing and falls through.
                if (_state_窗口票状态 == State_窗口票状态.新增)
                {
                    refresh_List已审核();
                    ClearAll_出库单窗口打开操作所使用的变量();
                    return;
                }
                else if (_state_窗口票状态 != State_窗口票状态.只读)
                {
                    refresh_List草稿();
                    refresh_List已审核();
                    ClearAll_出库单窗口打开操作所使用的变量();
                    return;
                }
            }

            ClearAll_出库单窗口打开操作所使用的变量();
            // The cursor is moved back to _ClosePoint only on the fall-through paths: drafts,
            // read-only approved orders and other statuses.
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }


        private void Open_出库单(State_窗口票状态 state_窗口票状态, o_Piao_Out oPiaoOut)
        {
            if (state_窗口票状态 == 0)
            {
                MessageBox.Show("窗口状态未设置！");
                return;
            }

            _state_窗口票状态 = state_窗口票状态;
            _oPiaoOut = oPiaoOut;

            switch (state_窗口票状态)
            {
                case State_窗口票状态.修改:
                case State_窗口票状态.只读:
                    if ((_oPiaoOut == null))
                    {
                        return;
                    }

                    // Unlike orders, slips lock only for editing; read-only viewing takes no lock.
                    if ((state_窗口票状态 == State_窗口票状态.修改) &&
                        !忙状态控制.SetBusy_票(BusyState_功能.销售出库, _oPiaoOut.销售票ID))
                    {
                        MessageBox.Show("当前单票被其他用户占用，暂时无法编辑！");
                        return;
                    }
                    break;
            }

            this.Cursor = Cursors.WaitCursor;
            panel_编辑窗口容器.Width = 1;
            panel_编辑窗口容器.Height = 1;
            panel_编辑窗口容器.Dock = DockStyle.None;
            panel_编辑窗口容器.Controls.Clear();
            panel_编辑窗口容器.Visible = true;

            // Clearing the order editor reference routes the later hide to Close_出库单.
            _FrmOutOrderEdit = null;
            // The parameterless editor serves new slips; editing and viewing replace it with the
            // ID constructor, whose second argument is true for read-only.
            _FrmOutLibEdit = new Frm_OutLib_Edit();

            // A new slip has no object, so 0 is used as its ID.
            int iPiaoOutID = _oPiaoOut != null ? _oPiaoOut.销售票ID : 0;

            if (state_窗口票状态 == State_窗口票状态.修改)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(iPiaoOutID, false);
            }
            if (state_窗口票状态 == State_窗口票状态.只读)
            {
                _FrmOutLibEdit = new Frm_OutLib_Edit(iPiaoOutID, true);
            }

            _FrmOutLibEdit.TopLevel = false;
            _FrmOutLibEdit.FormClosed += delegate { panel_编辑窗口容器.Visible = false; };
            _FrmOutLibEdit._strOutLibType = Enum_OutLibType.销售出库;
            _FrmOutLibEdit.Show();
            panel_编辑窗口容器.Controls.Add(_FrmOutLibEdit);
            _FrmOutLibEdit.Dock = DockStyle.Fill;

            panel_Top.Visible = false;
            panel_编辑窗口容器.Dock = DockStyle.Fill;
            this.Cursor = Cursors.Default;
            panel_编辑窗口容器.BringToFront();
        }


        private void Close_出库单()
        {
            ListView lstv = null;
            int iPiaoOutID = 0;

            if (!忙状态控制.CancelBusy_票(BusyState_功能.销售出库))
            {
                MessageBox.Show("解除单票占用失败！");
            }

            // The reload happens before the lists refresh, but its result only decides whether the
            // cursor is restored.
            if (_FrmOutLibEdit != null)
            {
                // The slip is reloaded from the database using the editor's _state_PiaoOut bill ID
                // as the key.
                _oPiaoOut = biz_Piao_Out.Query_oByID(_FrmOutLibEdit._state_PiaoOut.PiaoID.ToString());
            }

            // If neither the approved nor the completed tab is selected, lstv stays null and ID 0
            // is passed to refresh_List出库单.
            if (tab_订单.SelectedTab == tab_已审核)
            {
                lstv = lstv_出库单_审核订单;
                // The selected order's ID is read from the Tag of the first selected row; this assumes a row
                // is selected on the active tab.
                iPiaoOutID = Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag);
            }
            else if(tab_订单.SelectedTab == tab_完成)
            {
                lstv = lstv_出库单_完成订单;
                iPiaoOutID = Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag);
            }

            panel_Top.Visible = true;
            refresh_List出库单(iPiaoOutID, lstv);

            // Both branches clear the shared fields; only a saved slip with a ticket number and
            // status moves the cursor back to _ClosePoint.
            if ((_oPiaoOut == null) || (_oPiaoOut.票号 == "") || (_oPiaoOut.票状态 == ""))
            {
                ClearAll_出库单窗口打开操作所使用的变量();
                return;
            }

            ClearAll_出库单窗口打开操作所使用的变量();
            System.Windows.Forms.Cursor.Position = _ClosePoint;
        }


        /// <summary>
        /// Nulling both editor references makes any later hide of the panel do nothing; _oPiaoOut
        /// is not reset here.
        /// </summary>
        private void ClearAll_出库单窗口打开操作所使用的变量()
        {
            _state_窗口票状态 = State_窗口票状态.未设置;
            _oPiaoOutOrder = null;
            _FrmOutLibEdit = null;
            _FrmOutOrderEdit = null;
        }


        #endregion

        #region 打开关闭窗口事件

        private void panel_编辑窗口容器_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the panel in the Open_ methods also raises this event; only hiding leads to
            // a close.
            if (panel_编辑窗口容器.Visible)
            {
                return;
            }
            if (_FrmOutOrderEdit != null)
            {
                Close_订单票();
            }
            else if (_FrmOutLibEdit != null)
            {
                Close_出库单();
            }
        }

        #endregion

        #region list 加载（草稿，已审核，已完成）


        /// <summary>
        /// Rebuilds the draft list from the database: the four draft buttons are disabled first,
        /// and only the clear button is re-enabled here when rows exist.
        /// </summary>
        private void refresh_List草稿()
        {
            btn_审核.Enabled = false;
            btn_打开草稿.Enabled = false;
            btn_删除草稿.Enabled = false;
            btn_清空草稿.Enabled = false;
            lstv_草稿.Items.Clear();

            string sWhere = "";
            // In chain mode with a limiting warehouse set, drafts are restricted to that
            // warehouse; a LimitLibID of 0 means no restriction.
            if (Frame.global_Set.is_连锁模式)
            {
                if (Frame.global_Set.LimitLibID != 0)
                {
                    sWhere += " and Piao_Out_Order.强制仓库ID = " + Frame.global_Set.LimitLibID.ToString();
                }
            }
            //我的草稿票 + 其他库管理员创建的草稿票
            sWhere += " 	 and Piao_Out_Order.状态 = '草稿' ";
            // The filter string begins with "and", so "where 1=1" is put before it.
            DataSet ds = new db_Piao_Out_Order().SelectByCond(" where 1=1" + sWhere);

            // With no data set or no rows, the list stays empty and all four draft buttons stay
            // disabled.
            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            btn_清空草稿.Enabled = true;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                Add_草稿票(dr);
            }

        }
        


        #endregion

    }
}
