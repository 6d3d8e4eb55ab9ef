/*
 * Keeps per-warehouse, per-batch stock rows (o_NowLib) in step with stock decreases and increases,
 * and builds the payment record that goes with a transaction. A decrease runs through Do_循环减库存:
 * Get_循环取库存批次 loads the product's rows ordered by 入库日期 and spreads the requested quantity over
 * them as negative changes, then Do_批量减库存 saves each one through SaveNowLib. Do_循环加库存 saves
 * increases the same way but may insert new rows. SaveNowLib finds the matching row with
 * Select_NowLib and either adds to it or inserts a new one. The global cost method setting
 * str_成本核算 changes row matching, pricing and cost refreshing throughout, and every method reports
 * failure as a non-empty message, with "" meaning success.
 */
#region 名字空间引用

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters.ShangPin;

using Parameters;
using Frame.Database;


#endregion

namespace Parameters.KuCun
{
    /// <summary>
    /// 库存
    /// </summary>
    public static class 库存管理
    {
        /// <summary>
        /// 是否允许增加新库存
        /// </summary>
        public enum Enum是否允许新增库存
        {
            /// <summary>
            /// 禁止新增
            /// </summary>
            禁止新增库存 = 0,
            /// <summary>
            /// 允许新增
            /// </summary>
            允许新增库存 = 1
        };

        /// <summary>
        /// 返回负款所需要的参数
        /// </summary>
        /// <param name="stru_信息"></param>
        /// <returns></returns>
        public static o_YingSF_rec get_YingSF_rec(stru_付款参数集 stru_信息)
        {
            // Builds a payment record from the payment parameter set; nothing is written to the
            // database here.
            o_YingSF_rec YingSF_rec = new o_YingSF_rec();

            // The document number comes from Biz_Common.SelectMaxNum with the "PA" prefix and the
            // record's date, so the input's 日期 must already be set.
            YingSF_rec.单据号 = Biz_Common.SelectMaxNum("PA", stru_信息.日期);
            YingSF_rec.付款方式 = stru_信息.付款方式;
            YingSF_rec.付款人 = stru_信息.付款人;
            YingSF_rec.收款人 = stru_信息.收款人;
            YingSF_rec.金额 = stru_信息.金额;
            YingSF_rec.单位ID = stru_信息.顾客或供应商ID;
            YingSF_rec.备注 = stru_信息.备注;
            // The operator is taken from the global current operator, not from the input.
            YingSF_rec.操作员 = global_Set.sNowOperatorName;
            YingSF_rec.日期 = stru_信息.日期;
            //财务帐产生的财务记录
            //根据财务记录类型返回支付参数
            FinanceRecordRule finance_rule = new FinanceRecordRule(stru_信息.财务记录类型);
            // The direction depends on the finance rule built from 财务记录类型: a rule whose 顾客或供应商 is
            // "供应商" gives 付款, and any other value gives 收款.
            YingSF_rec.收款或付款 = finance_rule.顾客或供应商 == "供应商" ? "付款" : "收款";
            YingSF_rec.来源 = finance_rule.付款记录来源;
            YingSF_rec.优惠额 = stru_信息.优惠额;
            // Every new record starts as not reversed.
            YingSF_rec.已红冲 = 0;
            return YingSF_rec;
        }

