/*
 * Voids payment and receipt records as one database transaction per call, with a static method for
 * each record kind: payable or receivable records tied to tickets, opening-balance records, and
 * prepayment records, each in a supplier form and a customer form. The two 应收应付 methods first
 * reverse the amounts that the record applied to its linked tickets. Every method then updates the
 * supplier or customer through a text argument, sets 已红冲 = 1 on the record and voids the cashier
 * ledger entry through Biz_Finance.Kill_FinanceRecord. Success commits and returns an empty
 * string; a thrown exception is passed to RollBack and its message is returned.
 */
using System;
using Frame;
using Frame.Database;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Parameters.CaiWu
{
    /// <summary>
    /// 付款记录表现层类
    /// </summary>
    public static class 付款记录
    {
        #region 单据作废 作废付款记录
        /// <summary>
        /// 作废付款记录_应收应付
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_付款_应收应付(o_YingSF_rec oRecord)
        {
            // The transaction opened here ends either with Commit at the end of the try or with
            // RollBack in the catch, so every step that throws undoes all the writes before it
            // together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Detail rows are looked up by this record's 付款记录ID, and the same ID is used again
                // at the end to void the ledger entry.
                int int_付款记录ID = oRecord.付款记录ID;
                //查出此记录关联的记录
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + int_付款记录ID);
                // A record with no detail rows is refused. The exception is rolled back and its
                // message becomes the return value.
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("没有往来记录单据");
                foreach (o_YingSF_rec_detail p in os.objs)
                {
                    // Each detail row points to one incoming ticket through 关联票ID, and the ticket
                    // is loaded by that ID as a string.
                    o_Piao_In o = (o_Piao_In)biz_Piao_In.Query_oByID(p.关联票ID.ToString());
                    if (null == o)
                    {
                        return "没有查到要作废的入货单";
                    }
                    // Undoes what this payment applied: the paid and discount amounts drop by the
                    // detail's 修改金额 and 修改优惠额, and the owed amount grows by their sum. For
                    // example, paid 500, discount 20 and owed 80, with 300 and 20 in the detail,
                    // become paid 200, discount 0 and owed 400.
                    o.付款额 = o.付款额 - p.修改金额;
                    o.优惠额 = o.优惠额 - p.修改优惠额;
                    o.欠款额 = o.欠款额 + (p.修改金额 + p.修改优惠额);
                    // Each ticket is saved before the next detail row is handled, all inside the
                    // open transaction.
                    if (true != biz_Piao_In.Modify(o, null))
                    {
                        return "修改入货单";
                    }
                }
                //修改供应商
                string f = "付款:";
                // The update text starts with 付款: and carries the record's amounts. It goes whole
                // to Update_供应商 together with the supplier's 单位ID.
                f += oRecord.金额 + "' ,备注 = '" + oRecord.优惠额;
                // Only records with this exact 付款方式 value add a 手续费 part to the update text.
                if (oRecord.付款方式 == "银付款_银行手续费")
                    f = f + "' ,手续费 = '" + oRecord.金额;
                // A false result throws, which also rolls back the ticket changes made in the loop
                // above.
                if (false == biz_Supplier.Update_供应商(f, oRecord.单位ID.ToString()))
                {
                    throw new System.Exception("供应商预收款修改失败！");
                }
                //单据设置为作废状态
                oRecord.已红冲 = 1;
                // The voider and void time come from the current operator setting and the local
                // clock at the moment of voiding.
                oRecord.作废人员 = global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                // The record is saved after the supplier update and before the ledger is voided.
                if (true != biz_YingSF_rec.Modify(oRecord, null))
                {
                    string msg = "作废往来记录";
                    throw new System.Exception(msg);
                }
                //作废出纳台账
                string sKill = Biz_Finance.Kill_FinanceRecord(int_付款记录ID, oRecord.金额);
                // Kill_FinanceRecord reports failure as a non-empty string, not as an exception,
                // so it is turned into one here to reach the rollback. A string that is only
                // whitespace counts as success.
                if (!sKill.Trim().Equals(""))
                    throw new Exception(sKill);
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                // RollBack receives the exception object, while the caller only gets e.Message, so
                // the messages thrown above are what the caller sees.
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion

        #region 单据作废 期初作废付款记录
        /// <summary>
        /// 作废付款记录_应收应付_期初
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_付款_期初(o_YingSF_rec oRecord)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The twelve fragments are joined in index order, with the record's amounts
                // between them, into a single text. That text is passed to Update_供应商 and is not
                // run here.
                string[] sqls = new string[12];
                sqls[0] = "update YingSF_rec set 已红冲 = 1 ,作废人员 = '";
                sqls[1] = oRecord.金额.ToString();
                sqls[2] = "' ,作废时间= '";
                sqls[3] = oRecord.优惠额.ToString();
                sqls[4] = "' ,付款金额 = '";
                sqls[5] = oRecord.金额.ToString();
                sqls[6] = "' ,备注 = '";
                sqls[7] = oRecord.优惠额.ToString();
                sqls[8] = "作废'.";
                sqls[9] = oRecord.金额.ToString();
                sqls[10] = "' ,备注 = '";
                sqls[11] = oRecord.优惠额.ToString();
                string sql = string.Concat(sqls);
                // The fee part is added only for this 付款方式 value, the same as in the 应收应付 form.
                if (oRecord.付款方式 == "银付款_银行手续费")
                {
                    sql = sql + "' ,手续费 = '" + oRecord.金额;
                }
                //修改相关供应商
                if (false == biz_Supplier.Update_供应商(sql, oRecord.单位ID.ToString()))
                {
                    // Opening-balance records have no detail rows, so no tickets are touched. Only
                    // the supplier, the record and the ledger change.
                    throw new System.Exception("供应商预收款修改失败！");
                }
                oRecord.已红冲 = 1;
                oRecord.作废人员 = global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (false == biz_YingSF_rec.Modify(oRecord, null))
                {
                    string msg = "作废往来记录";
                    throw new System.Exception(msg);
                }
                // The ledger entry is found by the record's 付款记录ID and 金额.
                string sKill = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (!sKill.Trim().Equals(""))
                {
                    throw new Exception(sKill);
                }
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion

        #region 单据作废 作废付款记录
        /// <summary>
        /// 作废付款记录_预收预付
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_付款_预收预付(o_YingSF_rec oRecord)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The supplier's prepayment is checked only for a positive 金额; zero or a negative
                // amount skips the check.
                if (oRecord.金额 > 0)
                {
                    //检测是否足够使用
                    string msg;
                    // The check receives the supplier ID and the full amount. A non-empty message
                    // means it refuses.
                    msg = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(oRecord.单位ID.ToString(), oRecord.金额);
                    if (msg != "")
                    {
                        // NoSendMessageException is thrown like any other exception, so the catch
                        // below rolls back and returns its message.
                        throw new Frame.NoSendMessageException(msg);
                    }
                }

                // The update text is 预付款: followed by the amount, passed with the supplier's 单位ID.
                string sUpdate = "预付款:" + oRecord.金额;
                if (false == biz_Supplier.Update_供应商(sUpdate, oRecord.单位ID.ToString()))
                {
                    throw new System.Exception("");
                }
                // In the prepayment form only 已红冲 is set on the record; the voider and void time
                // are left as they were.
                oRecord.已红冲 = 1;
                if (true != biz_YingSF_rec.Modify(oRecord, null))
                {
                    string message = "作废往来记录";
                    throw new System.Exception(message);
                }
                string sKill = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (!sKill.Trim().Equals(""))
                {
                    throw new System.Exception(sKill);
                }
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion

        #region 单据作废 作废收款记录
        /// <summary>
        /// 作废收款记录_应收应付
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_收款_应收应付(o_YingSF_rec oRecord)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The receipt's own ID is read from the 付款记录ID field. Both the detail rows and the
                // ledger entry are found by it.
                int int_收款记录ID = oRecord.付款记录ID;
                //查出此记录关联的记录
                os_YingSF_rec_detail os = biz_YingSF_rec_detail.Query_osByCond("付款记录ID=" + int_收款记录ID);
                if (os == null || os.objs == null || os.objs.Length < 1)
                    throw new Exception("没有往来记录单据");
                foreach (o_YingSF_rec_detail p in os.objs)
                {
                    // Receipts link to outgoing tickets, and on those the collected amount 收款额 is
                    // reversed instead of 付款额.
                    o_Piao_Out o = (o_Piao_Out)biz_Piao_Out.Query_oByID(p.关联票ID.ToString());
                    if (null == o)
                        return "没有查到要作废的入货单";
                    // Example: collected 1000, discount 0 and owed 0, with 修改金额 600 and 修改优惠额 0,
                    // become collected 400, discount 0 and owed 600.
                    o.收款额 = o.收款额 - p.修改金额;
                    o.优惠额 = o.优惠额 - p.修改优惠额;
                    o.欠款额 = o.欠款额 + (p.修改金额 + p.修改优惠额);
                    // A failed ticket save throws, so ticket saves made before it are rolled back
                    // as well.
                    if (true != biz_Piao_Out.Modify(o, null))
                    {
                        string msg = "修改入货单";
                        throw new System.Exception(msg);
                    }
                }

                //修改顾客
                string f = "收款:";
                // string.Concat joins the amount, a separator and the discount after 收款: to form
                // the customer update text.
                f += string.Concat(oRecord.金额, "' ,备注 = '", oRecord.优惠额);
                // Only this 付款方式 value adds a 收款手续费 part.
                if (oRecord.付款方式 == "银收款_银行手续费")
                    f = f + "' ,收款手续费 = '" + oRecord.金额;
                // The customer is keyed by the record's 单位ID. A false result undoes the ticket
                // changes above.
                if (false == biz_Customer.Update_顾客(f, oRecord.单位ID.ToString()))
                    throw new System.Exception("修改顾客预收款失败！");
                oRecord.已红冲 = 1;
                oRecord.作废人员 = global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (true != biz_YingSF_rec.Modify(oRecord, null))
                {
                    string message = "作废往来记录";
                    throw new System.Exception(message);
                }
                // The ledger is voided last, so if it fails, the record's 已红冲 flag and the
                // customer update are rolled back too.
                string sKill = Biz_Finance.Kill_FinanceRecord(int_收款记录ID, oRecord.金额);
                if (!sKill.Trim().Equals(""))
                    throw new Exception(sKill);
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion

        #region 单据作废 期初作废收款记录
        /// <summary>
        /// 作废收款记录_应收应付_期初
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_收款_期初(o_YingSF_rec oRecord)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The fragments follow the same layout as the supplier opening-balance form except
                // for fragment 8. The joined text goes to Update_顾客.
                string[] sqls = new string[12];
                sqls[0] = "update YingSF_rec set 已红冲 = 1 ,作废人员 = '";
                sqls[1] = oRecord.金额.ToString();
                sqls[2] = "' ,作废时间= '";
                sqls[3] = oRecord.优惠额.ToString();
                sqls[4] = "' ,付款金额 = '";
                sqls[5] = oRecord.金额.ToString();
                sqls[6] = "' ,备注 = '";
                sqls[7] = oRecord.优惠额.ToString();
                sqls[8] = " 作废 金额'.";
                sqls[9] = oRecord.金额.ToString();
                sqls[10] = "' ,备注 = '";
                sqls[11] = oRecord.优惠额.ToString();

                string sql = string.Concat(sqls);
                if (oRecord.付款方式 == "银收款_银行手续费")
                {
                    sql = sql + "' ,收款手续费 = '" + oRecord.金额;
                }
                if (false == biz_Customer.Update_顾客(sql, oRecord.单位ID.ToString()))
                {
                    return "顾客预收款修改失败！";
                }
                oRecord.已红冲 = 1;
                oRecord.作废人员 = global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (false == biz_YingSF_rec.Modify(oRecord, null))
                {
                    return "作废往来记录";
                }
                // As in the other forms, the ledger entry is matched by 付款记录ID and 金额 inside the
                // same transaction.
                string sKill = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (!sKill.Trim().Equals(""))
                {
                    throw new System.Exception(sKill);
                }
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion

        #region 单据作废 作废收款记录
        /// <summary>
        /// 作废收款记录_预收预付
        /// </summary>
        /// <param name="oRecord">记录</param>
        /// <returns></returns>
        public static string KillRecord_收款_预收预付(o_YingSF_rec oRecord)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // The customer's advance-receipt balance is checked only for a positive 金额, with
                // the customer ID and the full amount.
                if (oRecord.金额 > 0)
                {
                    //检测是否足够使用回冲
                    string msg;
                    msg = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(oRecord.单位ID.ToString(), oRecord.金额);
                    if (msg != "")
                        throw new System.Exception(msg);
                }
                // The update text is 预收款: followed by the amount, passed with the customer's 单位ID.
                string sUpdate = "预收款:" + oRecord.金额;
                if (false == biz_Customer.Update_顾客(sUpdate, oRecord.单位ID.ToString()))
                {
                    throw new System.Exception("顾客预收款修改失败！");
                }
                oRecord.已红冲 = 1;
                if (true != biz_YingSF_rec.Modify(oRecord, null))
                {
                    string message = "作废往来记录";
                    throw new System.Exception(message);
                }
                // A non-empty message from the ledger void throws, which rolls back the customer
                // update and the 已红冲 flag.
                string sKill = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (!sKill.Trim().Equals(""))
                {
                    throw new System.Exception(sKill);
                }
                //提交数据库事物
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception e)
            {
                // Any failure in the steps above ends here, and the method returns the exception's
                // message after the rollback.
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
        #endregion
    }
}
