/*
 * Builds an outbound stock ticket from the first approved outbound order in the list and saves it.
 * The handler picks the warehouses to ship from: the fixed warehouse in chain mode when a limit is
 * set, otherwise the user's choice in a dialog. It fills the ticket header from the order, then
 * reads the order lines and the stock rows with a positive balance in those warehouses.
 * Serial-tracked goods get one detail line for their whole quantity, while other goods are split
 * across stock rows until the request is covered. SaveBill stores the header and lines together,
 * and the saved ticket is reloaded by its number and opened for editing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 出库票
    /// </summary>
    public partial class Frm_OutOrder : Frame.FrmBaseFrame
    {
        private void btn_新入库票_Click(object sender, EventArgs e)
        {
            // Only the first row of the approved list is used, and its Text is read as the order
            // ID; any further approved orders are not touched by this call.
            int mzbill_id;
            o_Piao_Out_Order oPiaoOut_order;
            List<int> li库房列表 = new List<int>();
            FrmD_选择指定仓库 frm选择指定仓库;
            List<o_Soldalix_Out> li;
            int i非序列号商品数;
            string 库存不足商品 = "";
            string 库房ID列表 = "";
            DataSet ds_temp = null;
            DataSet ds_lib = null;
            string s_err;

            o_Piao_Out o_piao_出库单;

            #region 没有已审核订单，不能生成出库票
            if (this.lstv_已审核.Items.Count < 1)
            {
                Frame.Fun.ShowMSG("没有出库订单，不能生成出库票");
                return;
            }
            #endregion

            mzbill_id = Frame.Fun.ToInt(this.lstv_已审核.Items[0].Text);
            oPiaoOut_order = (o_Piao_Out_Order)Frame.Fun.FindDBTable(new db_Piao_Out_Order(), mzbill_id.ToString());   //查询这个票
            if (oPiaoOut_order == null)
            {
                MessageBoxEx.Show("出库订单中找不到对应的出库订单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region 确认有几个库房进行出货
            // In chain mode with a nonzero LimitLibID, that single warehouse is used and the
            // selection dialog is skipped; cancelling the dialog aborts without creating anything.
            if (Frame.global_Set.is_连锁模式 && Frame.global_Set.LimitLibID != 0)// 连锁模式下限制库房
                li库房列表.Add(Frame.global_Set.LimitLibID);
            if (li库房列表.Count == 0)
            {
                frm选择指定仓库 = new FrmD_选择指定仓库();
                if (frm选择指定仓库.ShowDialog() == DialogResult.OK)
                    li库房列表 = frm选择指定仓库.仓库List;
                else
                    return;
            }
            #endregion

            #region 出库票表头
            o_piao_出库单 = new o_Piao_Out();
            o_piao_出库单.收货方 = oPiaoOut_order.业务单位;
            o_piao_出库单.操作员 = Frame.global_Set.sNowOperatorName;
            o_piao_出库单.经办人 = oPiaoOut_order.经办人;
            o_piao_出库单.票号 = Frame.Fun.GetBillNO("CK", Frame.Fun.GetDateNow());
            o_piao_出库单.摘要 = oPiaoOut_order.摘要;
            o_piao_出库单.单价变动 = "";
            o_piao_出库单.出库数量 = 0;
            o_piao_出库单.日期 = Frame.Fun.GetDateNow().Date;
            o_piao_出库单.数量变动 = "";
            o_piao_出库单.零售销售额 = 0;
            o_piao_出库单.销售额 = 0;
            o_piao_出库单.批发销售额 = 0;
            o_piao_出库单.录入日期 = Frame.Fun.GetDateNow();
            o_piao_出库单.订单票ID = oPiaoOut_order.ID;
            o_piao_出库单.ordered_bill_NO = oPiaoOut_order.bill_NO;
            // The designated and outbound warehouse IDs are set only when exactly one warehouse is
            // involved; with several warehouses these header fields are left at their defaults.
            if (li库房列表.Count == 1)
            {
                o_piao_出库单.指定库房ID = li库房列表[0];
                o_piao_出库单.出库库房ID = li库房列表[0];
            }
            li = new List<o_Soldalix_Out>();
            #endregion

            #region 读取订单明细和库存
            ds_temp = (DataSet)Frame.Fun.FindDBTable(new db_Soldalix_Out_Order(), oPiaoOut_order.ID.ToString(), " o_Soldalix_Out_Order.* ");
            // This count decides below whether an empty stock query stops the handler; when it is
            // zero, missing stock rows are not treated as an error.
            i非序列号商品数 = Frame.Fun.FindDBCount(new db_Soldalix_Out_Order(), oPiaoOut_order.ID);
            if (ds_temp == null || ds_temp.Tables[0] == null || ds_temp.Tables[0].Rows.Count < 1)
            {
                MessageBoxEx.Show("没有找到出库商品。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Joins the warehouse IDs into a comma list for the SQL IN clause, for example [3, 7]
            // gives "3,7" once the trailing comma is trimmed.
            foreach (int i_lib_id in li库房列表)
            {
                库房ID列表 = 库房ID列表 + i_lib_id + ",";
            }
            库房ID列表 = 库房ID列表.TrimEnd(',');

            // Loads stock rows only for goods on this order, only in the chosen warehouses, and
            // only where 帐面数量 is above zero, joined with the goods name, model and price fields.
            ds_lib = (DataSet)new db_NowLib().FindDB(@"SELECT o_Lib_Now.*,o_Goods.名称 as 商品名称,o_Goods.型号 as 商品型号,o_Goods.税选 as 流通税选,o_Goods.管理类型,o_Goods.零售价 as 零售价,o_Goods.生产日期
                                                                        FROM o_Lib_Now INNER JOIN o_Goods ON o_Lib_Now.goods_id = o_Goods.ID
                                                                        WHERE  o_Lib_Now.goods_id IN (SELECT goods_id FROM o_Soldalix_Out_Order WHERE bill_id = " + oPiaoOut_order.ID + ") AND o_Lib_Now.lib_id IN (" + 库房ID列表 + ") AND ISNULL(帐面数量,0)>0 ");

            if (i非序列号商品数 != 0)
            {
                if (ds_lib == null || ds_lib.Tables.Count == 0 || ds_lib.Tables[0].Rows.Count == 0)
                {
                    Frame.Fun.ShowMSG("所选库房中没有可出库的商品");
                    return;
                }
            }
            #endregion

            #region 按库存分批生成出库帐单
            foreach (DataRow dr_temp in ds_temp.Tables[0].Rows)
            {
                decimal 申请出库数量, 出库数量, 批发价, 零售价;
                int id;
                string 备注, 名称;
                o_Goods o_goods;

                // 申请出库数量 is the remaining quantity still to allocate for this order line; the
                // non-serial branch lowers it as stock rows are consumed.
                申请出库数量 = Frame.Fun.ToDecimal(dr_temp["出库数量"]);
                id = Frame.Fun.ToInt(dr_temp["goods_id"].ToString());
                批发价 = Frame.Fun.ToDecimal(dr_temp["批发价"]);
                零售价 = Frame.Fun.ToDecimal(dr_temp["零售价"]);
                备注 = dr_temp["备注"].ToString();
                名称 = dr_temp["名称"].ToString();
                o_goods = (o_Goods)Frame.Fun.FindDBTable(new db_Goods(), id.ToString());
                // A goods ID missing from the goods table only shows a message, and the loop goes
                // on to the next order line without adding a detail line for it.
                if (o_goods == null)
                    Frame.Fun.ShowMSG("找不到商品");
                else if (o_goods.Is_Serial == 1)   //是序列号单独生成出库帐单
                {
                    o_NowLib o_nowlib = new o_NowLib();
                    o_Soldalix_Out o_soldalix_out_生成 = new o_Soldalix_Out();
                    o_soldalix_out_生成.数量 = 申请出库数量;
                    o_soldalix_out_生成.卖价 = o_nowlib.货位单价;
                    o_soldalix_out_生成.批发价 = 批发价;
                    // 小计 is quantity times wholesale price, 销售金额 is quantity times 卖价, and 流通金额 is
                    // their difference; for example 4 units at 批发价 5 and 卖价 3 give 20, 12 and 8.
                    o_soldalix_out_生成.小计 = o_soldalix_out_生成.数量 * o_soldalix_out_生成.批发价;
                    o_soldalix_out_生成.销售金额 = o_soldalix_out_生成.数量 * o_soldalix_out_生成.卖价;
                    o_soldalix_out_生成.流通金额 = o_soldalix_out_生成.小计 - o_soldalix_out_生成.销售金额;
                    o_soldalix_out_生成.进定价 = o_nowlib.定价;
                    o_soldalix_out_生成.商品ID = id;
                    o_soldalix_out_生成.标识 = o_nowlib.标识;
                    o_soldalix_out_生成.名称 = o_nowlib.商品名称;
                    o_soldalix_out_生成.型号 = o_nowlib.商品型号;
                    o_soldalix_out_生成.零售价 = 零售价;
                    o_soldalix_out_生成.帐备注 = 备注;
                    o_soldalix_out_生成.录入日期 = Frame.Fun.GetDateNow();
                    o_soldalix_out_生成.流通税选 = o_soldalix_out_生成.卖价 != 0 ? 1 : 0;
                    o_piao_出库单.销售额 = o_piao_出库单.销售额 + o_soldalix_out_生成.小计;
                    o_piao_出库单.零售销售额 = o_piao_出库单.零售销售额 + o_soldalix_out_生成.销售金额;
                    o_piao_出库单.批发销售额 = o_piao_出库单.批发销售额 + o_soldalix_out_生成.流通金额;

                    // 出库数量 on the header counts detail lines, not units: each generated line adds
                    // 1, whatever its quantity.
                    o_piao_出库单.出库数量 = o_piao_出库单.出库数量 + 1;
                    li.Add(o_soldalix_out_生成);

                }
                else
                {
                    foreach (int i_lib_id in li库房列表)
                    {
                        // The shared DefaultView is refiltered for each goods and warehouse pair,
                        // and ToTable copies just the matching rows into a new table so that
                        // os_NowLib.SqlMove can turn them into objects.
                        DataView dv_lib = ds_lib.Tables[0].DefaultView;
                        dv_lib.RowFilter = "goods_id=" + id.ToString() + " AND lib_id = " + i_lib_id.ToString();

                        DataTable dt = dv_lib.ToTable();
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt);
                        if (ds.Tables[0].Rows.Count == 0)
                            continue;

                        os_NowLib os_lib = new os_NowLib();
                        os_lib.SqlMove(ds);
                        o_NowLib[] arr_o_lib = os_lib.objs;

                        foreach (o_NowLib o_lib in arr_o_lib)
                        {
                            if (o_lib.数量 <= 0)
                                continue;

                            o_Soldalix_Out o_soldalix_out_生成 = new o_Soldalix_Out();
                            // Takes from each stock row up to what is still needed; for example, a
                            // request of 10 against rows holding 6 and 7 yields lines of 6 and
                            // then 4, with the remainder reaching 0.
                            if (o_lib.数量 >= 申请出库数量)
                            {
                                出库数量 = 申请出库数量;
                                申请出库数量 = 0;
                            }
                            else
                            {
                                出库数量 = o_lib.数量;
                                申请出库数量 -= 出库数量;
                            }

                            o_soldalix_out_生成.数量 = 出库数量;
                            o_soldalix_out_生成.卖价 = o_lib.货位单价;
                            o_soldalix_out_生成.批发价 = 批发价;
                            o_soldalix_out_生成.小计 = o_soldalix_out_生成.数量 * o_soldalix_out_生成.批发价;
                            o_soldalix_out_生成.销售金额 = o_soldalix_out_生成.数量 * o_soldalix_out_生成.卖价;
                            o_soldalix_out_生成.流通金额 = o_soldalix_out_生成.小计 - o_soldalix_out_生成.销售金额;
                            o_soldalix_out_生成.进定价 = o_lib.定价;
                            o_soldalix_out_生成.型号 = o_lib.商品型号;
                            o_soldalix_out_生成.商品ID = id;
                            o_soldalix_out_生成.标识 = o_lib.标识;
                            o_soldalix_out_生成.名称 = o_lib.商品名称;
                            o_soldalix_out_生成.零售价 = 零售价;
                            o_soldalix_out_生成.帐备注 = 备注;
                            o_soldalix_out_生成.录入日期 = Frame.Fun.GetDateNow();
                            o_soldalix_out_生成.流通税选 = o_soldalix_out_生成.卖价 != 0 ? 1 : 0;
                            o_piao_出库单.销售额 = o_piao_出库单.销售额 + o_soldalix_out_生成.小计;
                            o_piao_出库单.零售销售额 = o_piao_出库单.零售销售额 + o_soldalix_out_生成.销售金额;
                            o_piao_出库单.批发销售额 = o_piao_出库单.批发销售额 + o_soldalix_out_生成.流通金额;

                            o_piao_出库单.出库数量 = o_piao_出库单.出库数量 + 1;

                            li.Add(o_soldalix_out_生成);

                            // Stops scanning stock rows once the request is met, and the check
                            // after the row loop stops moving on to further warehouses.
                            if (申请出库数量 <= 0)
                                break;
                        }
                        if (申请出库数量 <= 0)
                            break;
                    }
                    // Any quantity left after all chosen warehouses are scanned marks the goods as
                    // short; its name is added to the list, but the lines already generated for it
                    // are still saved.
                    if (申请出库数量 > 0)
                        库存不足商品 = 库存不足商品 + 名称 + ",";
                }
            }
            #endregion

            #region 提示库存不足商品
            // The shortage message is informational only; saving goes ahead with whatever
            // quantities could be allocated.
            库存不足商品 = 库存不足商品.TrimEnd(',');
            if (库存不足商品 != "")
                Frame.Fun.ShowMSG("库存不足商品：" + 库存不足商品);
            #endregion

            // SaveBill returns an empty string on success; any other text is shown as the error
            // and stops before the ticket is reopened.
            s_err = (string)Frame.Fun.SaveBill(o_piao_出库单, li.ToArray());
            if (s_err != "")
            {
                MessageBoxEx.Show(s_err, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reloads the stored ticket by matching 出库单号 to the generated 票号, so the edit form
            // receives the saved record rather than the in-memory header.
            o_piao_出库单 = (o_Piao_Out)Frame.Fun.FindObject(" 出库单号='" + o_piao_出库单.票号 + "'");
            if (o_piao_出库单 == null)
            {
                MessageBoxEx.Show("找不到生成的出库票", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The close point is the centre of the approved-order list view, offset by 14 and 34
            // pixels, converted to screen coordinates before the ticket is opened in edit state.
            _ClosePoint = new Point(14 + this.lstv_出库单_审核订单.Size.Width / 2, 34 + this.lstv_出库单_审核订单.Size.Height / 2);
            _ClosePoint = this.lstv_出库单_审核订单.PointToScreen(_ClosePoint);
            _oPiaoOut = o_piao_出库单;
            Open_出库单(State_窗口票状态.修改, _oPiaoOut);
        }
    }
}
