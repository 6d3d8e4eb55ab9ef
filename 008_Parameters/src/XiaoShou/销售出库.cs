/*
 * Audits, reverses, deletes and copies outgoing slips (o_Piao_Out) and their detail rows
 * (o_Soldalix_Out), keeping stock, average cost, serial numbers, customer points, payment records
 * and customer balances in step. The public entry points that call BeginTransaction end with
 * Commit or RollBack on the shared Frame.Database.base_db.dbFunction transaction. They return ""
 * on success or the exception message on failure. The private helpers report failure by returning
 * a non-empty string, which the caller turns into an exception so that the whole transaction rolls
 * back. Slip status moves from "已销售" to "已审核" on audit and back on reverse audit, and deletion is
 * refused once a slip is "已审核".
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace Parameters.XiaoShou
{
    /// <summary>
    /// Holds no fields, so calls share no in-memory state beyond the objects passed in and the
    /// global settings read from Frame.global_Set.
    /// </summary>
    public static class 销售出库
    {
        /// <summary>
        /// Looks up the slip, rejects a missing or "已审核" one, then deletes its rows and the slip
        /// itself inside one transaction. Because both deletes share that transaction, a failure in
        /// either leaves both in place after the rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Delete_PiaoSoldalix_销售出库(string oPiaoOutID)
        {
            // Every path from here ends in Commit or RollBack: success commits before returning
            // "", and any exception, including the NoSendMessageException checks below, is caught
            // and rolled back.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_Out oPiao = (o_Piao_Out)biz_Piao_Out.Query_oByID(oPiaoOutID);

                if (oPiao == null) { throw new Frame.NoSendMessageException("票号：" + oPiaoOutID + "  不存在"); }

                // An audited slip has already moved stock and money, so it must first go through
                // Auditing_Trans_销售反审核, which sets 票状态 back to "已销售", before it can be deleted.
                if (oPiao.票状态 == "已审核") { throw new Frame.NoSendMessageException("该票已审核，票号：" + oPiao.票号 + "，不允许删除"); }

                //删除帐数据
                if (false == biz_Soldalix_Out.DeleteByPiao(oPiaoOutID))
                {
                    throw new Frame.NoSendMessageException("删除与该票相关联的帐数据失败,票号：" + oPiao.票号);
                }

                //删除票数据
                if (false == biz_Piao_Out.Delete(oPiaoOutID))
                {
                    throw new Frame.NoSendMessageException("删除该票出错，票号：" + oPiao.票号);
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                // Hands the exception to RollBack and returns its message, so callers see failure
                // only as a non-empty string and never as a thrown exception.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs the audit in one transaction and, for mobile-payment slips, charges the payment
        /// codes after the database work but before Commit. In finally, it writes any returned
        /// mobile transaction numbers onto the finance records, whether the transaction committed
        /// or rolled back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Auditing_Trans_销售审核(stru_销售收款参数集 stru_销售收款)
        {
            String str_微信返回交易号 = "";
            String str_支付宝返回交易号 = "";
            string str_移动支付商户订单号 = "";
            int int_付款记录ID_微信支付 = 0;
            int int_付款记录ID_支付宝支付 = 0;
            int int_orgPiaoID = stru_销售收款.Int_票ID;
            // The merchant order number is a 14-digit timestamp to the second followed by a random
            // number from 1 to 9999. The same value is passed to every charge in this call and to
            // the finally-stage save.
            str_移动支付商户订单号 = DateTime.Now.ToString("yyyyMMddHHmmss") + new System.Random().Next(1, 10000).ToString();
            #region//操作主体
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The audit runs first. It writes the payment records and fills the two record
                // IDs, so a charge is only attempted once stock, points and records have all been
                // written in the open transaction. If the charge then fails, the throw below rolls
                // all of that back.
                auditing_销售审核_直接抛出异常(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
                // Re-reads the slip after the audit has modified it, so 销售方式 reflects the saved
                // row.
                o_Piao_Out oPiaoOut = (o_Piao_Out)biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
                if (oPiaoOut == null) { throw new Frame.NoSendMessageException("该票号不存在"); }

                #region//发起移动支付收款
                // Only slips with one of these two 销售方式 values start a mobile charge.
                // do_微信支付_支付宝支付 then picks the individual lines by their 付款方式.
                if (oPiaoOut.销售方式 == "手机微信支付" || oPiaoOut.销售方式 == "手机支付宝支付")
                {
                    //发起收款
                    string str_返回值 = do_微信支付_支付宝支付(str_移动支付商户订单号, stru_销售收款, ref str_微信返回交易号, ref str_支付宝返回交易号);
                    if (str_返回值 != "")
                    {
                        // Thrown inside the try, so the catch below rolls the audit back and
                        // returns this text to the caller.
                        throw new Frame.NoSendMessageException("调用支付失败，如果您已经支付成功，请不要重启操作" + Environment.NewLine + "支付返回值：" + str_返回值);
                    }
                }
                #endregion//发起移动支付收款

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                // Puts Int_票ID back to the value captured on entry, before the rollback and the
                // returned message.
                stru_销售收款.Int_票ID = int_orgPiaoID;

                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            finally
            {
                // Runs after both Commit and RollBack. The helper returns at once unless a charge
                // reported a transaction number and the audit filled a matching payment record ID.
                // A failed charge clears its number, so nothing is written in that case.
                do_保存销售票_微信返回交易号_支付宝返回交易号(int_付款记录ID_微信支付, int_付款记录ID_支付宝支付, str_微信返回交易号, str_支付宝返回交易号, str_移动支付商户订单号);
            }
            #endregion//操作主体 
        }

        //没有事务的销售审核
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void auditing_销售审核_直接抛出异常(stru_销售收款参数集 stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
        {
            #region//操作主体
            // Performs the full audit with no transaction of its own and reports every failure by
            // throwing, so it must run inside a transaction the caller commits or rolls back.
            // Steps run in this order: validate, handle each row (cost, stock, history price,
            // serials), update the slip, handle points, write payment records, turn change into
            // prepayment, then check slip/row consistency. The two ref IDs come back filled by
            // Save_顾客_销售付款. ret is reused for every helper result, where "" means success.
            string ret = "";
            #region//检查是否合法
            #region//提取出销售票
            // Only a slip in "已销售" state can be audited. An already-audited slip is refused, which
            // prevents stock and payments from being applied twice.
            o_Piao_Out oPiaoOut = (o_Piao_Out)biz_Piao_Out.Query_oByID(stru_销售收款.Int_票ID.ToString());
            if (oPiaoOut == null) { throw new System.Exception("该票号不存在"); }
            if (oPiaoOut.票状态 != "已销售") { throw new System.Exception("该票状态不允许当前操作"); }
            #endregion//提取出销售票

            #region//从票里提取出顾客
            // The customer is read once. Its 是否默认顾客 flag (1) switches off both the history-price
            // update and the points update further down.
            o_Customer oCustomer = (o_Customer)biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
            if (oCustomer == null) { throw new System.Exception("顾客不存在，顾客ID：" + oPiaoOut.顾客ID.ToString()); }
            #endregion//从票里提取出顾客

            #region//读取出相关帐
            // Rows are selected by the slip's 销售票ID, and a slip with no rows cannot be audited.
            os_Soldalix_Out os_SoldalixOut = (os_Soldalix_Out)biz_Soldalix_Out.Query_osByCond("o.销售票ID=" + oPiaoOut.销售票ID.ToString());
            if (os_SoldalixOut == null || os_SoldalixOut.objs == null || os_SoldalixOut.objs.Length < 1) { throw new System.Exception("该票没有相关的帐"); }
            #endregion//读取出相关帐
            #endregion//检查是否合法

            // These totals are only accumulated under 移动加权平均法. Under any other setting they stay
            // 0, and the slip's 成本金额 and 利润 are left untouched.
            decimal deci_总成本 = new decimal(0);
            decimal deci_总利润 = new decimal(0);

            #region//逐帐计算成本利润、增减库存、保存序列号
            foreach (o_Soldalix_Out o_销售帐 in os_SoldalixOut.objs)
            {
                // Copying the slip-level 退入仓库ID onto each row makes SoldalixOut_增减库存 and the
                // serial-number step below use that warehouse.
                if (oPiaoOut.退入仓库ID > 0)
                {
                    o_销售帐.退入仓库ID = oPiaoOut.退入仓库ID;
                }

                #region//平均成本时计算帐成本和利润
                // Under moving weighted average, the row is priced at the product's current
                // average cost before its own stock change. For example, 进价 2.5 and 数量 4 give 成本金额
                // 10, and with 销售金额 12 the 利润 is 2.
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    o_销售帐.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(o_销售帐.商品ID.ToString()), 4);
                    o_销售帐.成本金额 = Frame.CommFun.To_四舍五入(o_销售帐.进价 * o_销售帐.数量, 2);
                    o_销售帐.利润 = o_销售帐.销售金额 - o_销售帐.成本金额;
                    // The cost fields are saved before SoldalixOut_增减库存, which passes this row's
                    // 成本金额 to the average-cost refresh.
                    if (false == biz_Soldalix_Out.Modify(o_销售帐, "进价,成本金额,利润"))
                    {
                        throw new System.Exception("更新库存出错，库存分摊更新不成功！！！");
                    }
                    deci_总成本 = deci_总成本 + o_销售帐.成本金额;
                    deci_总利润 = deci_总利润 + o_销售帐.利润;
                }
                #endregion//平均成本时计算帐成本和利润

                #region//写帐后库存
                // true negates the row's quantities and cost. For example, 数量 5 and 副数量 1 reach
                // the stock as −5 and −1.
                ret = SoldalixOut_增减库存(o_销售帐, true);
                if (ret != "")
                {
                    // throw_Exception carries the business tag 销售审核 together with the stock
                    // helper's message.
                    throw new Frame.throw_Exception(ret, Frame.enum_业务.销售审核);
                }
                #endregion//写帐后库存

                #region//更新商品历史价
                // History prices are only kept for ordinary sales to a non-default customer, so
                // returns and "赠品出库" slips never change them.
                if (oPiaoOut.销售方式 != "销售退货" && oPiaoOut.销售方式 != "赠品出库" && oCustomer.是否默认顾客 != 1)
                {
                    DateTime dt;
                    try
                    {
                        // Combines the slip's date with the row's time of day. If that text does
                        // not parse, the row's own 时间 is used. The returned string of Update_商品历史价
                        // is not checked.
                        dt = System.DateTime.Parse(oPiaoOut.日期.Date.ToString("yyyy-MM-dd") + o_销售帐.时间.ToString(" HH:mm:ss"));
                    }
                    catch
                    {
                        dt = o_销售帐.时间;
                    }
                    Update_商品历史价(o_销售帐.商品ID, oPiaoOut.顾客ID, dt, o_销售帐.卖价);
                }
                #endregion//更新商品历史价

                #region//保存序列号
                // Serial numbers are skipped for "手机支付宝支付" and "赠品出库" slips, both here and in the
                // reverse audit.
                if (oPiaoOut.销售方式 != "手机支付宝支付" && oPiaoOut.销售方式 != "赠品出库")
                {
                    // The row's 仓库ID is swapped for 退入仓库ID only for the serial call, then restored
                    // afterwards so the object keeps its own warehouse.
                    int int_原仓库ID = o_销售帐.仓库ID;
                    if (o_销售帐.退入仓库ID > 0)
                    {
                        o_销售帐.仓库ID = o_销售帐.退入仓库ID;
                    }
                    // A "销售退货" slip puts its serial numbers back in stock; every other method
                    // takes them out.
                    ret = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(o_销售帐, oPiaoOut.销售方式 == "销售退货" ? "增加" : "删除");
                    if (ret.Trim() != "")
                    {
                        throw new System.Exception(ret);
                    }
                    o_销售帐.仓库ID = int_原仓库ID;
                }
                #endregion//保存序列号
            }
            #endregion//逐帐计算成本利润、增减库存、保存序列号

            #region//修改销售票
            // The slip is updated only after every row has succeeded, and this full Modify writes
            // all the fields set here in one call.
            oPiaoOut.票状态 = "已审核";
            oPiaoOut.收款员 = stru_销售收款.S收款人;
            oPiaoOut.付款说明 = stru_销售收款.str_付款说明;
            oPiaoOut.付款方式 = "";
            oPiaoOut.优惠额 = stru_销售收款.deci_优惠额;
            // Picks one 付款方式 to store on the slip. With no lines it is "现金". With one line it is
            // that line's value. With several lines it is the first that is not "抹零", so ["抹零",
            // "微信", "现金"] gives "微信". If every line is "抹零", it stays "".
            if (stru_销售收款.stru_收款方式.Length == 0)
            {
                oPiaoOut.付款方式 = "现金";
            }
            else if (stru_销售收款.stru_收款方式.Length == 1)
            {
                oPiaoOut.付款方式 = stru_销售收款.stru_收款方式[0].付款方式;
            }
            else
            {
                foreach (stru_销售一种收款信息 收款方式 in stru_销售收款.stru_收款方式)
                {
                    if (收款方式.付款方式 != "抹零")
                    {
                        oPiaoOut.付款方式 = 收款方式.付款方式;
                        break;
                    }
                }
            }

            // Slip cost and profit become the row totals only under moving weighted average,
            // matching how the totals were accumulated above.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                //票成本
                oPiaoOut.成本金额 = deci_总成本;
                oPiaoOut.利润 = deci_总利润;
            }

            if (false == biz_Piao_Out.Modify(oPiaoOut))
            {
                throw new System.Exception("更新销售票出错");
            }
            #endregion//修改销售票

            #region//积分折现及顾客积分
            // Default customers (是否默认顾客 == 1) get no point redemption and no points or spending
            // totals.
            if (oCustomer.是否默认顾客 != 1)
            {
                decimal deci_积分折现金额 = new decimal(0);
                // Each "积分折现" line is saved against the customer and slip and added to a running
                // sum. For example, lines of 5 and 3 give 8, and that sum is then excluded from
                // the amount that earns points.
                for (int i = 0; i < stru_销售收款.stru_收款方式.Length; i++)
                {
                    if (stru_销售收款.stru_收款方式[i].付款方式 == "积分折现")
                    {
                        ret = 积分.SaveJiFenZheXian(oPiaoOut.顾客ID, stru_销售收款.stru_收款方式[i].金额, oPiaoOut.销售票ID);
                        if (ret != "")
                        {
                            throw new System.Exception(ret);
                        }
                        deci_积分折现金额 = deci_积分折现金额 + stru_销售收款.stru_收款方式[i].金额;
                    }
                }

                // false selects the audit direction, so points and spending are added rather than
                // subtracted.
                ret = Update_顾客积分_累计消费金额_累计积分(oPiaoOut, oCustomer, false, deci_积分折现金额);
                if (ret != "")
                {
                    throw new System.Exception(ret);
                }
            }
            #endregion//积分折现及顾客积分

            //写支付记录
            ret = Save_顾客_销售付款(stru_销售收款, ref int_付款记录ID_微信支付, ref int_付款记录ID_支付宝支付);
            // Payment records are written after the slip update and before the charge, so the
            // WeChat and Alipay record IDs are known to the caller when it calls the payment
            // service.
            if (ret != "")
            {
                throw new System.Exception(ret);
            }

            #region//找零自动转为预收款
            // When the setting is on and there is a positive 进预收款, that amount is saved as a
            // customer prepayment dated like the slip. Its asset category comes from the asset
            // named "预收款".
            if (Frame.global_Set.is_找零自动变成预收款 && stru_销售收款.deci_进预收款 > new decimal(0))
            {
                stru_付款参数集 付款参数集 = new stru_付款参数集();
                付款参数集.付款方式 = "预收款";
                付款参数集.备注 = "找零转预收款，票号：" + oPiaoOut.票号;
                付款参数集.顾客或供应商ID = stru_销售收款.顾客ID;
                付款参数集.金额 = stru_销售收款.deci_进预收款;
                付款参数集.财务记录类型 = enumFinanceRec.顾客_预收;
                付款参数集.日期 = oPiaoOut.日期;
                付款参数集.优惠额 = new decimal(0);
                o_Finance_ZiChan o资产 = (o_Finance_ZiChan)biz_Finance_ZiChan.Query_oByCond("资产名称='预收款'");
                付款参数集.资产分类ID = o资产.资产分类ID;
                int int_预收记录ID = 0;
                ret = Parameters.CaiWu.预收预付.save_顾客_预收款(付款参数集, ref int_预收记录ID);
                if (ret != "")
                {
                    throw new System.Exception(ret);
                }
            }
            #endregion//找零自动转为预收款

            #region//检查票帐数据一致性
            // Runs last, after every write, so any mismatch it finds throws and undoes the whole
            // audit.
            ret = new db_Piao_Out().Check_票帐数据一致性(oPiaoOut.销售票ID);
            if (ret != "")
            {
                throw new System.Exception(ret);
            }
            #endregion//检查票帐数据一致性
            #endregion//操作主体
        }

        /// <summary>
        /// Writes one receivable/payable record, one detail row tying it to the slip, and one
        /// finance record for each payment line, deducting prepayment where the line uses it. It
        /// then adds 欠款额 to the customer's 应收额 and stores the payment totals on the slip. It
        /// returns "" or a message, and never commits. The parameter is typed Object but is cast to
        /// stru_销售收款参数集 on every use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String Save_顾客_销售付款(Object stru_销售收款, ref int int_付款记录ID_微信支付, ref int int_付款记录ID_支付宝支付)
        {
            #region//写入付款记录
            for (int i = 0; i < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; i++)
            {
                var 付款参数集 = new stru_付款参数集();
                付款参数集.付款人 = ((stru_销售收款参数集)stru_销售收款).S付款人;
                付款参数集.收款人 = ((stru_销售收款参数集)stru_销售收款).S收款人;
                付款参数集.日期 = ((stru_销售收款参数集)stru_销售收款).日期;
                付款参数集.财务记录类型 = ((stru_销售收款参数集)stru_销售收款).财务记录类型;
                付款参数集.顾客或供应商 = ((stru_销售收款参数集)stru_销售收款).S顾客;
                付款参数集.顾客或供应商ID = ((stru_销售收款参数集)stru_销售收款).顾客ID;
                付款参数集.金额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].金额;
                付款参数集.付款方式 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].付款方式;
                付款参数集.资产分类ID = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].资产分类ID;
                付款参数集.备注 = ((stru_销售收款参数集)stru_销售收款).str_备注;

                付款参数集.优惠额 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].优惠额;
                付款参数集.使用预付款 = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i].使用预付款;

                //添加应收付记录
                o_YingSF_rec o应收付记录 = (o_YingSF_rec)Parameters.KuCun.库存管理.get_YingSF_rec(付款参数集);
                int i付款记录ID = 0;
                if (false == biz_YingSF_rec.Add(o应收付记录, ref i付款记录ID))
                {
                    return "添加应收付记录失败";
                }

                // If several lines are of the same mobile type, the ID of the last one is the one
                // handed back to the caller.
                if (PayMentString.Is_微信支付(付款参数集.付款方式))
                {
                    int_付款记录ID_微信支付 = i付款记录ID;
                }
                if (PayMentString.Is_支付宝支付(付款参数集.付款方式))
                {
                    int_付款记录ID_支付宝支付 = i付款记录ID;
                }

                var app = new o_YingSF_rec_detail();
                app.付款记录ID = i付款记录ID;
                app.关联票ID = ((stru_销售收款参数集)stru_销售收款).Int_票ID;
                app.修改金额 = 付款参数集.金额;
                app.修改优惠额 = 付款参数集.优惠额;
                if (false == biz_YingSF_rec_detail.Add(app))
                {
                    return "记录付收款记录时失败fgb050309";
                }

                // Prepayment is checked for sufficiency before the balance is reduced by the line
                // amount. For example, a balance of 100 and a line of 30 leave 70.
                if (付款参数集.使用预付款)
                {
                    //扣除预付款
                    string ret = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(((stru_销售收款参数集)stru_销售收款).顾客ID.ToString(), 付款参数集.金额);
                    if (ret != "")
                    {
                        return ret;
                    }

                    if (!biz_Customer.Update_顾客("预收款=预收款-" + 付款参数集.金额.ToString(), ((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()))
                    {
                        return "预付款规则中顾客预付款扣除失败！！！";
                    }
                }

                // Each line gets a finance record carrying its 付款记录ID, which
                // do_保存销售票_微信返回交易号_支付宝返回交易号 later uses to find it. The return value is not
                // checked.
                Biz_Finance.Save_FinanceRecord(付款参数集, i付款记录ID);
            }
            #endregion//写入付款记录

            #region//写入顾客欠款
            // Any non-zero 欠款额, negative as well as positive, is added to the customer's 应收额. For
            // example, 20 raises it by 20.
            if (((stru_销售收款参数集)stru_销售收款).deci_欠款额 != new decimal(0))
            {
                if (!biz_Customer.Update_顾客("应收额=应收额+" + ((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(), ((stru_销售收款参数集)stru_销售收款).顾客ID.ToString()))
                {
                    return "更新顾客信息失败";
                }
            }
            #endregion//写入顾客欠款

            //销售票
            if (new db_Piao_Out().Update_票的付款(((stru_销售收款参数集)stru_销售收款).Int_票ID.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_收款额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_优惠额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_欠款额.ToString(), ((stru_销售收款参数集)stru_销售收款).deci_收银.ToString(), ((stru_销售收款参数集)stru_销售收款).str_付款说明))
            {
                return "";
            }
            // Reached only when Update_票的付款 reports failure, after all per-line records have
            // already been written in the caller's transaction.
            return "更新销售票的付款信息出错";
        }

        /// <summary>
        /// Charges each WeChat or Alipay line in order, all under the same merchant order number,
        /// and returns the first failure message. It returns "" when every charge succeeds or when
        /// there are no mobile lines. A later line's call can overwrite the ref transaction number
        /// from an earlier line of the same kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String do_微信支付_支付宝支付(object str_移动支付商户订单号, Object stru_销售收款, ref String str_微信返回交易号, ref String str_支付宝返回交易号)
        {
            #region//发起移动支付
            for (int i = 0; i < ((stru_销售收款参数集)stru_销售收款).stru_收款方式.Length; i++)
            {
                stru_销售一种收款信息 orgPayMent = ((stru_销售收款参数集)stru_销售收款).stru_收款方式[i];
                decimal deci_收款金额 = orgPayMent.金额;
                string str_手机支付码 = orgPayMent.str_手机支付码;
                if (PayMentString.Is_微信支付(orgPayMent.付款方式))
                {
                    // Zero is rejected as well as negative amounts, since the test is <= 0.
                    if (deci_收款金额 <= new decimal(0))
                    {
                        return "收款金额不允许小于0" + deci_收款金额;
                    }
                    if (str_手机支付码.Length < 1)
                    {
                        return "微信支付码不能为空";
                    }
                    String ret微信 = Frame.biz_移动支付.do_微信支付((string)str_移动支付商户订单号, deci_收款金额, str_手机支付码, ref str_微信返回交易号);
                    if (ret微信 != "")
                    {
                        // Clearing the number on failure makes the finally-stage save in
                        // Auditing_Trans_销售审核 skip this payment.
                        str_微信返回交易号 = "";
                        return ret微信;
                    }
                }
                else if (PayMentString.Is_支付宝支付(orgPayMent.付款方式))
                {
                    if (deci_收款金额 <= new decimal(0))
                    {
                        return "收款金额不允许小于0" + deci_收款金额;
                    }
                    if (str_手机支付码.Length < 1)
                    {
                        return "支付宝支付码不能为空";
                    }
                    String ret支付宝 = Frame.biz_移动支付.do_支付宝支付((string)str_移动支付商户订单号, deci_收款金额, str_手机支付码, ref str_支付宝返回交易号);
                    if (ret支付宝 != "")
                    {
                        str_支付宝返回交易号 = "";
                        return ret支付宝;
                    }
                }
            }
            #endregion//发起移动支付

            return "";
        }

        /// <summary>
        /// Stores each returned transaction number and the merchant order number on the finance
        /// record that matches the payment record ID, making up to three attempts per kind. A
        /// record that is not found counts as a failed attempt. WeChat leaves its loop with break
        /// so the Alipay block still runs, and Alipay returns from the method once it succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void do_保存销售票_微信返回交易号_支付宝返回交易号(int int_付款记录ID_微信支付交易号, int int_付款记录ID_支付宝支付交易号, String str_微信返回交易号, String str_支付宝返回交易号, string str_移动支付商户订单号)
        {
            // Nothing to save when no number was returned or when neither payment record ID was
            // filled (IDs below 1).
            if (str_微信返回交易号 == "" && str_支付宝返回交易号 == "")
            {
                return;
            }
            if (int_付款记录ID_微信支付交易号 < 1 && int_付款记录ID_支付宝支付交易号 < 1)
            {
                return;
            }

            #region//保存微信交易号，最多尝试3次
            if (str_微信返回交易号 != "" && int_付款记录ID_微信支付交易号 > 0)
            {
                // Counts 3, 2, 1, so the query and Modify are tried at most three times.
                for (int i = 3; i > 0; i--)
                {
                    o_FinanceRecord o微信记录 = (o_FinanceRecord)biz_FinanceRecord.Query_oByCond("cwwo.付款记录ID=" + int_付款记录ID_微信支付交易号);
                    if (o微信记录 == null)
                    {
                        continue;
                    }
                    o微信记录.移动支付交易号 = str_微信返回交易号;
                    o微信记录.移动支付商户订单号 = str_移动支付商户订单号;
                    if (biz_FinanceRecord.Modify(o微信记录, "移动支付交易号"))
                    {
                        break;
                    }
                }
            }
            #endregion//保存微信交易号

            #region//保存支付宝交易号，最多尝试3次
            if (str_支付宝返回交易号 != "" && int_付款记录ID_支付宝支付交易号 > 0)
            {
                for (int i = 3; i > 0; i--)
                {
                    o_FinanceRecord o支付宝记录 = (o_FinanceRecord)biz_FinanceRecord.Query_oByCond("cwwo.付款记录ID=" + int_付款记录ID_支付宝支付交易号);
                    if (o支付宝记录 == null)
                    {
                        continue;
                    }
                    o支付宝记录.移动支付交易号 = str_支付宝返回交易号;
                    o支付宝记录.移动支付商户订单号 = str_移动支付商户订单号;
                    if (biz_FinanceRecord.Modify(o支付宝记录, "移动支付交易号"))
                    {
                        return;
                    }
                }
            }
            #endregion//保存支付宝交易号
        }

        /// <summary>
        /// Undoes an audit. The slip must exist, be "已审核" and have 班组ID 0, and these checks run
        /// before the transaction starts. Inside the transaction, the slip goes back to "已销售", each
        /// row's stock and serials are reversed and logged, redeemed points and earned points are
        /// reversed, and the sale's payment records are voided.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String Auditing_Trans_销售反审核(String str_票ID)
        {
            o_Piao_Out oPiaoOut = null;
            os_Soldalix_Out os_SoldalixOut = null;
            String ret = "";
            o_Customer oCustomer = null;
            decimal deci_积分折现金额 = new decimal(0);
            o_JiFen_DuiXian oJifenDuixian = null;

            #region//检查
            oPiaoOut = (o_Piao_Out)biz_Piao_Out.Query_oByID(str_票ID);
            if (oPiaoOut == null)
            {
                return "该票号不存在";
            }

            if (oPiaoOut.票状态 != "已审核")
            {
                return "该票状态不允许进行此操作";
            }

            // A non-zero 班组ID blocks the reverse audit with this message.
            if (oPiaoOut.班组ID != 0)
            {
                return "该票所涉及的组已经结帐,您不允许进行该项操作！！";
            }
            #endregion//检查

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The status is saved first. Any later failure throws and the rollback restores
                // "已审核".
                oPiaoOut.票状态 = "已销售";
                if (false == biz_Piao_Out.Modify(oPiaoOut, "票状态"))
                {
                    throw new Frame.NoSendMessageException("更新票状态失败");
                }

                #region//提取出相关帐
                os_SoldalixOut = (os_Soldalix_Out)biz_Soldalix_Out.Query_osByCond("o.销售票ID=" + oPiaoOut.销售票ID.ToString());
                if (os_SoldalixOut == null || os_SoldalixOut.objs == null || os_SoldalixOut.objs.Length < 1)
                {
                    throw new Frame.NoSendMessageException("该票没有相关的帐");
                }
                #endregion//提取出相关帐

                foreach (o_Soldalix_Out o_销售帐 in os_SoldalixOut.objs)
                {
                    if (oPiaoOut.退入仓库ID > 0)
                    {
                        o_销售帐.退入仓库ID = oPiaoOut.退入仓库ID;
                    }

                    #region//写帐后库存
                    // false keeps quantities and cost positive, so a row of 数量 5 puts 5 back into
                    // stock and adds its cost back to the average.
                    ret = SoldalixOut_增减库存(o_销售帐, false);
                    if (ret != "")
                    {
                        throw new Frame.throw_Exception(ret, Frame.enum_业务.销售反审核);
                    }
                    #endregion//写帐后库存

                    #region//保存序列号
                    if (oPiaoOut.销售方式 != "手机支付宝支付" && oPiaoOut.销售方式 != "赠品出库")
                    {
                        int int_原仓库ID = o_销售帐.仓库ID;
                        if (o_销售帐.退入仓库ID > 0)
                        {
                            o_销售帐.仓库ID = o_销售帐.退入仓库ID;
                        }
                        // Runs the opposite direction to the audit: a "销售退货" slip has its serials
                        // removed, and every other slip has them added back.
                        ret = Parameters.ShangPin.序列号.Save_SoldalixOut_序列号(o_销售帐, oPiaoOut.销售方式 == "销售退货" ? "删除" : "增加");
                        if (ret.Trim() != "")
                        {
                            throw new System.Exception(ret);
                        }
                        o_销售帐.仓库ID = int_原仓库ID;
                    }
                    #endregion//保存序列号

                    // Writes one log line for each row it reverses, tagged with the slip number
                    // and date.
                    SaveLog_SoldalixOut(o_销售帐, "销售反审核，票号：" + oPiaoOut.票号 + "，日期：" + oPiaoOut.日期.ToString("yyyy-MM-dd"));
                }

                //提取出顾客，涉及顾客相关功能时使用
                oCustomer = (o_Customer)biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
                if (oCustomer == null)
                {
                    throw new System.Exception("顾客不存在，顾客ID：" + oPiaoOut.顾客ID.ToString());
                }

                #region//退回积分兑现并回收顾客积分
                if (oCustomer.是否默认顾客 != 1)
                {
                    deci_积分折现金额 = new decimal(0);
                    // Redeemed points are only undone when 付款说明 contains "积分兑现". The redemption
                    // record is found by 销售票ID and must exist.
                    if (oPiaoOut.付款说明.Contains("积分兑现"))
                    {
                        oJifenDuixian = (o_JiFen_DuiXian)biz_JiFen_DuiXian.Query_oByCond("o.销售票ID=" + oPiaoOut.销售票ID);
                        if (oJifenDuixian == null)
                        {
                            throw new System.Exception("未找到积分兑现记录");
                        }
                        if (Frame.global_Set.JiFen_ZheXian != 0)
                        {
                            // Converts the redeemed points back to a cash amount. For example,
                            // 消耗积分 of −200 with JiFen_ZheXian 100 gives 2. When JiFen_ZheXian is 0
                            // the amount stays 0.
                            deci_积分折现金额 = (oJifenDuixian.消耗积分 * (-1)) / Frame.global_Set.JiFen_ZheXian;
                        }
                        if (false == biz_JiFen_DuiXian.Delete(oJifenDuixian.兑现记录ID.ToString()))
                        {
                            throw new System.Exception("删除已兑现的冻结积分失败");
                        }
                        // 冻结积分 is raised by −消耗积分, which is the same amount the redemption record
                        // held, after that record is deleted.
                        if (false == new db_Customer().Update_顾客("冻结积分=冻结积分+" + (oJifenDuixian.消耗积分 * (-1)).ToString(), oPiaoOut.顾客ID.ToString()))
                        {
                            throw new System.Exception("返还顾客积分失败");
                        }
                    }

                    // true negates both points and spending, so the customer's totals drop by what
                    // the audit added.
                    ret = Update_顾客积分_累计消费金额_累计积分(oPiaoOut, oCustomer, true, deci_积分折现金额);
                    if (ret != "")
                    {
                        throw new System.Exception(ret);
                    }
                }
                #endregion//退回积分兑现并回收顾客积分

                #region//作废销售资金流
                // Voids the payment records and reverses the 欠款额 stored on the slip.
                ret = Kill_顾客_销售付款(oPiaoOut.销售票ID.ToString(), oPiaoOut.顾客ID.ToString(), oPiaoOut.欠款额);
                if (ret != "")
                {
                    throw new System.Exception(ret);
                }
                #endregion//作废销售资金流

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Voids the payment records of a slip. Each record with 来源 "销售" is marked 已红冲 with time
        /// and operator, has its finance record killed, and returns its amount to 预收款 if it was
        /// paid with "使用预收款". A "销售收款" record stops the reverse audit. Records before it may
        /// already be written, and the caller's rollback undoes them. Finally, 应收额 is reduced by
        /// the slip's 欠款额.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String Kill_顾客_销售付款(string str_票ID, string str_顾客ID, decimal deci_欠款额)
        {
            string ret = "";
            os_YingSF_rec os_应收付记录 = (os_YingSF_rec)biz_YingSF_rec.Query_应收付记录("销售票ID=" + str_票ID);
            if (os_应收付记录 != null)
            {
                foreach (o_YingSF_rec o_应收付记录 in os_应收付记录.objs)
                {
                    if (o_应收付记录.来源 == "销售")
                    {
                        if (o_应收付记录.付款方式 == "使用预收款")
                        {
                            //退回顾客预收款
                            if (false == biz_Customer.Update_顾客("预收款=预收款+" + o_应收付记录.金额.ToString(), o_应收付记录.单位ID.ToString()))
                            {
                                return "更新顾客信息失败";
                            }
                        }

                        o_应收付记录.已红冲 = 1;
                        o_应收付记录.作废时间 = DateTime.Now;
                        o_应收付记录.作废人员 = Frame.global_Set.sNowOperatorName;
                        if (false == biz_YingSF_rec.Modify(o_应收付记录, "已红冲,作废时间,作废人员"))
                        {
                            return "作废应收付记录失败";
                        }

                        ret = Biz_Finance.Kill_FinanceRecord(o_应收付记录.付款记录ID, o_应收付记录.金额);
                        // A failure here is thrown rather than returned. Either way the caller's
                        // catch rolls the transaction back.
                        if (ret.Trim() != "")
                        {
                            throw new System.Exception(ret);
                        }
                    }
                    else if (o_应收付记录.来源 == "销售收款")
                    {
                        return "该票已经存在收款记录，不允许反审核";
                    }
                }
            }

            #region//冲减顾客欠款
            // Mirrors the audit: a 欠款额 of 20 lowers 应收额 by 20, and a zero 欠款额 skips the update.
            if (deci_欠款额 != new decimal(0))
            {
                if (false == biz_Customer.Update_顾客("应收额=应收额-" + deci_欠款额.ToString(), str_顾客ID))
                {
                    return "更新顾客信息失败";
                }
            }
            #endregion//冲减顾客欠款
            return "";
        }

        /// <summary>
        /// Builds a stock delta from one row and applies it. The warehouse is 退入仓库ID when that is
        /// set, otherwise 仓库ID. Quantities are negated when bl_数量成本取反 is true. Under moving
        /// weighted average, it then refreshes the product's average cost with the row's 成本金额 using
        /// the same sign.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String SoldalixOut_增减库存(Object oSoldalixOut, bool bl_数量成本取反)
        {
            o_Soldalix_Out o_销售帐 = (o_Soldalix_Out)oSoldalixOut;
            bool bl_使用退入仓库 = o_销售帐.退入仓库ID > 0;
            o_NowLib o_NowLib = new o_NowLib();
            o_NowLib.仓库ID = bl_使用退入仓库 ? o_销售帐.退入仓库ID : o_销售帐.仓库ID;
            o_NowLib.商品ID = o_销售帐.商品ID;
            o_NowLib.进价 = o_销售帐.进价;
            o_NowLib.批号 = o_销售帐.批号;
            o_NowLib.供应商ID = o_销售帐.帐供应商ID;
            o_NowLib.数量 = o_销售帐.数量 * (decimal)(bl_数量成本取反 ? -1 : 1);
            o_NowLib.副数量 = o_销售帐.副数量 * (decimal)(bl_数量成本取反 ? -1 : 1);

            #region//写帐后库存
            // A new stock row may only be created when the delta goes to the 退入仓库 warehouse.
            // Whether stock may go negative follows Allow产生负库存.
            string ret = Parameters.KuCun.库存管理.SaveNowLib(o_NowLib,
                bl_使用退入仓库 ? Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存 : Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存,
                Frame.global_Set.Allow产生负库存);
            if (ret.Trim() != "")
            {
                return ret;
            }
            #endregion//写帐后库存

            #region//平均成本时刷新成本
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                ret = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(o_销售帐.商品ID.ToString(), o_销售帐.成本金额 * (decimal)(bl_数量成本取反 ? -1 : 1));
                if (ret.Trim() != "")
                {
                    return ret;
                }
            }
            #endregion//平均成本时刷新成本

            return "";
        }

        /// <summary>
        /// Keeps one price per product and customer. A zero price is ignored. A missing row is
        /// created, and an existing one is only overwritten when the new time is later. For
        /// example, a stored 10:00 price is kept when a 09:00 sale arrives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String Update_商品历史价(int str_商品ID, int str_顾客ID, System.DateTime Dt_时间, decimal deci_卖价)
        {
            if (deci_卖价 == new decimal(0))
            {
                return "";
            }
            var o = (o_HistoryPrice)biz_HistoryPrice.Query_oByCond(" and 商品ID=" + str_商品ID.ToString() + " and 顾客ID=" + str_顾客ID.ToString());
            if (o == null)
            {
                //新建一个历史价格
                o = new o_HistoryPrice();
                o.顾客ID = str_顾客ID;
                o.商品ID = str_商品ID;
                o.购买价格 = deci_卖价;
                o.购买时间 = Dt_时间;
                if (biz_HistoryPrice.Add(o))
                {

                }
                else
                {
                    return "HistoryPrice操作失败，商品ID=" + str_商品ID + "，新增失败";
                }
            }
            else
            {
                // An equal time also leaves the stored price unchanged.
                if (Dt_时间 > o.购买时间)
                {
                    o.购买价格 = deci_卖价;
                    o.购买时间 = Dt_时间;
                    if (biz_HistoryPrice.Modify(o))
                    {

                    }
                    else
                    {
                        return "HistoryPrice操作失败，商品ID=" + str_商品ID + "，更新失败";
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Works out the paid share of the slip as (销售金额 − 优惠额 − 积分折现) / 销售金额, which is 0 when 销售金额
        /// is 0. For example, 100, 10 and 5 give 0.85 and a spending amount of 85. Both values are
        /// negated for a reverse audit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String Update_顾客积分_累计消费金额_累计积分(Object oPiaoOut, Object oCustomer, bool is_反审核操作, decimal deci_积分折现金额)
        {
            #region//计算积分和消费金额
            decimal deci_积分, deci_消费金额, dec_实收比例;
            if (((o_Piao_Out)oPiaoOut).销售金额 == new decimal(0))
            {
                dec_实收比例 = new decimal(0);
            }
            else
            {
                dec_实收比例 = (((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额) / ((o_Piao_Out)oPiaoOut).销售金额;
            }

            deci_积分 = return_积分(oPiaoOut, oCustomer, deci_积分折现金额, dec_实收比例);
            deci_消费金额 = ((o_Piao_Out)oPiaoOut).销售金额 - ((o_Piao_Out)oPiaoOut).优惠额 - deci_积分折现金额;    //实际付款

            deci_积分 = deci_积分 * (decimal)(is_反审核操作 ? -1 : 1);
            deci_消费金额 = deci_消费金额 * (decimal)(is_反审核操作 ? -1 : 1);

            // When custom customer points are enabled, non-formal members get no points, but their
            // spending total is still updated.
            if (Frame.global_Set.is_启用顾客积分自定义 && ((o_Customer)oCustomer).是否正式会员 == 0)
            {
                //非正式会员不积分
                deci_积分 = new decimal(0);
            }
            #endregion//计算积分和消费金额

            // With both values 0 nothing is written, and 本次积分 on the slip is left as it was.
            if (deci_积分 == new decimal(0) && deci_消费金额 == new decimal(0))
            {
                return "";
            }

            if (false == new db_Customer().Updata_顾客积分_累计消费金额_累计积分(deci_积分.ToString(), ((o_Piao_Out)oPiaoOut).顾客ID.ToString(), deci_消费金额.ToString()))
            {
                return "积分更新失败，更新历史价格失败";
            }

            if (deci_积分 == new decimal(0))
            {
                return "";
            }

            ((o_Piao_Out)oPiaoOut).本次积分 = deci_积分;
            // Unlike the other failures here, this one throws. Both the audit and the reverse
            // audit catch it and roll back. On a reverse audit, 本次积分 is saved as the negated
            // value.
            if (false == biz_Piao_Out.Modify((o_Piao_Out)oPiaoOut, "本次积分"))
            {
                throw new System.Exception("保存本次积分失败");
            }
            return "";
        }

        /// <summary>
        /// Adds the slip's fixed per-product points to the points earned from its amount. Both
        /// database queries are scaled by the paid share and include special-price goods according
        /// to Allow特价商品积分.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal return_积分(object oPiaoOut, object oCustomer, decimal deci_积分折现金额, decimal dec_实收比例)
        {
            decimal deci_积分 = new db_Piao_Out().get_商品固定积分_销售票(
                      ((o_Piao_Out)oPiaoOut).销售票ID.ToString()
                      , Frame.global_Set.Allow特价商品积分
                      , dec_实收比例);
            decimal deci_消费金额 = new db_Piao_Out().get_销售票总金额(
                        ((o_Piao_Out)oPiaoOut).销售票ID.ToString()
                        , Frame.global_Set.Allow特价商品积分
                        , true
                        , dec_实收比例);
            decimal deci_消费积分;
            deci_消费积分 = JiFen_ComputeJiFenJinE(deci_消费金额);

            return deci_积分 + deci_消费积分;
        }

        /// <summary>
        /// Divides the amount by JiFen_JinE and cuts the result to JiFen_XiaoShu decimals without
        /// rounding. For example, 85 / 10 = 8.5 becomes 8 with 0 decimals and 8.5 with 1 decimal. A
        /// JiFen_JinE of 0 yields 0 points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static decimal JiFen_ComputeJiFenJinE(decimal dFuKuanJinE)
        {
            if (Frame.global_Set.JiFen_JinE == 0) { return new decimal(0); }
            var tmp1 = dFuKuanJinE / (decimal)Frame.global_Set.JiFen_JinE;

            int iNoOfDecInputValue;
            iNoOfDecInputValue = (Frame.global_Set.JiFen_XiaoShu);

            // Formatting to ten decimals rounds only at the tenth place. The Substring below then
            // truncates, which is why the result is cut rather than rounded.
            var retVale = tmp1.ToString("0.0000000000");

            var idx = retVale.IndexOf(".");  //查找小数点
            //保留小数点后某位数
            retVale = retVale.Substring(0, idx + iNoOfDecInputValue + 1);   //截取准确的小数数位值
            return Frame.DataType.decimal_from_obj(retVale);
        }

        /// <summary>
        /// Returns a table with one column, 错误信息, and one row per product that fails the return
        /// checks. An empty table means every product passed. When the quantity query yields
        /// nothing, the table holds a single row saying so.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Data.DataTable Check_超期销售退货(o_Piao_Out oPiaoOut)
        {
            string ret = "";
            System.Data.DataTable ret_dt = new System.Data.DataTable();
            ret_dt.Columns.Add("错误信息", System.Type.GetType("System.String"));
            System.Data.DataSet ds = new db_Soldalix_Out().Query_销售商品数量(oPiaoOut.销售票ID.ToString());
            System.Data.DataRow aNewRow;

            if (ds == null || ds.Tables[0] == null)
            {
                aNewRow = ret_dt.NewRow();
                aNewRow["错误信息"] = "未能读取销售商品数量";
                ret_dt.Rows.Add(aNewRow);
                return ret_dt;
            }

            foreach (System.Data.DataRow dataRow in ds.Tables[0].Rows)
            {
                // Each row supplies a product ID and its 总数量, and each is checked on its own
                // against the customer's recent sales.
                ret = Check_超期销售退货(oPiaoOut, Frame.DataType.decimal_from_obj(dataRow["总数量"]), dataRow["商品ID"].ToString());
                if (ret == "")
                {
                    continue;
                }
                aNewRow = ret_dt.NewRow();
                aNewRow["错误信息"] = ret;
                ret_dt.Rows.Add(aNewRow);
            }
            return ret_dt;
        }

        /// <summary>
        /// Fails a product when the customer's recent sales of it are 0 or less (too old to return)
        /// or smaller than the returned quantity. The comparison uses −总数量, so a return of −5
        /// against 3 sold fails, since 3 &lt; 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String Check_超期销售退货(object oPiaoOut, decimal deci_总数量, object str_商品ID)
        {
            String ret = "";

            #region//检查该商品在允许退货天数内的销售数量
            // The window runs from the date i销售几天后不能退货 days ago to 23:59:59 today. Single quotes
            // in the product ID are doubled before it goes into the condition.
            string str_条件 = "o.时间>='" + DateTime.Now.AddDays(-Frame.global_Set.i销售几天后不能退货).ToString("yyyy-MM-dd")
                + "' and o.时间<='" + DateTime.Now.ToString("yyyy-MM-dd")
                + " 23:59:59' and o.商品ID='" + ((string)str_商品ID).Replace("'", "''")
                + "' and o.顾客ID=" + ((o_Piao_Out)oPiaoOut).顾客ID.ToString();
            decimal deci_已销售数量 = new db_Piao_Out().Select_销售帐明细(str_条件);
            #endregion//检查该商品在允许退货天数内的销售数量

            if (deci_已销售数量 <= new decimal(0))
            {
                o_Goods oGoods = (o_Goods)biz_Goods.Query_oByID((string)str_商品ID);
                ret = ret + " 销售超过" + Frame.global_Set.i销售几天后不能退货.ToString() + "天不能退货，品名：" + oGoods.品名;
                return ret;
            }

            if (deci_已销售数量 < -deci_总数量)
            {
                o_Goods oGoods = (o_Goods)biz_Goods.Query_oByID((string)str_商品ID);
                ret = ret + " " + oGoods.品名 + " 退货数量超过销售数量";
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Logs one row's IDs, quantity, warehouse, batch, prices, supplier and time on one line,
        /// followed by strMsg when that is not empty. A null row writes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveLog_SoldalixOut(o_Soldalix_Out oSoldalixOut, string strMsg)
        {
            if (oSoldalixOut == null)
                return;
            string str_日志 = "";
            str_日志 = str_日志 + "销售帐ID=" + oSoldalixOut.销售帐ID.ToString() + "   票ID=" + oSoldalixOut.销售票ID.ToString();
            str_日志 = str_日志 + "   商品Id=" + oSoldalixOut.商品ID.ToString() + "  帐面数量=" + oSoldalixOut.数量.ToString();
            str_日志 = str_日志 + "   仓库ID=" + oSoldalixOut.仓库ID.ToString() + "   批号=" + oSoldalixOut.批号;
            str_日志 = str_日志 + "   进价=" + oSoldalixOut.进价.ToString() + "   卖价=" + oSoldalixOut.卖价.ToString();
            str_日志 = str_日志 + "   供应商ID=" + oSoldalixOut.帐供应商ID.ToString() + "   时间=" + oSoldalixOut.时间.ToString("yyyy-MM-dd HH:mm:ss");
            if (strMsg != "")
            {
                str_日志 = str_日志 + "   " + strMsg;
            }
            Frame.SaveLog.Write_Sql(str_日志 + " ");
        }

        /// <summary>
        /// Inside one transaction, adds the new slip oPiaoOutN, marks it busy, and copies the
        /// original slip's rows onto it with the current time. It passes −1 where
        /// CreateAllPiaoOut_销售出库 passes 1. oPiaoOut must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateAllPiaoOut_销售退货(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoOut == null)
                {
                    throw new System.Exception("原销售票不存在");
                }
                int int_新票ID = 0;
                if (false == biz_Piao_Out.Add(oPiaoOutN, ref int_新票ID))
                {
                    throw new System.Exception("新增销售退货票失败");
                }
                // The generated ID is written back onto oPiaoOutN, so the caller's object
                // identifies the new slip after a successful call.
                oPiaoOutN.销售票ID = int_新票ID;

                // The busy mark is set inside the transaction, so a failed row copy rolls it back
                // together with the new slip.
                if (false == Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售退货, oPiaoOutN.销售票ID))
                {
                    throw new System.Exception("该票正在被其它操作人员使用");
                }

                if (false == new db_Soldalix_Out().Copy_Add_帐明细(int_新票ID.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), -1))
                {
                    throw new System.Exception("复制帐明细失败");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Same steps as CreateAllPiaoOut_销售退货, using the 销售出库 busy state and passing 1 to the row
        /// copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CreateAllPiaoOut_销售出库(o_Piao_Out oPiaoOut, o_Piao_Out oPiaoOutN)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (oPiaoOut == null)
                {
                    throw new System.Exception("原销售票不存在");
                }
                int int_新票ID = 0;
                if (false == biz_Piao_Out.Add(oPiaoOutN, ref int_新票ID))
                {
                    throw new System.Exception("新增销售票失败");
                }
                oPiaoOutN.销售票ID = int_新票ID;

                if (false == Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, oPiaoOutN.销售票ID))
                {
                    throw new System.Exception("该票正在被其它操作人员使用");
                }

                if (false == new db_Soldalix_Out().Copy_Add_帐明细(int_新票ID.ToString(), oPiaoOut.销售票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 1))
                {
                    throw new System.Exception("复制帐明细失败");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
