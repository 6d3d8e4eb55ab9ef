/*
 * Handles the outbound-order form's completed-order list, the outbound slips linked to the
 * selected completed order, the three tab buttons, and the audit of draft orders. Opening a row
 * reads the record ID from the row's Tag, reloads the record, checks its state and the busy lock,
 * and then opens it. Auditing validates the order once before a confirmation prompt and once after
 * it. It then writes only the 状态 field and reloads the affected lists.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;

using Frame;

using Parameters;


namespace Stock {
    public partial class Frm_OutOrder : FrmBaseFrame {

        #region
        /// <summary>
        /// Opens the selected completed order read-only. The checks run in order: the record still
        /// exists, its state is 已完成, and no other employee holds it.
        /// </summary>
        private void btn_打开已完成_Click(object sender, EventArgs e) {
            int int_ID = 0;

            int int_flag = 0; //出库订单占用的员工ID

            o_Piao_Out_Order oP_入库票_选中 = null;

            // With an empty list or no selection the method returns without a message. The row's
            // Tag holds the record ID as text, and int.Parse throws if that text is not a number.
            if (lstv_已完成.Items.Count < 1) return;
            if (lstv_已完成.SelectedItems.Count < 1) return;

            // Converts the stored mouse position into screen coordinates relative to this list and
            // keeps it in _ClosePoint before any window is opened.
            _ClosePoint = lstv_已完成.PointToScreen(_UserMousePostion);

            int_ID = int.Parse(lstv_已完成.SelectedItems[0].Tag.ToString());

            oP_入库票_选中 = biz_Piao_Out_Order.Query_oByID(int_ID.ToString());

            // If the record is gone, all three lists are reloaded so that the stale row
            // disappears.
            if (oP_入库票_选中 == null) {
                MessageBox.Show("数据出错。数据库缺少对应的对象。");
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // The completed list only opens orders whose state is 已完成; any other state
            // means the list is stale, so all three lists are reloaded.
            if (oP_入库票_选中.状态 != "已完成") {
                MessageBox.Show("当前操作无效，单据状态为：" + oP_入库票_选中.状态);
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return;
            }

            // int_flag is reset before the call. TestBusy_票 returns true when the order is held
            // under the 销售订单 function and fills int_flag with the holder's ID, which the message
            // then shows.
            int_flag = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oP_入库票_选中.订单票ID, ref int_flag)) {
                MessageBox.Show("选中的票据已被员工ID为" + int_flag + "的员工占用，无法操作！");
                return;
            }

            Open_订单票(State_窗口票状态.只读, oP_入库票_选中);
            lstv_已完成.Refresh();
        }

        /// <summary>
        /// Double-click and Enter both go through PerformClick, so they pass the same checks as the
        /// button.
        /// </summary>
        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e) {
            btn_打开已完成.PerformClick();
        }

        private void lstv_已完成_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) btn_打开已完成.PerformClick();
        }

        /// <summary>
        /// Both buttons are enabled only while a row is selected. The linked outbound-slip list is
        /// reloaded on every selection change, including when the selection becomes empty.
        /// </summary>
        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e) {
            if (lstv_已完成.SelectedItems.Count >= 1) {
                btn_反完成.Enabled = true;
                btn_打开已完成.Enabled = true;
            }
            else {
                btn_反完成.Enabled = false;
                btn_打开已完成.Enabled = false;
            }

            Refresh_list完成订单对应出库单();
        }

        private void btn_查询已完成_Click(object sender, EventArgs e) {
            refresh_List已完成();
        }

        /// <summary>
        /// Opens an outbound slip from the list of slips that belong to the selected completed
        /// order.
        /// </summary>
        private void btn_查看入库单_Click(object sender, EventArgs e) {
            int int_ID = 0;

            int int_flag = 0; //出库单占用的员工ID

            o_Piao_Out oP_入库票_选中 = null;

            if (lstv_出库单_完成订单.Items.Count < 1) return;
            if (lstv_出库单_完成订单.SelectedItems.Count < 1) return;

            _ClosePoint = lstv_出库单_完成订单.PointToScreen(_UserMousePostion);

            int_ID = int.Parse(lstv_出库单_完成订单.SelectedItems[0].Tag.ToString());

            oP_入库票_选中 = biz_Piao_Out.Query_oByID(int_ID.ToString());

            // A missing slip reloads only the slip list, not the three order lists.
            if (oP_入库票_选中 == null) {
                MessageBox.Show("数据出错。出库单完成列表有异常！");
                Refresh_list完成订单对应出库单();
                return;
            }

            int_flag = 0;
            // The lock is checked against 订单票ID of the slip, under the outbound-slip function,
            // not the order function used for orders.
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售出库, oP_入库票_选中.订单票ID, ref int_flag)) {
                MessageBox.Show("选中的票据已被员工ID为" + int_flag + "的员工占用，无法操作！");
                return;
            }

            // Only a slip still in the saved, unaudited state (已销售) opens for editing; any other state
            // opens read-only, and the slip list is refreshed after editing since its state may
            // have changed.
            if (oP_入库票_选中.票状态 == "已销售") {
                Open_出库单(State_窗口票状态.修改, oP_入库票_选中);
                Refresh_list完成订单对应出库单();
            }
            else {
                Open_出库单(State_窗口票状态.只读, oP_入库票_选中);
            }
        }

        private void lstv_入库单_完成订单_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) btn_查看入库单.PerformClick();
        }

        private void lstv_入库单_完成订单_MouseDoubleClick(object sender, MouseEventArgs e) {
            btn_查看入库单.PerformClick();
        }

        /// <summary>
        /// Each tab button selects its tab, shows the btn_选择 image on itself and btn_未选择 on the
        /// other two, and then reloads that tab's list.
        /// </summary>
        private void btn_草稿_Click(object sender, EventArgs e) {
            tab_订单.SelectedTab = tab_草稿;
            btn_草稿.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_选择");
            btn_已审核.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            btn_已完成.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            refresh_List草稿();
        }

        private void btn_已审核_Click(object sender, EventArgs e) {
            tab_订单.SelectedTab = tab_已审核;
            btn_草稿.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            btn_已审核.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_选择");
            btn_已完成.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            refresh_List已审核();
        }

        private void btn_已完成_Click(object sender, EventArgs e) {
            tab_订单.SelectedTab = tab_完成;
            btn_草稿.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            btn_已审核.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_未选择");
            btn_已完成.Style.BackgroundImage = (Image)global::Stock.Properties.Resources.ResourceManager.GetObject("btn_选择");
            refresh_List已完成();
        }
        #endregion

        /// <summary>
        /// Moves one draft order to 已审核 after validation and user confirmation.
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e) {

            o_Piao_Out_Order oP_入库票_选中 = null;

            int int_ID = 0; //出库订单的ID

            string str_message = "";

            // Auditing is allowed only from the draft tab and with exactly one selected row.
            if (tab_订单.SelectedTab != tab_草稿) {
                MessageBox.Show("没有选中一个草稿订单。无法进行审核操作！");
                return;
            }

            if (lstv_草稿.Items.Count < 1 || lstv_草稿.SelectedItems.Count < 1) {
                MessageBox.Show("没有选中订单，列表为空。无法进行审核操作！");
                return;
            }

            if (lstv_草稿.SelectedItems.Count > 1) {
                MessageBox.Show("选中了多个订单。无法进行审核操作！");
                return;
            }

            int_ID = int.Parse(lstv_草稿.SelectedItems[0].Tag.ToString());

            oP_入库票_选中 = biz_Piao_Out_Order.Query_oByID(int_ID.ToString());

            if (oP_入库票_选中 == null) {
                MessageBox.Show("数据出错。草稿票库缺少对应的对象，_ID:" + int_ID);
                return;
            }

            // The checks run before the prompt so the user is not asked to confirm an invalid
            // order. They run again after it because the order's state or lock can change while
            // the dialog is open.
            str_message = checkCode_审核(oP_入库票_选中.订单票ID);
            if (str_message != "") {
                MessageBox.Show(str_message);
                return;
            }

            if (MessageBox.Show("确认审核通过否？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            str_message = checkCode_审核(oP_入库票_选中.订单票ID);
            if (str_message != "") {
                MessageBox.Show(str_message);
                return;
            }

            // The state is set on the in-memory object first. If Modify fails, the object already
            // reads 已审核 but the lists are not reloaded.
            oP_入库票_选中.状态 = "已审核";

            if (!biz_Piao_Out_Order.Modify(oP_入库票_选中, "状态")) {
                MessageBox.Show("审核失败，数据库读取数据出错。有可能会发生丢失错误。");
                return;
            }

            // The order leaves the draft list and joins the audited list, so both lists are
            // reloaded, along with the slips of audited orders.
            refresh_List草稿();
            refresh_List已审核();
            ReFresh_list审核订单对应出库单();
        }

        /// <summary>
        /// Returns an empty string when the order may be audited, otherwise the message to show. A
        /// missing record or a non-draft state also reloads all three lists.
        /// </summary>
        private String checkCode_审核(int int_订单票ID) {
            o_Piao_Out_Order oP_入库票_选中 = null;

            int int_flag_0 = 0;  //用来接收出库订单占用员工ID

            string str_flag = ""; //用来接收审核检查的结果

            DateTime dt_只返回日期以下 = DateTime.Now; //用来接收出库订单的操作时间

            int sign = 0;

            oP_入库票_选中 = biz_Piao_Out_Order.Query_oByID(int_订单票ID.ToString());

            if (oP_入库票_选中 == null) {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "数据出错。数据库缺少对应的对象。";
            }

            if (oP_入库票_选中.状态 != "草稿") {
                refresh_List草稿();
                refresh_List已审核();
                refresh_List已完成();
                return "当前操作无效，单据状态为：" + oP_入库票_选中.状态;
            }

            int_flag_0 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, oP_入库票_选中.订单票ID, ref int_flag_0)) {
                return "选中的票据已被员工ID为" + int_flag_0 + "的员工占用，无法操作！";
            }

            // A 录入日期 whose date part equals DateTime.MinValue (0001-01-01) is treated as an unset
            // field.
            dt_只返回日期以下 = oP_入库票_选中.录入日期;
            if (dt_只返回日期以下.Date == DateTime.MinValue) return "数据库出错。发现属性字段不一致。";

            // 品种数 of zero or less means the order has no item lines to audit.
            if (oP_入库票_选中.品种数 <= 0) return "选中的出库订单还未装载货物（没有出库订单条目），无法审核！";

            sign = oP_入库票_选中.订单票ID;
            // The final check receives the order ID as text. An empty result means the order
            // passes, while any other text X is returned as "X，审核失败！".
            str_flag = checkCode_auditingCodeReturnStr(sign.ToString());

            if (str_flag == "") return "";

            return str_flag + "，审核失败！";
        }
    }
}
