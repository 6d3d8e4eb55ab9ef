/*
 * Static entry points for o_Piao_Out_Order records, with the same shape as the ticket-level biz
 * class. Each method builds its own db_Piao_Out_Order, so calls are independent and may come in
 * any order. Inserts and updates are gated by Biz_Common.Check_Decimal类型值正确性 and return false
 * early on failure. Deletes go straight to the data layer. Every read turns a DataSet into an
 * os_Piao_Out_Order with Mapping, and a false from Mapping always becomes null for the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
#pragma warning disable
namespace Parameters
{
    public class biz_Piao_Out_Order
    {
         /// <summary>
         /// NoInlining keeps this method as a distinct frame when JIT-compiled, and the same
         /// attribute is on every member of the class.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Piao_Out_Order obj1)
        {
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            return o.Insert(obj1);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Piao_Out_Order obj1, ref Int32 autoID)
        {
            // On a failed check the method returns before Insert runs, so autoID keeps the value
            // the caller passed in. On success it holds whatever Insert assigned.
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            Boolean ret = o.Insert(obj1, ref autoID);

            return ret;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Piao_Out_Order obj1)
        {
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            return o.Update(obj1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Piao_Out_Order obj1, string fieldList)
        {
            // The check covers the whole obj1 even though only the columns in fieldList are handed
            // on to Update.
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            return o.Update(obj1, fieldList);
        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public biz_Piao_Out_Order()
        {
           // Creates a Frame.MTN.MTN_BLL from two fixed strings plus this instance. The static
           // members work without ever constructing the class.
           Frame.MTN.MTN_BLL mtn= new Frame.MTN.MTN_BLL("cls_12306_BLL", "biz_Piao_Out_Order", this);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Delete(String str_订单票ID)
        {
            // No check runs here, and str_订单票ID reaches Delete exactly as given, with its boolean
            // returned unchanged.
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            return o.Delete(str_订单票ID);
        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static os_Piao_Out_Order QueryAll()
        {
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            // The cast to DataSet throws if SelectAll yields any other type, instead of falling
            // through to the null branch.
            DataSet ds = (DataSet)o.SelectAll();
            os_Piao_Out_Order obj1 = new os_Piao_Out_Order();
            Boolean result = obj1.Mapping(ds);

            // Returning null instead of an empty collection means callers must test the result
            // before iterating it.
            if (result)
            {
                return obj1;
            }
            else
            {
                return null;
            }

        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_Piao_Out_Order Query_oByID(String str_订单票ID)
        {
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            DataSet ds = (DataSet)o.SelectByID(str_订单票ID);
            os_Piao_Out_Order obj1 = new os_Piao_Out_Order();
            Boolean result = obj1.Mapping(ds);
            if (result)
            {
                // Returns just the first mapped entry, relying on a successful Mapping to have
                // filled objs with at least one element.
                return obj1.objs[0];
            }
            else
            {
                return null;
            }

        }

        //根据条件查询
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_Piao_Out_Order Query_oByCond(String cond)
        {
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            // The condition string is forwarded untouched. Even if several records match, only
            // objs[0] reaches the caller.
            DataSet ds = (DataSet)o.SelectByCond(cond);
            os_Piao_Out_Order obj1 = new os_Piao_Out_Order();
            Boolean result = obj1.Mapping(ds);
            if (result)
            {
                return obj1.objs[0];
            }
            else
            {
                return null;
            }

        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static os_Piao_Out_Order Query_osByCond(String cond)
        {
            db_Piao_Out_Order o = new db_Piao_Out_Order();
            // Uses the same query as Query_oByCond, but the caller gets the full os_Piao_Out with
            // every mapped object instead of only the first.
            DataSet ds = (DataSet)o.SelectByCond(cond);
            os_Piao_Out_Order obj1 = new os_Piao_Out_Order();
            Boolean result = obj1.Mapping(ds);

            if (result)
            {
                return obj1;
            }
            else
            {
                return null;
            }

        }

    }







}
