/*
 * Wraps db_Soldalix_Out_Order in static methods, so callers never create the data class
 * themselves. Each method makes a fresh db_Soldalix_Out_Order, passes its arguments through, and
 * either returns the result or maps the returned DataSet into an os_Soldalix_Out_Order. Add and
 * Modify first give the object to Biz_Common.Check_Decimal类型值正确性 and return false, without
 * touching the data class, when that check fails. No state is kept between calls, so the methods
 * can be called in any order.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
    public class biz_Soldalix_Out_Order
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Soldalix_Out_Order obj1)
        {

            // The check comes before the data object is created, so a failed check returns false
            // and no insert is attempted.
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                var e = new db_Soldalix_Out_Order();
                return e.Insert(obj1);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 新增时带回主键的方法
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {
                var e = new db_Soldalix_Out_Order();
                // autoID is passed by reference so the key set by Insert reaches the caller; when
                // the check fails, this method leaves it unchanged.
                return e.Insert(obj1, ref autoID);
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Soldalix_Out_Order obj1)
        {

            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {

                var e = new db_Soldalix_Out_Order(); return e.Update(obj1);

            }
            else
            {
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Soldalix_Out_Order obj1,string fieldList)
        {
            // Runs the same check as the full Modify, then passes fieldList to Update unchanged.
            if (Biz_Common.Check_Decimal类型值正确性(obj1))
            {

                var e = new db_Soldalix_Out_Order(); return e.Update(obj1, fieldList);

            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetPiaoIDsByCond(string GoodNameOrShuRuMa,string Type)
        {
    
                string str_pianID = "null";
                DataSet ds = new db_Soldalix_Out_Order().GetPiaoIDs(GoodNameOrShuRuMa,Type);
                // When GetPiaoIDs returns null the loop is skipped and the result is
                // 'null','null'. Only the first table of the DataSet is read.
                if (ds != null) {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Single quotes inside each Piao_ID are doubled so that the value stays
                        // within its own quoted item.
                        str_pianID += "','" + ds.Tables[0].Rows[i]["Piao_ID"].ToString().Replace("'", "''");
                    }
                }
                str_pianID += "','null'";
                str_pianID = "'" + str_pianID;

                return str_pianID;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet Query_重复商品(int int_销售订单ID)
        {

            // Passes the id straight through and returns the DataSet without mapping it.
            return new db_Soldalix_Out_Order().Query_重复商品(int_销售订单ID);

        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public biz_Soldalix_Out_Order()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Delete(string str_订单帐ID)
        {
            // Unlike Add and Modify, Delete runs no check before calling the data class.
            var e = new db_Soldalix_Out_Order(); return e.Delete(str_订单帐ID);
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static os_Soldalix_Out_Order QueryAll()
        {
            var e = new db_Soldalix_Out_Order();
            var o = (DataSet)e.SelectAll();

            os_Soldalix_Out_Order p= new os_Soldalix_Out_Order(); 
            // Returns null, not an empty collection, when Mapping reports failure.
            if (p.Mapping(o))
            {
                return p;
            }
            return null;

        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_Soldalix_Out_Order Query_oByID(string str_订单帐ID)
        {
            var e = new db_Soldalix_Out_Order();

            var o = (DataSet)e.SelectByID(str_订单帐ID);

            os_Soldalix_Out_Order p= new os_Soldalix_Out_Order(); 
            bool f = p.Mapping(o);
            // Only objs[0] is returned, even if the mapping produced more objects.
            if (f)
            { return p.objs[0]; }
            return null;

        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_Soldalix_Out_Order Query_oByCond(string cond)
        {
        
            var e = new db_Soldalix_Out_Order();
            // Goes through the same SelectByCond and Mapping steps as Query_osByCond, but returns
            // just the first object instead of the whole collection.
            var o = (DataSet)e.SelectByCond(cond);
            os_Soldalix_Out_Order p = new os_Soldalix_Out_Order();
            bool f = p.Mapping(o);
            if (f)
            {
                return p.objs[0];
            }
            return null;

        }
        /// <summary>
        /// 根据condition条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static os_Soldalix_Out_Order Query_osByCond(string cond)
        {
            var e = new db_Soldalix_Out_Order();
            var o = (DataSet)e.SelectByCond(cond);
            os_Soldalix_Out_Order p = new os_Soldalix_Out_Order();
            // Returns the whole mapped collection, or null when Mapping returns false.
            bool f = p.Mapping(o);
            if (f)
            {
                return p;
            }
            return null;
        }
    }
}
