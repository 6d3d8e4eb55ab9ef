/*
 * Keeps each goods item's inventory cost consistent between the goods record's stock total amount
 * and the current-stock table, where average cost is that total divided by the stock quantity.
 * Cost adjustments add a delta to the total and then recompute the stored average price, while a
 * price change under the individual-cost method saves a price-change record and resets the total
 * inside one transaction. Conversions between costing modes run bulk database updates and rely on
 * Deal_批次合并 to fold duplicate stock batch rows together. Most methods report failure as a
 * non-empty returned message, but the conversion methods throw instead.
 */
using System;
using Frame;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 该类完成成本核算
    /// </summary>
    public static class 成本核算
    {
        /// <summary>
        /// 获得商品的平均成本价
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public static decimal Get_平均成本价(string str_商品ID)
        {
            decimal deci_平均成本价 = 0;
            o_Goods oGoods = (o_Goods)biz_Goods.Query_oByID(str_商品ID);
            if (oGoods == null)
                return 0;

            // Average cost is the stock total divided by quantity, for example 100 / 4 = 25.
            decimal deci_库存数量 = new db_NowLib().SelectByID_库存数量(str_商品ID);
            if (deci_库存数量 != 0)
                deci_平均成本价 = oGoods.库存总金额 / deci_库存数量;
            else
            {
                //获得此商品的进价
                int int_商品ID;
                // The ID is parsed to an int before it goes into the condition text, and a
                // non-numeric ID returns 0.
                if (!int.TryParse(str_商品ID, out int_商品ID))
                    return deci_平均成本价;
                // With no stock on hand, the purchase price of the first matching current-stock
                // row found is used instead.
                o_NowLib o库存 = (o_NowLib)biz_NowLib.Query_oByCond(" and 商品ID=" + int_商品ID.ToString());
                if (o库存 != null)
                    deci_平均成本价 = o库存.进价;
            }

            return deci_平均成本价;
        }
        /// <summary>
        /// 更新基础信息表中的库存总金额，以达到调整成本的目的
        /// </summary>
        /// <param name="str_商品Id"></param>
        /// <param name="deci_增减金额"></param>
        /// <returns></returns>
        public static string ComputeAndRefresh_成本核算(string str_商品Id, decimal deci_增减金额)
        {
            o_Goods o基础信息 = (o_Goods)biz_Goods.Query_oByID(str_商品Id);
            if (o基础信息.不计算库存 == 1)
                return "";

            // The new total is worked out in memory from the value read above, so the average
            // below matches the SQL increment, for example 200 + 40 = 240.
            decimal deci_库存总金额 = o基础信息.库存总金额 + deci_增减金额;
            string sql = "库存总金额=库存总金额+" + deci_增减金额.ToString();
            if (!new db_Goods().Update_字段值(sql, str_商品Id))
                return "add by pelnonix 在更新基础信息表【库存总金额】时失败！";
            decimal deci_库存数量 = new db_NowLib().SelectByID_库存数量(str_商品Id);
            // The total has already been updated by this point, and only the average is skipped,
            // which also avoids dividing by zero.
            if (deci_库存数量 == 0)
                return "";               //当库存为0时不更新平均进价
            // For example, 240 / 8 gives a stored average purchase price of 30.
            decimal deci_库存平均进价 = deci_库存总金额 / deci_库存数量;
            if (!new db_NowLib().Update_平均进价(str_商品Id, deci_库存平均进价))
                return "add by pelnonix 在更新当前库存表【平均进价】时失败！";
            return "";
        }
        /// <summary>
        /// 在对个别计价法的商品进行调价操作后，需要调用该函数，以对基础信息表中的【库存总金额】项进行调整
        /// </summary>
        /// <param name="oPriceChange">调价表的记录类</param>
        /// <returns></returns>
        public static string Adjust_CostPrice(o_PriceChange oPriceChange)
        {
            oPriceChange.当时数量 = new db_NowLib().SelectByID_库存数量(oPriceChange.商品ID.ToString());
            if (oPriceChange.当时数量 == 0)
            {
                return "由于未选择商品，将忽略成本核算";
            }
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                int int_商品ID = oPriceChange.商品ID;

                o_Goods o基础信息;
                o基础信息 = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                oPriceChange.当时金额 = o基础信息.库存总金额;
                oPriceChange.时间 = DateTime.Now;
                // For example, a total of 300 over 10 units gives a pre-change price of 30, and a
                // new price of 15 makes the total 150.
                oPriceChange.调前进价 = o基础信息.库存总金额 / oPriceChange.当时数量;

                o基础信息.库存总金额 = oPriceChange.当时数量 * oPriceChange.调后进价;

                // All three writes throw on failure, so the catch rolls back the price-change row,
                // the goods total and the average price together.
                if (!biz_PriceChange.Add(oPriceChange))
                    throw new Exception("在修改库存总金额并保存调价记录时失败！");
                if (!biz_Goods.Modify(o基础信息, "库存总金额"))
                    throw new Exception("在修改库存总金额并保存调价记录时失败！");

                if (!new db_NowLib().Update_平均进价(o基础信息.商品ID.ToString(), oPriceChange.调后进价))
                    throw new Exception("在更新当前库存表中的平均进价时失败！");

                db.Commit();
                return "";
            }

            catch (Exception ex)
            {
                db.RollBack(ex);
                // The exception text becomes the returned message, just as a successful run
                // returns an empty string.
                return ex.Message;
            }
        }
        /// <summary>
        /// 由个别计价法转换为【平均加权】时，需要合并库存记录
        /// </summary>
        /// <param name="bl_区分供应商"></param>
        /// <returns></returns>
        public static string Convert_个别计价法_To_平均加权(bool bl_区分供应商)
        {
            //根据进销存表统计进行更新
            if (new db_Goods().Update_转换成本核算方式_库存金额())
            {
                //进行批次合并，该步骤是核心
                string str_合并成功 = Deal_批次合并(false, bl_区分供应商);
                // A merge failure is thrown here, after the stock totals have already been
                // updated.
                if (str_合并成功 != "")
                    throw new Exception(str_合并成功);

                // The permission check runs only after both updates; it passes for an Access
                // database or when Check_非本机的登录 returns true.
                if (new db_NowLib().Update_All_平均进价())
                    if (Frame.global_Set.isAccessDatabase)           //单机版转换则直接返回，不必再判断由【个别计价】转换为【平均加权】时，该用户是否有反审核的权限
                        return "";
                    else if (biz_ComputerLogin.Check_非本机的登录())
                        return "";
                    else
                        throw new NoSendMessageException("只有具有【反审核】的用户权限才能进行此种转换！");

                else
                    throw new NoSendMessageException("更新当前库存表中【平均进价】时发生错误");
            }
            else
                throw new NoSendMessageException("更新基础信息表中【库存总金额】时发生错误");

        }
        /// <summary>
        /// 不区分供应商时，需要对库存记录进行批次合并
        /// </summary>
        /// <param name="bl_区分进价"></param>
        /// <returns></returns>
        public static string Convert_不区分供应商(bool bl_区分进价)
        {
            // A merge error is thrown before any permission check is reached.
            string strErr = Deal_批次合并(bl_区分进价, false);

            if (strErr != "")
                throw new Exception(strErr);

            if (Frame.global_Set.isAccessDatabase)  //不必判断该用户是否有【反审核权限】
                return "";
            if (biz_ComputerLogin.Check_非本机的登录() == true)
                return "";
            throw new Exception("只有具有【反审核】的用户权限才能进行此种转换！");
        }
        /// <summary>
        /// 根据两个可配置项【不区分供应商】和【不区分进价】对库存记录进行批次合并处理
        /// </summary>
        /// <param name="bl_进价区分"></param>
        /// <param name="bl_供应商区分"></param>
        /// <returns></returns>
        private static string Deal_批次合并(bool bl_进价区分, bool bl_供应商区分)
        {
            // Rows are compared only with the current merge target, so duplicates merge only when
            // they are adjacent in the order this query returns.
            os_NowLib oNowLibs = (os_NowLib)biz_NowLib.Query_库存批次重复(bl_进价区分, bl_供应商区分);
            int int_合并目标 = 0;
            bool bl_有待保存 = false;
            // Zero or one row means there is nothing to merge.
            if (oNowLibs == null || oNowLibs.objs.Length <= 1)
                return "";

            //针对批次规则完成合并操作
            for (int int_当前 = 1; int_当前 < oNowLibs.objs.Length; int_当前++)
            {
                o_NowLib o目标 = oNowLibs.objs[int_合并目标];
                o_NowLib o当前 = oNowLibs.objs[int_当前];
                // Goods, warehouse and lot number must always match, while purchase price and
                // supplier matter only when their flags are set.
                bool bl_同批次 = o目标.商品ID == o当前.商品ID
                    && o目标.仓库ID == o当前.仓库ID
                    && o目标.批号 == o当前.批号
                    && (!bl_进价区分 || o目标.进价 == o当前.进价)
                    && (!bl_供应商区分 || o目标.供应商ID == o当前.供应商ID);

                // Trace for A1, A2, B: A2 is added to A1 and deleted, then B saves A1 and becomes
                // the new target.
                if (bl_同批次)
                {
                    o目标.数量 += o当前.数量;
                    o目标.副数量 += o当前.副数量;
                    //delete
                    if (!biz_NowLib.Delete(o当前.库存ID.ToString()))
                        return "系统合并重复批次时在删除时发生错误。";
                    bl_有待保存 = true;
                }
                else
                {
                    // The previous target is saved whenever a new batch starts, even if nothing
                    // was merged into it.
                    if (!biz_NowLib.Modify(o目标, "库存ID"))
                        return "系统合并重复批次时在修改时发生错误。";
                    int_合并目标 = int_当前;
                    bl_有待保存 = false;
                }
            }

            // The last target is saved only if it absorbed rows after the last save, as with A,
            // B1, B2.
            if (bl_有待保存 && !biz_NowLib.Modify(oNowLibs.objs[int_合并目标], "库存ID"))
                return "系统合并重复批次时在修改时发生错误。";

            return "";
        }
        /// <summary>
        /// 将进销存记录库存序列号中的【进价】置为当前平均进价
        /// </summary>
        /// <returns></returns>
        public static string Convert_平均加权_To_个别计价法()
        {
            // A failed bulk update is thrown rather than returned as a message.
            if (new db_NowLib().Update_库存序列号表中的进价为平均进价() == false)
                throw new System.Exception("错误代码：Convert_平均加权_To_个别计价法！");
            return "";
        }
    }
}