        /// <summary>
        /// 循环减库存
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="deci_商品数量"></param>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static string Do_循环减库存(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_变更库存)
        {
            // The deduction runs in two stages: plan the batch deductions, then apply them. The
            // list is replaced by Get_循环取库存批次, so anything the caller passed in is discarded.
            string str_res;

            ///根据商品ID判断是否有多个批次的
            ///先扣最早入库的批次,如果不够则从后面的批次库存扣
            ///得到所有的库存记录

            str_res = Get_循环取库存批次(int_仓库ID, int_商品ID, deci_商品数量, ref list_变更库存);
            // If planning fails, nothing has been written to stock yet.
            if (str_res != "")
            {
                return str_res;
            }

            // Applies the planned negative changes row by row and refreshes cost when
            // moving-average costing is on.
            str_res = Do_批量减库存(int_商品ID, ref list_变更库存);
            if (str_res != "")
            {
                return str_res;
            }

            // An empty string signals that both stages succeeded.
            return "";
        }
        /// <summary>
        /// 批量减库存,并刷新成本核算
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static string Do_批量减库存(int int_商品ID, ref List<o_NowLib> list_变更库存)
        {
            // Each row is saved in list order, and the cost amount of the change is summed for the
            // cost refresh.
            string str_res = "";
            decimal deci_JinJia = 0;

            foreach (o_NowLib oNowLib in list_变更库存)
            {
                // Each line's amount is rounded to 2 places before summing. Quantities are
                // negative on the decrease path, so the total is negative; for example, 进价 3.3333
                // × 数量 -3 = -9.9999, which rounds to -10.00.
                deci_JinJia += Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2);

                // A decrease must hit an existing row, so inserting is forbidden, and passing
                // false makes SaveNowLib reject a change that would push the row below zero.
                str_res = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.禁止新增库存, false);

