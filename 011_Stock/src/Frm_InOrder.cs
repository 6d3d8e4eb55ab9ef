/*
 * Handles the purchase-order window's list events. It covers opening new or draft orders, viewing
 * audited orders read-only, and creating and opening stock-in slips tied to an audited order.
 * Before an existing order or slip is opened, it is reread by ID. If it has vanished or changed
 * status, the lists are refreshed instead. The busy-state control is also checked, so a ticket
 * held by another client is not opened. Double-click and Enter handlers only fire the matching
 * button's click, and _ClosePoint is set in screen coordinates before a ticket is opened.
 */
using System;
using System.Data;
using Frame;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using Parameters;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态
        {
            /// <summary>
            /// As the first member, 未设置 is the default value (0) of any field of this enum type.
            /// </summary>
            未设置,
            新增,
            修改,
            只读
        }

        #region  事件

        private void btn_新票_Click(object sender, EventArgs e)
        {
            //生成关闭点
            _ClosePoint = new Point(14 + lstv_草稿.Size.Width / 2, 34 + lstv_草稿.Size.Height / 2);
            // The point sits at 14 plus half the draft list's width and 34 plus half its height. A
            // 200×100 list gives (114, 84) in client coordinates, which is converted here to
            // screen coordinates.
            _ClosePoint = lstv_草稿.PointToScreen(_ClosePoint);

            // A new order has no existing ticket, so null is passed.
            Open_订单票(State_窗口票状态.新增, null);

            lstv_草稿.Refresh();
        }

        //草稿 双击打开
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开草稿.PerformClick();
        }

        //草稿 回车打开
        private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开草稿.PerformClick();
            }
        }

        //查看 已审核订单
        private void btn_查看已审核_Click(object sender, EventArgs e)
        {
            // Without any rows or a selection, the click does nothing and shows no message.
            if (this.lstv_已审核.Items.Count < 1) return;

            if (this.lstv_已审核.SelectedItems.Count < 1) return;

            // The close point comes from the last recorded mouse position, taken as a point inside
            // lstv_草稿.
            _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);

            var o = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;

            // The Tag object was loaded with the list and may be stale, so the order is reread
            // below by its ID.
            int a = o.订单票ID;

            //重新读取订单
            o = biz_Piao_In_Order.Query_oByID(a.ToString());

            // Null means the order was deleted elsewhere, so all three lists are reloaded to drop
            // it.
            if (null == o)
            {
                MessageBox.Show("此单据已不存在！");

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            // Only orders still in the 已审核 state may be viewed here; any other state means the
            // lists are out of date.
            if (o.状态 != "已审核")
            {
                MessageBox.Show("此单据当前状态为：" + o.状态);

                this.refresh_List草稿();
                this.refresh_List已审核();
                this.refresh_List已完成();
                return;
            }

            int n = 0;

            // TestBusy_票 returns true when the ticket is in use, and n receives the number of the
            // client holding it.
            if (!Parameters.My_System.忙状态控制.TestBusy_票
                (Parameters.My_System.BusyState_功能.采购订单, o.订单票ID, ref n))
            {
                this.Open_订单票(State_窗口票状态.只读, o);

                this.lstv_已审核.Refresh();
            }
            else
            {
                var st = "此单已被【 " + n + " 】号客户机正在修改，请稍后再调取！";

                MessageBox.Show(st);
            }
        }

        //已审核 双击查看
        private void lstv_已审核_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看已审核.PerformClick();
        }

        //已审核 回车查看
        private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查看已审核.PerformClick();
            }
        }

        //已审核 的按钮控制
        private void lstv_已审核_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The four row-level buttons are visible only while a row is selected.
            if (lstv_已审核.SelectedItems.Count > 0)
            {
                btn_查看已审核.Visible = true;

                btn_删除已审核.Visible = true;

                btn_完成.Visible = true;

                btn_新入库票.Visible = true;
            }
            else
            {
                btn_查看已审核.Visible = false;

                btn_删除已审核.Visible = false;

                btn_完成.Visible = false;

                btn_新入库票.Visible = false;
            }

            // Reverse-audit visibility depends only on the permission flag, not on the selection.
            btn_反审核.Visible = this._isHave_单据反审核权;

            // The stock-in slip list is reloaded to follow the newly selected order.
            ReFresh_list审核订单对应入库单();
        }

        //新入库票
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            if (this.lstv_已审核.Items.Count < 1 || this.lstv_已审核.SelectedItems.Count < 1)
            {
                MessageBox.Show("请先选择一张已审核的订单！");
                return;
            }

            o_Piao_In_Order o订单 = (o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;

            if (null == o订单)
            {
                MessageBox.Show("订单信息读取失败！", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The slip header is copied from the order: supplier, warehouse, buyer and remark.
            o_Piao_In oPiaoIn = new o_Piao_In();

            oPiaoIn.供应商ID = o订单.供应商ID;

            oPiaoIn.仓库ID = o订单.仓库ID;

            #region 仓库
            // In chain mode with a nonzero limit library, that library replaces the order's
            // warehouse.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                oPiaoIn.仓库ID = global_Set.LimitLibID;
            }
            #endregion

            oPiaoIn.操作员 = global_Set.sNowOperatorName;

            oPiaoIn.采购员 = o订单.经办人;

            // SelectMaxNum over 入库票表 supplies the ticket number.
            oPiaoIn.票号 = Biz_Common.SelectMaxNum("入库票表", global_Set.database_now);

            // The status UU is what btn_打开入库单_Click later treats as editable.
            oPiaoIn.票状态 = "UU";

            oPiaoIn.备注 = o订单.备注;

            oPiaoIn.日期 = global_Set.database_now.Date;

            oPiaoIn.入库方式 = "采购入库";

            oPiaoIn.时间 = global_Set.database_now;

            //添加当前信息
            oPiaoIn.订单票ID = o订单.订单票ID;

            List<o_Soldalix_In> list_In账 = new List<o_Soldalix_In>();

            o_Soldalix_In oSoldalixIn = null;

            db_Soldalix_In_Order db_Read = new db_Soldalix_In_Order();

            int order_id = o订单.订单票ID;

            // The order's line rows are read by order ID.
            DataSet dSet = db_Read.SelectByCond(" and 订单票ID=" + order_id);

            // When no rows come back, no slip is created.
            if (null == dSet || null == dSet.Tables[0] || dSet.Tables[0].Rows.Count < 1)
            {
                MessageBox.Show("未指定仓库，不能新建入票！", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //加载账目
            foreach (DataRow item in dSet.Tables[0].Rows)
            {
                oSoldalixIn = new o_Soldalix_In();

                oSoldalixIn.商品ID = Convert.ToInt32(item["商品ID"]);

                oSoldalixIn.进价 = Convert.ToDecimal(item["进价"]);

                oSoldalixIn.数量 = Convert.ToDecimal(item["数量"]);

                oSoldalixIn.时间 = global_Set.database_now;

                // The amount is quantity times price; for example, 3 × 12.50 gives 37.50.
                oSoldalixIn.金额 = oSoldalixIn.数量 * oSoldalixIn.进价;

                oSoldalixIn.帐备注 = Convert.ToString(item["帐备注"]);

                list_In账.Add(oSoldalixIn);
            }

            //保存
            string FLib_ID_Relation = Parameters.CaiGou.采购订单.New_采购入库单(oPiaoIn, list_In账.ToArray());

            // A non-empty return is an error message to show; an empty string means the save
            // succeeded.
            if (FLib_ID_Relation != "")
            {
                MessageBox.Show(FLib_ID_Relation, "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //重新读取入库单
            oPiaoIn = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());

            // The slip is reread by its 入库票ID to work on the stored version.
            if (null == oPiaoIn)
            {
                MessageBox.Show("入库单读取失败！", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //生成关闭点
            _ClosePoint = new Point(14 + lstv_入库单_审核订单.Size.Width / 2, 34 + lstv_入库单_审核订单.Size.Height / 2);
            // The same offsets as in btn_新票_Click are used, here relative to the slip list.
            _ClosePoint = lstv_入库单_审核订单.PointToScreen(_ClosePoint);

            //外部调用
            _oPiaoIn = oPiaoIn;

            //打开
            Open_入库单(State_窗口票状态.修改, oPiaoIn);
        }

        //入库单 双击打开
        private void lstv_入库单_审核订单_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开入库单.PerformClick();
        }

        //入库单 回车打开
        private void lstv_入库单_审核订单_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_打开入库单.PerformClick();
            }
        }

        //已审核中的打开按钮
        private void btn_打开入库单_Click(object sender, EventArgs e)
        {
            // Without any rows or a selection, the click returns silently.
            if (this.lstv_入库单_审核订单.Items.Count < 1) return;

            if (this.lstv_入库单_审核订单.SelectedItems.Count < 1) return;

            var o = (o_Piao_In)this.lstv_入库单_审核订单.SelectedItems[0].Tag;

            _ClosePoint = this.lstv_入库单_审核订单.PointToScreen(_UserMousePostion);

            int a = o.入库票ID;

            //重新读取入库单
            o = biz_Piao_In.Query_oByID(a.ToString());

            // A null result means the slip was deleted elsewhere, so only the slip list is
            // reloaded.
            if (null == o)
            {
                MessageBox.Show("此单据已不存在！");

                ReFresh_list审核订单对应入库单();
                return;
            }

            int n = 0;

            if (!Parameters.My_System.忙状态控制.TestBusy_票
                (Parameters.My_System.BusyState_功能.采购入库, o.入库票ID, ref n))
            {
                // Slips still in UU open for editing and the list is refreshed afterwards; any
                // other status opens read-only.
                if (o.票状态 == "UU")
                {
                    this.Open_入库单(State_窗口票状态.修改, o);

                    ReFresh_list审核订单对应入库单();
                }
                else
                {
                    this.Open_入库单(State_窗口票状态.只读, o);
                }
            }
            else
            {
                // The message names the client number n returned by the busy check.
                var st = "此单已被【 " + n + " 】号客户机正在修改，请稍后再调取！";

                MessageBox.Show(st);
            }
        }
        #endregion
    }
}
