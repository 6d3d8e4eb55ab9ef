/*
 * Drives the status workflow of purchase orders on this form: it switches between the draft,
 * audited and completed tabs, and moves a selected order from 草稿 to 已审核, back to 草稿, or on to 完成.
 * Each change re-reads the order by ID through biz_Piao_In_Order, checks its stored 状态 string,
 * checks the busy lock with TestBusy_票, and then persists only the 状态 column through Modify. After
 * a write, or after a check finds stale data, the affected list views are reloaded so the screen
 * matches the stored state.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// The tab buttons act as a group: the active button gets image 订单按键02 and the other two
        /// get 订单按键01, so each handler must set all three images.
        /// </summary>
        private void btn_已审核_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_已审核;
            this.btn_草稿.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键01;
            this.btn_已审核.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键02;
            this.btn_已完成.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键01;
        }

        private void btn_已完成_Click(object sender, EventArgs e)
        {
            this.tab_订单.SelectedTab = this.tab_完成;
            this.btn_草稿.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键01;
            this.btn_已审核.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键01;
            this.btn_已完成.Style.BackgroundImage = global::Stock.Properties.Resources.订单按键02;
        }

        /// <summary>
        /// Audit acts only on the draft tab and needs exactly one selected order; zero or several
        /// selections stop with a message.
        /// </summary>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            // TestBusy_票 fills this through ref with the user holding the order, and the busy
            // message shows it.
            int i忙状态 = 0;
            o_Piao_In_Order o订单票;
            if (this.tab_订单.SelectedTab == this.tab_草稿)
            {
                if (this.lstv_草稿.Items.Count < 1)
                {
                    MessageBox.Show("请选中需要审核的订单！");
                    return;
                }
                else if (this.lstv_草稿.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选中需要审核的订单！");
                    return;
                }
                else if (this.lstv_草稿.SelectedItems.Count <= 1)
                {
                    o订单票 = (Parameters.o_Piao_In_Order)this.lstv_草稿.SelectedItems[0].Tag;
                }
                else
                {
                    MessageBox.Show("只能出选择一张订单进行审核！");
                    return;
                }

                int int_订单票ID = o订单票.订单票ID;

                // The Tag holds the object from when the list was last filled, so the order is
                // loaded again by ID to see changes or deletions by others.
                o订单票 = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
                if (o订单票 == null)
                {
                    MessageBox.Show("订单不存在！");
                    // All three lists are reloaded so the missing order's row disappears from the
                    // screen.
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }

                if (o订单票.状态 != "草稿")
                {
                    MessageBox.Show(string.Format("订单当前状态为【{0}】，不能进行此操作！", o订单票.状态));
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }

                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, o订单票.订单票ID, ref i忙状态))
                {
                    MessageBox.Show(string.Format("进货订单被用户【{0}】正在处理。", i忙状态));
                    return;
                }

                // A 交货日期 whose date is DateTime.MinValue counts as never set, and audit is refused
                // until it is filled in.
                if (o订单票.交货日期.Date == DateTime.MinValue)
                {
                    MessageBox.Show("请先设置订单的上架日期！");
                    return;
                }

                // Audit needs at least one goods line: lines are looked up in db_Soldalix_In_Order
                // by 订单票ID, and a result with zero rows stops here.
                if (new db_Soldalix_In_Order().SelectByCond(" and 订单票ID=" + o订单票.订单票ID).Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("订单中没有商品，不能审核！");
                    return;
                }

                //订单对应是否存在进货单
                DataTable dTable = new db_Piao_In().SelectByCond(" where 订单票ID=" + o订单票.订单票ID).Tables[0];
                // Any receipt rows already linked to this order are shown in FrmD_整单提示 as a plain
                // notice (_is_询问 false), and the audit is not performed.
                if (dTable != null
                    && dTable.Rows.Count != 0)
                {
                    FrmD_整单提示 f整单提示 = new FrmD_整单提示();
                    f整单提示._dt= dTable;
                    f整单提示._str_提示= "进货订单下存在与之对应的进货单";
                    f整单提示._is_询问 = false;
                    f整单提示.ShowDialog();
                    return;
                }

                // Any dialog result other than Cancel goes ahead.
                if(MessageBox.Show("确定要对此进货订单进行审核吗？", "", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                {
                    // The new status is set on the reloaded object, and Modify writes only the 状态
                    // field; if Modify returns false the lists are not reloaded.
                    o订单票.状态 = "已审核";
                    if (biz_Piao_In_Order.Modify(o订单票, "状态") == false)
                    {
                        MessageBox.Show("审核失败，请重新审核！");
                        return;
                    }
                    else
                    {
                        refresh_List草稿();
                        refresh_List已审核();
                        // The completed list is not reloaded because audit does not affect it.
                        ReFresh_list审核订单对应入库单();
                    }
                }
            }
            else
            {
                MessageBox.Show("请切换到草稿页进行审核！");
            }
        }

        /// <summary>
        /// Reverse audit returns silently when nothing is selected, does not check the current tab,
        /// and uses the first selected order.
        /// </summary>
        private void btn_反审核_Click(object sender, EventArgs e)
        {
            o_Piao_In_Order o订单票;
            string str检查信息 = "";

            if (this.lstv_已审核.Items.Count < 1)
            {
                return;
            }
            else if (this.lstv_已审核.SelectedItems.Count < 1) 
			{
				return;
            }

            // The mouse position _UserMousePostion is converted to the audited list's client
            // coordinates and stored in _ClosePoint.
            this._ClosePoint = this.lstv_已审核.PointToClient(this._UserMousePostion);
            o订单票 = (Parameters.o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;

            int int_订单票ID = o订单票.订单票ID;

            // The checks run once before the confirmation dialog so the user is not asked about an
            // order that cannot be reversed.
            str检查信息 = this.checkCode_反审核(int_订单票ID);

            if (str检查信息 == "")
            {
                if(MessageBox.Show("确定要对此进货订单进行反审核吗？", "", MessageBoxButtons.OKCancel) != DialogResult.Cancel)
                {
                    // The checks run again after confirmation because another user may change the
                    // order while the dialog is open.
                    str检查信息 = this.checkCode_反审核(o订单票.订单票ID);
                    if (str检查信息 == "")
                    {
                        // This is the Tag object, not a reloaded one; only its 状态 column is
                        // written.
                        o订单票.状态 = "草稿";

                        if (biz_Piao_In_Order.Modify(o订单票, "状态") == false)
                        {
                            MessageBox.Show("反审核失败，请重新尝试！");
                            return;
                        }
                        else
                        {
                            refresh_List草稿();
                            refresh_List已审核();
                            ReFresh_list审核订单对应入库单();
                        }
                    }
                    else
                    {
                        MessageBox.Show(str检查信息);
                    }
                }
            }
            else
            {
                MessageBox.Show(str检查信息);
            }
        }

        /// <summary>
        /// Returns an empty string when reverse audit is allowed, or else the message to show.
        /// Checks run in order: the order exists, its status is 已审核, it is not busy, and no receipt
        /// refers to it. The first two failures also reload all lists; the busy and receipt
        /// failures do not.
        /// </summary>
        private string checkCode_反审核(int int_订单票ID)
        {
            o_Piao_In_Order o订单票 = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
            if (o订单票 == null)
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return "进货订单不存在，请刷新后重试！";
            }
            if (o订单票.状态 != "已审核")
            {
                refresh_List草稿();
                refresh_List已审核();
                ReFresh_list审核订单对应入库单();
                refresh_List已完成();
                return string.Format("订单当前状态为【{0}】，不能进行此操作！", o订单票.状态);
            }

            int i忙状态 = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, o订单票.订单票ID, ref i忙状态))
            {
                return string.Format("进货订单被用户【{0}】正在处理。", i忙状态);
            }

            // Any non-null result from Query_osByCond counts as an existing receipt for this
            // order.
            Parameters.os_Piao_In osid = biz_Piao_In.Query_osByCond(" where 订单票ID=" + o订单票.订单票ID);
            if (osid != null)
            {
                return "已经制作了进货单，不能进行反审核!";
            }
            return "";
        }

        /// <summary>
        /// Completion acts only on the audited tab and uses the first selected order if several are
        /// selected.
        /// </summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            if(this.tab_订单.SelectedTab == this.tab_已审核)
            {
                if (this.lstv_已审核.Items.Count < 1)
                {
                    MessageBox.Show("请选中需要标记为完成的订单！");
                    return;
                }
                else if (this.lstv_已审核.SelectedItems.Count < 1)
                {
                    MessageBox.Show("请选中需要标记为完成的订单！");
                    return;
                }

                // Confirmation is asked before the order is reloaded and checked, so the user may
                // confirm and then be told that the status has changed.
                if (MessageBox.Show("标记后的订单，将不可修改，会上传到指挥中心，确定将所选订单完成吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                o_Piao_In_Order o = null; 

                o = (Parameters.o_Piao_In_Order)this.lstv_已审核.SelectedItems[0].Tag;
                int int_订单票ID = o.订单票ID;
                // Reloaded by ID for the same reason as in audit: the Tag copy may be stale.
                o = biz_Piao_In_Order.Query_oByID(int_订单票ID.ToString());
                
                if (o == null)
                {
                    MessageBox.Show("订单不存在！");
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }
                else if (o.状态 != "已审核")
                {
                    MessageBox.Show(string.Format("订单当前状态为【{0}】，不能进行此操作！", o.状态));
                    refresh_List草稿();
                    refresh_List已审核();
                    refresh_List已完成();
                    return;
                }

                int i忙状态 = 0;
                if (Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.采购订单, o.订单票ID, ref i忙状态))
                {
                    MessageBox.Show(string.Format("进货订单被用户【{0}】正在处理。", i忙状态));
                    return;
                }

                // None of the handlers here move an order out of 完成.
                o.状态 = "完成";

                if (biz_Piao_In_Order.Modify(o, "状态") == false)
                {
                    MessageBox.Show("标记订单为完成失败！");
                    return;
                }
                else
                {
                    refresh_List已审核();
                    ReFresh_list审核订单对应入库单();
                    refresh_List已完成();
                    // The order leaves the audited list and joins the completed list, so both
                    // lists and both receipt lists are reloaded.
                    Refresh_list完成订单对应入库单();
                    return;
                }
            }
            else
            {
                MessageBox.Show("请切换到已审核页进行操作！");
            }
        }
    }
}
