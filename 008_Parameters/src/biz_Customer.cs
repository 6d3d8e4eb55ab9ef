/*
 * Static business layer for customers: each method builds a fresh db_Customer and passes its
 * arguments through, so calls share no state. The query methods wrap the returned DataSet in an
 * os_Customer through Mapping and return the set, its first object, or null when Mapping reports
 * false. UpdateDataTo26 loads customers, sums each one's sales and writes back two recomputed
 * fields.
 */
using System;
using System.Data;

using Frame;
using Frame.Database;
using Parameters;

namespace Parameters
{
    public class biz_Customer
    {
        /// <summary>
        /// The customer that update默认顾客ByID marks as the default (是否默认顾客 = 1).
        /// </summary>
        public static o_Customer GetDefaultCustomer()
        {
            db_Customer dbc = new db_Customer();
            // Only the first mapped row is returned, so if several customers carry the flag, the
            // first one in the result is used.
            return biz_Customer.Query_oByCond("是否默认顾客 = 1");
        }
        public static bool QueryCustomer_Used(string sCustomerID)
        {
            db_Customer dbc = new db_Customer();
            return dbc.QueryCustomer_Used(sCustomerID);
        }
        /// <summary>
        /// 默认顾客表中的最后一个章 自动录入了 这就为【默认顾客】表
        /// </summary>
        public static bool update默认顾客ByID(o_Customer oc)
        {
            db_Customer dbc = new db_Customer();
            return dbc.update默认顾客ByID(oc);
        }
    

        /// <summary>
        /// 修改顾客的指定字段
        /// </summary>
        /// <param name="Cond_修改值">备注=121121,总金额=20</param>
        /// <param name="str_顾客ID">顾客ID=1</param>
        public static bool Update_顾客(string Cond_修改值, string str_顾客ID)
        {
            db_Customer dbc = new db_Customer();
            return dbc.Update_顾客(Cond_修改值, str_顾客ID);
        }

        /// <summary>
        /// Recomputes 累计消费金额 and 累计积分 per customer. It returns an empty string on success or when
        /// nothing loads, and otherwise a message text, so callers must check the string.
        /// </summary>
        public static string UpdateDataTo26()
        {
            os_Customer doc = null;

            doc = biz_Customer.Query_osByCond("");
            // A null here means mapping reported false, and the method then returns an empty
            // string just as on success.
            if (doc == null)
                return "";

            // Rate converts spending to points and comes from the global settings, defaulting to
            // 10. Zero or negative values are rejected before the division below.
            int Rate = (int)Frame.IniSetting.LoadGlobalSet("UpdateDataTo26", "IsCanModify小数转整数主要是指積分", 10m);
            if (Rate <=0 )
                return "零是倍率值。";
            try
            {
                foreach (o_Customer o in doc.objs)
                {
                    string _tip = "用户名【" + o.顾客名称 +"】。Id【"+ o.顾客ID.ToString()+"】,";
                    // Only sales whose 银行 text lacks 保留 and whose 类型 is 0 or 5 count toward the
                    // total.
                    string _sql = "select sum(总金额)  from  [商品销售] where 银行 not like '%保留%' and (类型=0 or 类型=5) and 顾客ID=" + o.顾客ID.ToString();
                    decimal price =  Frame.Database.base_db.dbFunction.GetDecimalValue(_sql);
                    o.累计消费金额 = price;
                    decimal JiFen = 0;
                    // Example: sales summing to 250 with Rate 10 give 25 points. Decimal division
                    // keeps fractions, so 255 gives 25.5.
                    JiFen = price / (decimal)Rate;
                    o.累计积分= JiFen;
                    // Only the two recomputed columns are written. A failed write throws with the
                    // customer's name and ID, and the catch returns that text. Customers written
                    // in earlier iterations keep their new values.
                    if (!biz_Customer.Modify(o, "累计消费金额,累计积分"))
                        throw new Exception(_tip);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }

        public biz_Customer()
        {
        }
        /// <summary>
        /// 把新添加一个客户
        /// </summary>
        public static bool Add(o_Customer obj1)
        {
            db_Customer dbIPType = new db_Customer();
            return dbIPType.Insert(obj1);
        }
        /// <summary>
        /// 把新添加一个客户
        /// </summary>
        public static bool Add(o_Customer obj1, ref int autoID)
        {
            db_Customer dbIPType = new db_Customer();
            return dbIPType.Insert(obj1, ref autoID);
        }
        /// <summary>
        /// 修改一个客户。
        /// </summary>
        public static bool Modify(o_Customer obj1)
        {
            db_Customer dbIPType = new db_Customer();
            return dbIPType.Update(obj1);
        }
        /// <summary>
        /// 修改一个客户。
        /// </summary>
        /// <param name="fieldList">要修改的字段</param>
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            db_Customer dbIPType = new db_Customer();
            return dbIPType.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除顾客数据，顾客报表临时数据
        /// </summary>
        /// <param name="str_顾客ID">顾客ID</param>
        public static bool Delete(string str_顾客ID)
        {
            db_Customer dbc = new db_Customer();
            return dbc.Delete(str_顾客ID);
        }

        /// <summary>
        /// 查询所有客户
        /// </summary>
        public static os_Customer QueryAll()
        {
            db_Customer dbIPType = null;
            DataSet ds = null;
            os_Customer os = null;
            dbIPType = new db_Customer();
            ds=(DataSet)dbIPType.SelectAll();
            os = new os_Customer();
            if (os.Mapping(ds) == false)
                return null;
            return os;
        }

        public static o_Customer Query_oByID(string str_顾客ID)
        {
            db_Customer dbc = null;
            DataSet ds = null;
            os_Customer os = null;
            dbc = new db_Customer();
            ds = dbc.SelectByID(str_顾客ID);
            os = new os_Customer();
            if (os.Mapping(ds) == false)
                return null;
            // Like Query_oByCond, this returns only the first mapped row.
            return os.objs[0];
        }

        public static o_Customer Query_oByCond(string cond)
        {
            db_Customer dbc = null;
            DataSet ds = null;
            os_Customer os = null;
            dbc = new db_Customer();
            ds = dbc.SelectByCond(cond);
            os = new os_Customer();
            if (os.Mapping(ds) == false)
                return null;
            return os.objs[0];
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer dbc = null;
            DataSet ds = null;
            os_Customer os = null;
            dbc = new db_Customer();
            ds = dbc.SelectByCond(cond);
            os = new os_Customer();
            if (os.Mapping(ds) == false)
                return null;
            return os;
        }
    }
}
