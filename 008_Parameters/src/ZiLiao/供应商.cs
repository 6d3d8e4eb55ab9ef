/*
 * Adjusts supplier balances and imports supplier records. Each balance method first loads the
 * supplier with biz_Supplier.Query_oByID and stops if none is found. It then builds one SQL update
 * statement and passes it to biz_Supplier.Update_供应商, throwing if that reports failure. The check
 * method returns a message instead of throwing, where an empty string means the prepayment is
 * enough. The import runs every insert inside one transaction on base_db.dbFunction.
 */
using System;
using System.Collections.Generic;
using Frame.Database;
using Frame;


namespace Parameters.ZiLiao
{
    /// <summary>
    /// 供应商 的摘要说明
    /// </summary>
    public static class 供应商
    {

        /// <summary>
        /// 增加供应商欠款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="dec_欠款金额"></param>
        public static void save_增加欠款(string str_供应商ID, decimal dec_欠款金额)
        {
            o_Supplier os_Customer = biz_Supplier.Query_oByID(str_供应商ID);
            if (os_Customer == null)
                throw new Exception("keyID错误（无此供应商）,无法取到主键");

            // The amount is added as written, so a negative value lowers the debt: -50 produces
            // "期初欠款=期初欠款+-50". Single quotes in the ID are doubled so the ID stays inside the SQL
            // literal, and a null ID becomes an empty string.
            string sql_update_供应商等 = "update o_Supplier set 期初欠款=期初欠款+" + dec_欠款金额.ToString() +
                " where keyID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";

            if (biz_Supplier.Update_供应商(str_供应商ID, sql_update_供应商等) == false)
                throw new Exception("增加供应商欠款出错！");
        }


        /// <summary>
        /// 供应商 增加预付款
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="dec_预付款额"></param>
        public static void save_增加预付款(string str_供应商ID, decimal dec_预付款额)
        {
            o_Supplier os_Customer = biz_Supplier.Query_oByID(str_供应商ID);
            if (os_Customer == null)
                throw new Exception("keyID错误（无此供应商）,无法取到主键");

            // A negative amount draws down the prepayment, checked against the balance just
            // loaded: with a balance of 100, -150 gives -50 and is rejected, while -100 is allowed
            // and leaves 0.
            if (( dec_预付款额 +  os_Customer.预付款)  < 0 )
                throw new Exception("没有足够的预付款余额进行冲抵 ");

            string sql_update_供应商等 = "update o_Supplier set 预付款=预付款+" + dec_预付款额.ToString() +
                " where keyID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";

            if (biz_Supplier.Update_供应商(str_供应商ID, sql_update_供应商等) == false)
                throw new Exception("增加供应商预付款出错！");
        }

        public static void save_对期初欠款付款(string str_供应商ID, decimal dec_付款额, decimal dec_优惠额)
        {
            o_Supplier os_Customer = biz_Supplier.Query_oByID(str_供应商ID);
            if (os_Customer == null)
                throw new Exception("keyID错误（无此供应商）,无法取到主键");

            // One statement both subtracts the payment from the opening debt and adds the discount
            // to the cumulative opening discount.
            string sql_update_供应商等 = "update o_Supplier set 期初欠款=期初欠款-" + dec_付款额.ToString()
                 + ",期初累计优惠= 期初累计优惠+" + dec_优惠额.ToString() +
                 "  where keyID='" + (str_供应商ID ?? "").Replace("'", "''") + "'";

            if (biz_Supplier.Update_供应商(str_供应商ID, sql_update_供应商等) == false)
                throw new Exception("增加供应商预付款出错！");
        }

        /// <summary>
        /// 验证供应商预付款是否够使用
        /// </summary>
        /// <param name="str_供应商ID"></param>
        /// <param name="deci_使用金额"></param>
        /// <returns></returns>
        public static string Check_供应商预付款满足使用(string str_供应商ID, decimal deci_使用金额)
        {
            o_Supplier os_Customer = biz_Supplier.Query_oByID(str_供应商ID);
            if (os_Customer == null)
                return "keyID错误（无此供应商）,无法取到主键";

            // An amount equal to the balance passes: with a balance of 100, using 100 returns "".
            if (os_Customer.预付款 < deci_使用金额)
                return "供应商预付款不足！";

            return "";
        }

        /// <summary>
        /// 导入供应商信息
        /// </summary>
        /// <param name="os_Supplier"></param>
        /// <returns></returns>
        public static string Load_供应商信息(List<o_Supplier> os_Supplier,ref Frm_进度条 Frm_进度条)
        {

            // The transaction opens before the loop, so either all rows are committed or none are.
            base_db.dbFunction.BeginTransaction();
            try
            {
                int temp_索引 = 0;
                foreach (o_Supplier element in os_Supplier)
                {
                    temp_索引 += 1;
                    if (Frm_进度条 != null)
                    {
                        // AddValue receives the total and the 1-based position: the third of 10
                        // rows gives (10, 3).
                        Frm_进度条.AddValue(os_Supplier.Count, temp_索引);
                    }
                    //添加供应商
                    if (biz_Supplier.Add(element) == false)
                        throw new Exception("添加供应商出错！");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e)
            {
                // The first failure rolls back every earlier insert, and its message is returned
                // instead of rethrown.
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
    }
}