                // Stops at the first failing row; rows saved earlier in this loop are not undone
                // here.
                if (str_res.Trim() != "")
                {
                    return str_res;
                }
            }
            //参数设定中使用成本核算法,每一次减少库存时都要刷新成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                // The cost refresh receives the product ID as a string and the summed amount of
                // this change.
                str_res = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_JinJia);
                if (str_res.Trim() != "")
                    return str_res;
            }


            return "";
        }
        /// <summary>
        /// 循环加库存
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <param name="list_变更库存"></param>
        /// <param name="deci_总金额"></param>
        /// <returns></returns>
        public static string Do_循环加库存(int int_商品ID, List<o_NowLib> list_变更库存, decimal deci_总金额)
        {
            // A null list returns a localized message. An empty list saves nothing but still
            // reaches the cost refresh below.
            if (list_变更库存 == null)
                return local_str_语言.GetValue("库存管理_库存列表为空");

            string str_res;
            //根据商品ID判断是否有多个批次的
            //将要加的库存中，如果有同一种商品的不同批次的，库存记录要相应加多个

            foreach (o_NowLib oNowLib in list_变更库存)
            {
                // Inserting is allowed, so a batch with no matching row gets a new stock row.
                str_res = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                if (str_res.Trim() != "")
                    return str_res;
            }
            //参数设定中使用成本核算法,每一次增加库存时都要刷新成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                // Unlike the decrease path, the amount passed to the cost refresh is the caller's
                // deci_总金额, not a sum computed from the list.
                str_res = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (str_res.Trim() != "")
                    return str_res;
            }

            return "";
        }
        /// <summary>
        /// 比较库存变更
        /// </summary>
        /// <param name="a1"></param>
        /// <param name="a2"></param>
        /// <returns></returns>
        static int Sort_库存变更(object a1, object a2)
        {
            // Comparer for List.Sort that orders rows by 商品ID, then 仓库ID, 批号, 供应商ID and finally
            // 进价, so rows that Do_处理进价相同的变更库存 merges end up next to each other.
            o_NowLib oNowLib1 = (o_NowLib)a1;
            o_NowLib oNowLib2 = (o_NowLib)a2;

            int int_商品1 = oNowLib1.商品ID, int_仓库1 = oNowLib1.仓库ID, int_供应商1 = oNowLib1.供应商ID;
            string str_批号1 = oNowLib1.批号;
            decimal deci_进价1 = oNowLib1.进价;

            if (int_商品1.CompareTo(oNowLib2.商品ID) == 0)
            {
                if (int_仓库1.CompareTo(oNowLib2.仓库ID) == 0)
                {
                    if (str_批号1.CompareTo(oNowLib2.批号) == 0)
                    {
                        if (int_供应商1.CompareTo(oNowLib2.供应商ID) == 0)
                        {
                            // Only when product, warehouse, batch and supplier are all equal does
                            // price decide the order.
                            return deci_进价1.CompareTo(oNowLib2.进价);
                        }
                        else
                        {
                            return int_供应商1.CompareTo(oNowLib2.供应商ID);
                        }
                    }
                    else
                    {
                        return str_批号1.CompareTo(oNowLib2.批号);
                    }
                }
                else
                {
                    return int_仓库1.CompareTo(oNowLib2.仓库ID);
                }
            }
            else
            {
                return int_商品1.CompareTo(oNowLib2.商品ID);
            }
        }
        /// <summary>
        /// 处理进价相同的变更库存
        /// </summary>
        /// <param name="list_变更库存"></param>
        /// <returns></returns>
        public static List<o_NowLib> Do_处理进价相同的变更库存(List<o_NowLib> list_变更库存)
        {
            // Under moving-average costing the list is returned as it came, unsorted and unmerged.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                return list_变更库存;

            // Sorts in place, so the caller's list order changes too.
            list_变更库存.Sort(Sort_库存变更);

            List<o_NowLib> ol = new List<o_NowLib>();

            // The pre_* variables hold the group being accumulated; pre_int_商品 == 0 means no group
            // has been started yet.
            int pre_int_商品 = 0, pre_int_仓库 = 0, pre_int_供应商 = 0;
            string pre_str_批号 = "";
            decimal pre_deci_进价 = 0;
            decimal pre_deci_数量 = 0;
            o_NowLib oNowLib;

            foreach (o_NowLib _oNowLib in list_变更库存)
            {
                if (pre_int_商品 == 0)
                {
                    pre_int_商品 = _oNowLib.商品ID;
                    pre_int_仓库 = _oNowLib.仓库ID;
                    pre_int_供应商 = _oNowLib.供应商ID;
                    pre_str_批号 = _oNowLib.批号;
                    // pre_deci_进价 holds the group's total amount, not a unit price; it is divided
                    // by the quantity when the group is emitted.
                    pre_deci_进价 = _oNowLib.进价 * _oNowLib.数量;
                    pre_deci_数量 = _oNowLib.数量;
                }
                else
                {
                    // The group key is product, warehouse, batch and supplier; 进价 is not part of
                    // it. Rows of one batch with different prices therefore merge into one row at
                    // a weighted price: 2 at 10 plus 3 at 12 gives an amount of 56 and a quantity
                    // of 5, so 进价 is 11.2.
                    if (pre_int_商品 == _oNowLib.商品ID && pre_int_仓库 == _oNowLib.仓库ID && pre_str_批号 == _oNowLib.批号 && pre_int_供应商 == _oNowLib.供应商ID)
                    {
                        pre_deci_数量 += _oNowLib.数量;
                        pre_deci_进价 += _oNowLib.进价 * _oNowLib.数量;
                    }
                    else
                    {
                        // The output rows carry only the key fields, 数量 and 进价; other fields such
                        // as 入库日期 keep their defaults.
                        oNowLib = new o_NowLib();
                        oNowLib.商品ID = pre_int_商品;
                        oNowLib.仓库ID = pre_int_仓库;
                        oNowLib.供应商ID = pre_int_供应商;
                        oNowLib.批号 = pre_str_批号;
                        oNowLib.数量 = pre_deci_数量;
                        // The unit price is the group amount divided by the group quantity,
                        // rounded to 4 places.
                        oNowLib.进价 = Frame.CommFun.To_四舍五入((pre_deci_进价 / pre_deci_数量), 4);
                        ol.Add(oNowLib);

                        pre_int_商品 = _oNowLib.商品ID;
                        pre_int_仓库 = _oNowLib.仓库ID;
                        pre_int_供应商 = _oNowLib.供应商ID;
                        pre_str_批号 = _oNowLib.批号;
                        pre_deci_进价 = _oNowLib.进价 * _oNowLib.数量;
                        pre_deci_数量 = _oNowLib.数量;
                    }
                }
            }

            // The last group has to be emitted after the loop, because inside the loop a group is
            // only emitted when a row with a different key arrives.
            oNowLib = new o_NowLib();
            oNowLib.商品ID = pre_int_商品;
            oNowLib.仓库ID = pre_int_仓库;
            oNowLib.供应商ID = pre_int_供应商;
            oNowLib.批号 = pre_str_批号;
            oNowLib.数量 = pre_deci_数量;
            oNowLib.进价 = Frame.CommFun.To_四舍五入((pre_deci_进价 / pre_deci_数量), 4);
            ol.Add(oNowLib);

            return ol;
        }

        /// <summary>
        /// 得到循环减库存所需要的批次
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID"></param>
        /// <param name="deci_商品数量"></param>
        /// <param name="list_批次库存">出去使用的批次库存所需要的参数</param>
        /// <returns>如果发生错误,则返回错误信息</returns>
        public static string Get_循环取库存批次(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_批次库存)
        {
            string str_sql;
            os_NowLib os_NowLib;
            o_Goods oGoods;
            decimal deci_平均成本价, deci_需要减去的数量;
            o_NowLib o_NowLib;
            o_Goods oGoods2;

            // The out list is always replaced, so even on an error return the caller gets this
            // method's own list.
            list_批次库存 = new List<o_NowLib>();

            // The condition fragments start with " and ". A warehouse ID of 0 or less leaves out
            // the warehouse filter and searches every warehouse.
            str_sql = " and 商品ID=" + int_商品ID.ToString();
            if (int_仓库ID > 0)
            {
                str_sql += " and 仓库ID=" + int_仓库ID.ToString();
            }
            // Ordering by 入库日期 makes the earliest stocked batches get deducted first.
            str_sql += " order by 入库日期 ";

            //再查出有没有库存和批次,如果有多个批次的,要做循环处理
            os_NowLib = (os_NowLib)biz_NowLib.Query_osByCond(str_sql);

            // A null result means no stock row exists. The message names the product, or only its
            // ID when the product itself is unknown.
            if (os_NowLib == null)//如果不存在库存,则退出
            {
                oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                {
                    return local_str_语言.GetValue("库存管理_商品ID") + int_商品ID.ToString() + local_str_语言.GetValue("库存管理_库存无此商品");
                }

                return get_商品信息(oGoods) + local_str_语言.GetValue("库存管理_无库存");
            }

            deci_平均成本价 = 0;
            //按移动平均法核算时,减库存都使用商品的平均成本价
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                // Under moving-average costing, every deducted row is priced at the product's
                // current average cost rounded to 4 places, instead of the batch's own 进价.
                deci_平均成本价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(int_商品ID.ToString()), 4);
            }
            deci_需要减去的数量 = deci_商品数量;

            for (int int_循环 = 0; int_循环 < os_NowLib.objs.Length; int_循环++)
            {
                // Stops as soon as the requested quantity is covered; later rows are left out of
                // the list.
                if (deci_需要减去的数量 == 0)
                    break;

                // The loaded row objects themselves are changed and returned, so they keep their
                // 库存ID, 批号 and other fields, with 数量 replaced by the deduction.
                o_NowLib = os_NowLib.objs[int_循环];
                //这个批次不够时全部扣完,剩下的从下一个批次库存里扣
                o_NowLib.数量 = deci_需要减去的数量 > o_NowLib.数量 ? o_NowLib.数量 : deci_需要减去的数量;
                deci_需要减去的数量 = deci_需要减去的数量 - o_NowLib.数量;
                // Stored as negative so that SaveNowLib, which adds the change to the row, reduces
                // stock.
                o_NowLib.数量 = -o_NowLib.数量;

                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    o_NowLib.进价 = deci_平均成本价;
                }
                list_批次库存.Add(o_NowLib);
            }

            //还存在库存不足的情况
            if (deci_需要减去的数量 != 0)
            {
                oGoods2 = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods2 != null)
                {
                    return get_商品信息(oGoods2) + local_str_语言.GetValue("库存管理_库存不足");
                }

                return local_str_语言.GetValue("库存管理_商品ID") + int_商品ID.ToString() + local_str_语言.GetValue("库存管理_库存无此商品");
            }

            return "";
        }
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="oGoods"></param>
        /// <returns></returns>
        static string get_商品信息(object oGoods)
        {
            // Builds a display name by appending 规格, 品牌 and 商家编码, each in parentheses and only
            // when not empty; for example, a name "Pen" with spec "A4" and no brand or code gives
            // "Pen(A4)".
            string Ret = ((o_Goods)oGoods).品名;

            if (((o_Goods)oGoods).规格 != "")
            {
                Ret += "(" + ((o_Goods)oGoods).规格 + ")";
            }
            if (((o_Goods)oGoods).品牌 != "")
            {
                Ret += "(" + ((o_Goods)oGoods).品牌 + ")";
            }
            if (((o_Goods)oGoods).商家编码 != "")
            {
                Ret += "(" + ((o_Goods)oGoods).商家编码 + ")";
            }


            return Ret;
        }
        /// <summary>
        /// 根据条件查询库存
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <returns></returns>
        public static o_NowLib Select_NowLib(o_NowLib oNowLib)
        {
            string str_Cond;
            o_NowLib oNowLib_return;

            // Product and warehouse are always part of the match.
            str_Cond = " and 商品ID=" + oNowLib.商品ID.ToString() + " and 仓库ID=" + oNowLib.仓库ID.ToString();
            // A non-empty batch is compared as an N-prefixed literal with single quotes doubled.
            // An empty batch is compared with '', so it matches only rows whose 批号 is an empty
            // string.
            if (oNowLib.批号 != "")
                str_Cond += " and 批号=N'" + (oNowLib.批号 ?? "").Replace("'", "''") + "' ";
            else
                str_Cond += " and 批号='" + oNowLib.批号 + "' ";

            // Under 个别计价法 the price, formatted to 4 places, is part of the match, so the same
            // batch at different prices is kept in separate rows; the other methods ignore price.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                str_Cond += " and 进价=" + oNowLib.进价.ToString("0.0000");
            }
            // Supplier is matched only when stock is kept separately per supplier.
            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                str_Cond += " and 供应商ID=" + oNowLib.供应商ID + " ";
            }
            // A null result tells SaveNowLib that no row matches and that a new one would be
            // needed.
            oNowLib_return = (o_NowLib)biz_NowLib.Query_oByCond(str_Cond);
            return oNowLib_return;
        }

        /// <summary>
        /// 根据条件保存库存
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <param name="isAddNew">是否允许增加新库存</param>
        /// <param name="bl_允许产生负库存">通常记入负款消费后库存会小于0的情况,该值为FALSE
        /// 主要用在补库存或进货时,库存会大于0</param>
        /// <returns></returns>
        public static string SaveNowLib(o_NowLib oNowLib, Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存)
        {
            o_NowLib oNowLib_保存库存, oNowLib_temp;
            o_Goods oGoods, oGoods2;
            decimal deci_pre副数量;
            string str_明细;
            int temp, int_商品ID;
            string[] strsErr = new string[7];
            string[] strsTempErr = new string[5];

            if (oNowLib == null)
                return local_str_语言.GetValue("库存管理_库存为空");

            int_商品ID = oNowLib.商品ID;

            //根据商品ID查询得到此商品,如果不计算库存则退出
            oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
            // An unknown product returns a message built from the change's price, quantity and
            // product ID.
            if (oGoods == null)
            {
                strsErr[0] = local_str_语言.GetValue("库存管理_进价");
                strsErr[1] = oNowLib.进价.ToString("0.##");
                strsErr[2] = local_str_语言.GetValue("库存管理_数量");
                strsErr[3] = oNowLib.数量.ToString("0.##");
                strsErr[4] = local_str_语言.GetValue("库存管理_商品ID");
                strsErr[5] = oNowLib.商品ID.ToString();
                strsErr[6] = local_str_语言.GetValue("库存管理_库存无此商品");

                return string.Concat(strsErr);
            }
            // Products flagged 不计算库存 = 1 count as saved without any stock row being touched.
            if (oGoods.不计算库存 == 1)
                return "";

            oNowLib_保存库存 = Select_NowLib(oNowLib);
            // The row's 副数量 before this change is kept for the error message at the end.
            deci_pre副数量 = oNowLib_保存库存 == null ? 0 : oNowLib_保存库存.副数量;

            if (oNowLib_保存库存 == null)
            {
                // On the decrease path a missing row is an error: an E0001-prefixed message with
                // product, warehouse, batch, price and supplier details.
                if (isAddNew == Enum是否允许新增库存.禁止新增库存)
                {
                    str_明细 = get_明细提示_找不到库存时(oNowLib);
                    return Frame.enum_Exception.E0001.ToString() + local_str_语言.GetValue("库存管理_找不到库存") + str_明细;
                }

                //谨防产生负库存
                if (!bl_允许产生负库存)
                {
                    if (oNowLib.数量 < 0)
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + local_str_语言.GetValue("库存管理_无库存");
                    if (oNowLib.副数量 < 0)
                        return local_str_语言.GetValue("库存管理_副数量不足");
                }

                temp = 0;
                // Add hands back the new row's ID through temp, which is then written into the
                // caller's object.
                if (!biz_NowLib.Add(oNowLib, ref temp))
                {
                    return local_str_语言.GetValue("库存_保存错误");
                }
                oNowLib.库存ID = temp;
                oNowLib_temp = oNowLib;
            }
            else
            {
                //累加库存
                oNowLib_保存库存.数量 = oNowLib_保存库存.数量 + oNowLib.数量;
                oNowLib_保存库存.副数量 = oNowLib_保存库存.副数量 + oNowLib.副数量;

                //在负款消费的时候不允许产生负库存
                if (!bl_允许产生负库存)
                {
                    // Rejected only when the result is negative and the change itself is a
                    // decrease, so an increase onto an already negative row still passes. Row -5
                    // plus 3 gives -2 and is saved; row 2 minus 3 gives -1 and is rejected before
                    // Modify runs.
                    if (oNowLib_保存库存.数量 < 0 && oNowLib.数量 < 0)
                        return oGoods.品名 + oGoods.规格 + oGoods.品牌 + local_str_语言.GetValue("库存管理_无库存");
                    if (oNowLib_保存库存.副数量 < 0 && oNowLib.副数量 < 0)
                        return local_str_语言.GetValue("库存管理_副数量不足");
                }

                // DateTime.MinValue in the change means "not given", so the stored date is kept.
                if (oNowLib.入库日期 != DateTime.MinValue)
                    oNowLib_保存库存.入库日期 = oNowLib.入库日期;
                if (oNowLib.有效期 != DateTime.MinValue)
                    oNowLib_保存库存.有效期 = oNowLib.有效期;
                // An empty serial number keeps the stored one.
                if (oNowLib.序列号 != "")
                    oNowLib_保存库存.序列号 = oNowLib.序列号;

                //库存不区分供应商时,进货则记录最新的供应商
                if (!Frame.global_Set.Is_启用库存区分供应商 && oNowLib.数量 > 0 && oNowLib.供应商ID > 0)
                    oNowLib_保存库存.供应商ID = oNowLib.供应商ID;

                // A row that is not zero gets its 销完日期 cleared to MinValue, so a restocked row no
                // longer looks sold out to Clear0Db.
                if (oNowLib_保存库存.数量 != 0)
                    oNowLib_保存库存.销完日期 = DateTime.MinValue;

                if (!biz_NowLib.Modify(oNowLib_保存库存))
                    return local_str_语言.GetValue("库存_保存错误");

                oNowLib_temp = oNowLib_保存库存;
            }

            //库存数量为0但副数量不为0时,提示副数量错误
            if (oNowLib_temp.数量 == 0 && oNowLib_temp.副数量 != 0 && Frame.global_Set.Is_启用副单位 == "1")
            {
                oGoods2 = (o_Goods)biz_Goods.Query_oByID(oNowLib_temp.商品ID.ToString());
                if (oGoods2 == null)
                {
                    return local_str_语言.GetValue("库存管理_商品ID") + oNowLib_temp.商品ID.ToString() + local_str_语言.GetValue("库存管理_无此商品");
                }

                strsTempErr[0] = local_str_语言.GetValue("库存管理_库存ID");
                strsTempErr[1] = oGoods2.品名;
                strsTempErr[2] = local_str_语言.GetValue("库存管理_保存错误信息");
                // The message shows the 副数量 the row had before this change.
                strsTempErr[3] = deci_pre副数量.ToString("0.###");
                strsTempErr[4] = local_str_语言.GetValue("库存管理_数量");
                return string.Concat(strsTempErr);
            }
            return "";
        }
        /// <summary>
        /// 获取明细提示,当找库存时找不到商品
        /// </summary>
        /// <param name="oNowLib"></param>
        /// <returns></returns>
        static string get_明细提示_找不到库存时(object oNowLib)
        {
            // Builds the detail text for a missing stock row: product name, ID, brand, spec and
            // unit, then warehouse name and ID, batch, price and, when stock is split by supplier,
            // the supplier. When a lookup returns null, only the raw ID is used.
            string str_明细 = "";

            o_Goods oGoods;
            o_Lib oLib;
            o_Supplier oS;
            int int_商品ID, int_仓库ID, int_供应商ID;
            string[] strsErr;

            int_商品ID = ((o_NowLib)oNowLib).商品ID;
            //根据商品ID查询得到此商品
            oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());

            if (oGoods == null)
            {
                // Unknown product: only its ID is appended.
                str_明细 += local_str_语言.GetValue("库存管理_商品ID") + ((o_NowLib)oNowLib).商品ID.ToString();
            }
            else
            {
                strsErr = new string[10];
                strsErr[0] = str_明细;
                strsErr[1] = oGoods.品名;
                strsErr[2] = local_str_语言.GetValue("库存管理_商品ID");
                strsErr[3] = ((o_NowLib)oNowLib).商品ID.ToString();
                strsErr[4] = local_str_语言.GetValue("库存管理_品牌");
                strsErr[5] = oGoods.品牌;
                strsErr[6] = "/";
                strsErr[7] = oGoods.规格;
                strsErr[8] = "/";
                strsErr[9] = oGoods.单位;
                str_明细 = string.Concat(strsErr);
            }

            int_仓库ID = ((o_NowLib)oNowLib).仓库ID;
            oLib = (o_Lib)biz_Lib.Query_oByID(int_仓库ID.ToString());
            if (oLib == null)
            {
                // Unknown warehouse: only its ID is appended.
                str_明细 += local_str_语言.GetValue("库存管理_仓库ID") + ((o_NowLib)oNowLib).仓库ID.ToString();
            }
            else
            {
                strsErr = new string[6];
                strsErr[0] = str_明细;
                strsErr[1] = local_str_语言.GetValue("库存管理_仓库");
                strsErr[2] = oLib.仓库名称;
                strsErr[3] = "(";
                strsErr[4] = ((o_NowLib)oNowLib).仓库ID.ToString();
                strsErr[5] = ")";
                str_明细 = string.Concat(strsErr);
            }

            str_明细 += local_str_语言.GetValue("库存管理_批号") + ((o_NowLib)oNowLib).批号 + ";";
            str_明细 += local_str_语言.GetValue("库存管理_进价") + ((o_NowLib)oNowLib).进价;

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                int_供应商ID = ((o_NowLib)oNowLib).供应商ID;
                oS = (o_Supplier)biz_Supplier.Query_oByID(int_供应商ID.ToString());

                if (oS != null)
                    str_明细 += local_str_语言.GetValue("库存管理_供应商") + oS.名称 + "(" + oS.供应商ID.ToString() + ")";
                else
                    str_明细 += local_str_语言.GetValue("库存管理_供应商") + ((o_NowLib)oNowLib).供应商ID.ToString();
            }

            return str_明细;
        }


        /// <summary>
        /// 清空0库存,只清空指定天数的0库存
        /// 之所以要对天数进行限制,是为了避免过多
        /// </summary>
        public static string Clear0Db()
        {
            // Today's date in yyyy-MM-dd form is used as the sold-out stamp below.
            string str_date = DateTime.Today.ToString("yyyy-MM-dd"), str_sql;
            try
            {
                // The three clean-up steps run in one transaction. Any failed statement throws,
                // which rolls everything back and returns the exception message.
                base_db.dbFunction.BeginTransaction();
                // Only zero rows sold out (销完日期) more than i几天后清空0库存 days ago are removed. This keeps
                // the number of deletions limited.
                String str_之前日期 = DateTime.Today.AddDays(-1 * global_Set.i几天后清空0库存).ToString("yyyy-MM-dd");
                // The delete runs only when this count query finds zero-quantity rows stamped
                // before the cutoff; with a setting of 30, that means stamped more than 30 days
                // before today.
                if (base_db.dbFunction.GetRecordCount("Select    kc.库存ID, kc.仓库ID, kc.供应商ID, kc.商品ID, kc.批号, kc.序列号, kc.入库日期,  kc.进价, kc.数量, x.销售次数  from  o_NowLib  kc     left outer join     (    select isnull(sum(xs.数量),0)销售次数,kc.商品ID, xs.批号  from hg_Soldalix_Out xs     left outer join o_NowLib kc on kc.批号 =xs.批号    group by kc.商品ID,kc.批号   )  x   on  kc.商品ID=x.商品ID and kc.批号=x.批号  where kc.数量=0  and x.销售次数=0   and kc.销完日期<'" + str_之前日期 + "'") > 0)
                {
                    str_sql = "delete from o_NowLib where 库存ID in (select   kc.库存ID     from  " +
                              "(select 库存ID,商品ID,批号,ifnull(0, 0) 销售次数 from o_NowLib where 数量=0 and 销完日期<'" + str_之前日期 + "') kc" +
                              " where 销售次数=0)";
                    if (!base_db.dbFunction.ExecuteSQL(str_sql))
                    {
                        throw new Exception("清理0库存错误");
                    }
                }

                // Zero rows without a 销完日期 are stamped with today. This runs after the delete, so
                // a freshly stamped row can only be removed in a later run, once the cutoff has
                // passed it.
                if (base_db.dbFunction.GetRecordCount("Select 库存ID from o_NowLib where 数量=0 and 销完日期 is null") > 0)
                {
                    str_sql = "update o_NowLib set 销完日期='" + str_date + "' where 数量=0 and 销完日期 is null";
                    if (!base_db.dbFunction.ExecuteSQL(str_sql))
                    {
                        throw new Exception("设置销完日期错误");
                    }
                }

                // Removes every stock row of products flagged 不计算库存 = 1, whatever its quantity,
                // since SaveNowLib never maintains such rows.
                if (base_db.dbFunction.GetRecordCount("Select kc.商品ID,sum(kc.数量)数量 from o_NowLib kc left join Goods sp on kc.商品ID=sp.商品ID where sp.不计算库存=1 group by kc.商品ID") > 0)
                {
                    str_sql = " delete from o_NowLib where 库存ID in (Select 库存ID from o_NowLib kc where exists (Select sp.商品ID from Goods sp where kc.商品ID=sp.商品ID and sp.不计算库存=1 ) )";
                    if (!base_db.dbFunction.ExecuteSQL(str_sql))
                    {
                        throw new Exception("不计算库存，的库存合并错误");
                    }

                }

                // Nothing is kept unless all three steps succeed.
                base_db.dbFunction.Commit();
            }
            catch (System.Exception Err)
            {
                // The exception is passed to RollBack and its message is returned as the error; an
                // empty string means the clean-up committed.
                base_db.dbFunction.RollBack(Err);
                return Err.Message;
            }


            return "";
        }
    }
}
