/*
 * Customer helpers that report results as strings: an empty string means success, and any other
 * value is the message to show. One helper checks whether a customer's prepaid balance covers an
 * amount. The other inserts a list of customers inside a single database transaction and can
 * report progress while it runs.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.Database;

namespace Parameters.ZiLiao
{
    public static class 顾客
    {
        public static string Check_顾客预收款满足使用(string str_顾客ID, decimal deci_使用金额)
        {
            o_Customer o_custom = biz_Customer.Query_oByID(str_顾客ID);
            if (o_custom != null)
            {
                // The check is strictly less-than, so a balance that equals the amount passes: a
                // balance of 100 and a use of 100 return an empty string, while a use of 100.01
                // fails.
                if (o_custom.预收款 < deci_使用金额)
                {
                    return "顾客预收款不足扣减";
                }
            }
            else
            {
                return "数据库未查询到顾客信息";
            }
            return "";
        }

        /// <summary>
        /// 载入顾客信息
        /// </summary>
        public static string Load_顾客信息(List<o_Customer> os_Customer, ref Frm_进度条 Frm_进度条)
        {
            // Every insert below shares this transaction, so one failing Add rolls back all the
            // customers already inserted, not just the failing one.
            base_db.dbFunction.BeginTransaction();
            try
            {
                int i = 0;
                foreach (o_Customer o in os_Customer)
                {
                    i++;
                    if (Frm_进度条 != null)
                    {
                        // Passes the total and the 1-based count, so the last item reports Count
                        // of Count.
                        Frm_进度条.AddValue(os_Customer.Count, i);
                    }
                    if (!biz_Customer.Add(o))
                    {
                        throw new Exception("初始化插入失败");
                    }
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
    }
}
