/*
 * Static business-layer wrappers over db_Soldalix_Out for one sales table. Deletes pass straight
 * through; adds and modifies first run Biz_Common's decimal check and return false without
 * reaching the database if it fails. Queries map the returned DataSet through
 * os_Soldalix_Out.Mapping and yield null whenever mapping reports false. Each call builds its own
 * db_Soldalix_Out, so calls share no state and need no order. GetPiaoIDsByCond turns a lookup
 * result into a quoted list of PiaoID literals.
 */
using System;
using System.Data;
///<summary>
///功能：Biz_Soldalix_Out的摘要说明
///</summary>
namespace Parameters
{
    public class biz_Soldalix_Out
    {
        public biz_Soldalix_Out()
        {
        }

        ///<summary>
        ///修改功能 向tb_Soldalix_Out中删除一条销售信息
        ///<param name=str_销售帐ID></param>
        ///</summary>
        public static bool Delete(string str_销售帐ID)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            return db.Delete(str_销售帐ID);
        }

        ///<summary>
        ///查询功能
        ///查询所有信息，
        ///<returns></returns>
        ///</summary>
        public static os_Soldalix_Out QueryAll()
        {
            db_Soldalix_Out db0 = new db_Soldalix_Out();
            // The explicit cast throws InvalidCastException if SelectAll returns anything other
            // than a DataSet.
            DataSet ds0 = (DataSet)db0.SelectAll();
            os_Soldalix_Out os0 = new os_Soldalix_Out();
            if (os0.Mapping(ds0))
            {
                return os0;
            }
            return null;
        }

        ///<summary>
        ///查询功能
        ///按照主键查询信息，返回一个o，如果未找到，返回null
        ///<param name=str_销售帐ID></param>
        ///</summary>
        public static o_Soldalix_Out Query_oByID(string str_销售帐ID)
        {
            db_Soldalix_Out db0 = new db_Soldalix_Out();
            DataSet ds0 = (DataSet)db0.SelectByID(str_销售帐ID);
            os_Soldalix_Out os0 = new os_Soldalix_Out();
            if (os0.Mapping(ds0))
            {
                // Takes the first mapped object, so a true result from Mapping must leave at least
                // one item in objs.
                return os0.objs[0];
            }
            return null;
        }

        ///<summary>
        /// 查询功能
        /// 按照查询条件cond，返回一个o对象（第一个），如果未找到，返回null
        /// <param name="cond">查询条件</param>
        /// <returns>o_Soldalix_Out</returns>
        ///</summary>
        public static o_Soldalix_Out Query_oByCond(string cond)
        {
            db_Soldalix_Out db0 = new db_Soldalix_Out();
            DataSet ds0 = (DataSet)db0.SelectByCond(cond);
            os_Soldalix_Out os0 = new os_Soldalix_Out();
            if (os0.Mapping(ds0))
            {
                // When cond matches several rows, only the first mapped object is returned and the
                // rest are dropped.
                return os0.objs[0];
            }
            return null;
        }

        ///<summary>
        /// 查询功能
        /// 按照查询条件cond，返回os对象，如果未找到，返回null
        /// <param name="cond">查询条件</param>
        /// <returns>os_Soldalix_Out</returns>
        ///</summary>
        public static os_Soldalix_Out Query_osByCond(string cond)
        {
            db_Soldalix_Out db0 = new db_Soldalix_Out();
            DataSet ds0 = (DataSet)db0.SelectByCond(cond);
            os_Soldalix_Out os0 = new os_Soldalix_Out();
            if (os0.Mapping(ds0))
            {
                return os0;
            }
            return null;
        }

        ///<summary>
        ///修改功能 向tb_Soldalix_Out中添加一条销售信息
        ///<param name=obj1></param>
        ///</summary>
        public static bool Add(o_Soldalix_Out obj1)
        {
            // Validation gate shared by both Add overloads and both Modify overloads; a false
            // result stops the write and is returned as-is.
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
            {
                return false;
            }
            db_Soldalix_Out db_1 = new db_Soldalix_Out();
            return db_1.Insert(obj1);
        }

        ///<summary>
        /// 与Add（）方法相同，只是会返回自增ID
        ///</summary>
        public static bool Add(o_Soldalix_Out obj1, ref int autoID)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
            {
                return false;
            }
            db_Soldalix_Out db_1 = new db_Soldalix_Out();
            // autoID is passed by ref so Insert can write the new identity back to the caller;
            // when the check fails, this method leaves autoID unchanged.
            return db_1.Insert(obj1, ref autoID);
        }

        ///<summary>
        ///修改功能 修改tb_Soldalix_Out中的一条销售信息
        ///<param name=obj1></param>
        ///</summary>
        public static bool Modify(o_Soldalix_Out obj1)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
            {
                return false;
            }
            db_Soldalix_Out db_1 = new db_Soldalix_Out();
            return db_1.Update(obj1);
        }

        ///<summary>
        ///修改功能 修改tb_Soldalix_Out中的一条销售信息
        ///<param name=obj1></param>
        ///<param name=fieldList 字段列表，多个字段之间用逗号分隔></param>
        ///</summary>
        public static bool Modify(o_Soldalix_Out obj1, string fieldList)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false)
            {
                return false;
            }
            db_Soldalix_Out db_1 = new db_Soldalix_Out();
            // fieldList is handed to Update unchanged, as field names separated by commas.
            return db_1.Update(obj1, fieldList);
        }

        ///<summary>
        ///修改功能 向tb_Soldalix_Out中删除一条销售信息
        ///<param name=str_销售票ID></param>
        ///</summary>
        public static bool DeleteByPiao(string str_销售票ID)
        {
            db_Soldalix_Out db = new db_Soldalix_Out();
            // Same pass-through as Delete, but keyed by 销售票ID rather than 销售帐ID.
            return db.DeleteByPiao(str_销售票ID);
        }
        /// <summary>
        /// 根据商品名称或输入码查询出所在表的PiaoID值
        /// </summary>
        /// <param name="GoodNameOrShuRuMa">商品名或输入码</param>
        /// <param name="Type">表名</param>
        /// <returns>返回piaoID</returns>
        public static string GetPiaoIDsByCond(string GoodNameOrShuRuMa, string Type)
        {
            string PiaoIDs = "";
            DataSet ds = new db_Soldalix_Out().GetPiaoIDs(GoodNameOrShuRuMa, Type);
            // If ds is null, the loop is skipped and the method returns N''.
            if (ds != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Embedded quotes are doubled and each value is prefixed with ',N'. For
                    // example, rows A and B'C give ',N'A',N'B''C after the loop.
                    PiaoIDs = PiaoIDs + "',N'" + ds.Tables[0].Rows[i]["PiaoID"].ToString().Replace("'", "''");
                }
            }
            PiaoIDs = PiaoIDs + "'";
            // Closing and opening quotes wrap the list, so the example becomes N'',N'A',N'B''C'.
            // The list always begins with an empty N'' literal, even when there are no rows.
            PiaoIDs = "N'" + PiaoIDs;
            return PiaoIDs;
        }

    }
}
