/*
 * Static business-layer wrappers around db_Soldalix_In_Order that check decimal-typed values
 * through Biz_Common before inserts and updates, and otherwise pass calls to a newly created data
 * object. Query methods take the DataSet returned by the data layer and map it into an
 * os_Soldalix_In_Order list through its Mapping method. If mapping fails, they return null. The
 * class keeps no state between calls, so the methods can be called in any order.
 */
using System;
using System.Data;

namespace Parameters
{
    public class biz_Soldalix_In_Order
    {
        /// <summary>
        /// 添加一数据行
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <returns>真false)</returns>
        public static bool Add(o_Soldalix_In_Order obj1)
        {
            // The decimal check runs before the database is touched. If it fails, false comes back
            // without an insert, so callers cannot tell a rejected value from a failed insert.
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
                return dbobj1.Insert(obj1);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 添加一数据行并获得自动编号字段ID
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <param name="autoID">返回自动编号字段值</param>
        /// <returns>真false)</returns>
        public static bool Add(o_Soldalix_In_Order obj1, ref int autoID)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
                // autoID is passed by ref so the data layer can write the generated auto-number
                // back into it. When validation fails, it keeps whatever value the caller
                // supplied.
                return dbobj1.Insert(obj1, ref autoID);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改一数据行
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <returns>真false)</returns>
        public static bool Modify(o_Soldalix_In_Order obj1)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
                // This overload updates the whole row from obj1. The overload below limits the
                // update to named fields.
                return dbobj1.Update(obj1);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改数据行指定字段值 
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <param name="obj1">对象</param>
        /// <param name="fieldList">要修改的字段名表</param>
        /// <returns>真false)</returns>
        public static bool Modify(o_Soldalix_In_Order obj1, string fieldList)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
                // fieldList is handed to the data layer unchanged, so its format is whatever
                // Update expects.
                return dbobj1.Update(obj1, fieldList);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 根据商品名称或输入码及类型得到所有订单帐ID
        /// </summary>
        /// <param name="GoodNameOrShuRuMa">商品名称或输入码</param>
        /// <param name="Type">类型</param>
        /// <returns>订单帐ID串</returns>
        public static string GetAllPiaoIDByCond(string GoodNameOrShuRuMa, string Type)
        {
            string strMaxID = "";
            DataSet dSetPiao = new db_Soldalix_In_Order().GetPiaoIDs(GoodNameOrShuRuMa, Type);
            // A null DataSet skips the loop and still produces the trailing sentinel below.
            if (dSetPiao != null)
            {
                int i = 0;              
                while (i < dSetPiao.Tables[0].Rows.Count)
                {
                    // Each ID gets only an opening "[" with no closing bracket. For example, IDs 5
                    // and 9 build "[5[9", and the step below turns this into "[5[9[-1]".
                    strMaxID = strMaxID + "[" + dSetPiao.Tables[0].Rows[i]["订单帐ID"].ToString();
                    i++;
                }
            }
            // "[-1]" is appended in every case, so the result is never empty. With a null DataSet
            // or zero rows, the result is just "[-1]".
            strMaxID = strMaxID + "[-1]";
            strMaxID = "" + strMaxID;
            // The built ID string is also written to standard output before it is returned.
            Console.WriteLine(strMaxID);
           
            return strMaxID;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_Soldalix_In_Order()
        {
        }

        /// <summary>
        /// 删除一数据行
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <param name="str_订单帐ID">编码</param>
        /// <returns>真(false)</returns>
        public static bool Delete(string str_订单帐ID)
        {
            db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
            // Unlike Add and Modify, Delete runs no validation and passes the key straight to the
            // data layer.
            return dbobj1.Delete(str_订单帐ID);
        }

        /// <summary>
        /// 查询所有的数据并返回对象
        /// 供载体层biz_xxxx.cs使用
        /// </summary>
        /// <returns>对象轻量级列表</returns>
        public static os_Soldalix_In_Order QueryAll()
        {
            db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();           
            DataSet dSet1 = dbobj1.SelectAll();
            os_Soldalix_In_Order os_a1 = new os_Soldalix_In_Order();
            // Mapping fills os_a1 from the DataSet. A false result makes this method return null,
            // so callers must check for null.
            bool blnMapping = os_a1.Mapping(dSet1);
            if (!blnMapping)
                return null;
            return os_a1;
        }

        /// <summary>
        /// 根据主键获取一个对象
        /// </summary>
        /// <param name="str_订单帐ID">编码</param>
        /// <returns>一个对象</returns>
        public static o_Soldalix_In_Order Query_oByID(string str_订单帐ID)
        {
            db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
            DataSet dSet1 = dbobj1.SelectByID(str_订单帐ID);
            os_Soldalix_In_Order os_a1 = new os_Soldalix_In_Order();
            bool blnMapping = os_a1.Mapping(dSet1);
            if (!blnMapping)
                return null;
            // Only the first mapped object is returned, and it is looked up by primary key.
            return os_a1.objs[0];
        }
        /// <summary>
        /// 根据查询条件返回对象
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>对象</returns>
        public static o_Soldalix_In_Order Query_oByCond(string cond)
        {
            db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
            DataSet dSet1 = dbobj1.SelectByCond(cond);
            os_Soldalix_In_Order os_a1 = new os_Soldalix_In_Order();
            bool blnMapping = os_a1.Mapping(dSet1);
            if (!blnMapping)
                return null;
            // If the condition matches several rows, only the first mapped object is returned and
            // the rest are discarded. Query_osByCond keeps them all.
            return os_a1.objs[0];
        }

        /// <summary>
        /// 根据查询条件返回对象列表
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>对象列表</returns>
        public static os_Soldalix_In_Order Query_osByCond(string cond)
        {
            db_Soldalix_In_Order dbobj1 = new db_Soldalix_In_Order();
            // This runs the same query as Query_oByCond but returns the whole mapped list instead
            // of its first element.
            DataSet dSet1 = dbobj1.SelectByCond(cond);
            os_Soldalix_In_Order os_a1 = new os_Soldalix_In_Order();
            bool blnMapping = os_a1.Mapping(dSet1);
            if (!blnMapping)
                return null;
            return os_a1;
        }
    }
}
