/*
 * Static entry points for o_Piao_Out records. Each call creates a fresh db_Piao_Out, passes the
 * work to it and returns its result, so no state is shared between calls. Add and Modify first
 * pass the object to Biz_Common.Check_Decimal类型值正确性 and return false without touching db_Piao_Out
 * when that check fails. Delete skips the check. Reads get a DataSet from db_Piao_Out, map it into
 * an os_Piao_Out through Mapping, and return null whenever Mapping reports false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
#pragma warning disable
namespace Parameters
{
    public class biz_Piao_Out
    {
         /// <summary>
         /// Every method here carries NoInlining, so the JIT keeps each as its own call frame
         /// instead of folding it into callers.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Piao_Out obj1)
        {
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out o = new db_Piao_Out();
            return o.Insert(obj1);

        }

        /// <summary>
        /// Follows the same check-then-insert path as the plain Add. autoID goes by ref into
        /// Insert, so the caller sees whatever Insert writes back, and keeps its old value when the
        /// check returns false early.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Add(o_Piao_Out obj1, ref Int32 autoID)
        {
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out o = new db_Piao_Out();
            Boolean ret = o.Insert(obj1, ref autoID);

            return ret;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Piao_Out obj1)
        {
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out o = new db_Piao_Out();
            return o.Update(obj1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            // The check still receives the whole obj1, not only the fields named in fieldList,
            // which goes to Update unchanged.
            if (!Biz_Common.Check_Decimal类型值正确性(obj1) )
                return false;
            db_Piao_Out o = new db_Piao_Out();
            return o.Update(obj1, fieldList);
        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public biz_Piao_Out()
        {
           // Builds a Frame.MTN.MTN_BLL from two fixed strings and this instance. The static
           // methods never create an instance, so they do not depend on this step.
           Frame.MTN.MTN_BLL mtn= new Frame.MTN.MTN_BLL("cls_12306_BLL", "biz_Piao_Out", this);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Delete(String str_销售票ID)
        {
            // Unlike Add and Modify, no value check runs before the delete, and the ID string is
            // handed straight to Delete.
            db_Piao_Out o = new db_Piao_Out();
            return o.Delete(str_销售票ID);
        }

         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static os_Piao_Out QueryAll()
        {
            db_Piao_Out o = new db_Piao_Out();
            // SelectAll's result is cast to DataSet, and the cast throws if the returned object is
            // of another type.
            DataSet ds = (DataSet)o.SelectAll();
            os_Piao_Out obj1 = new os_Piao_Out();
            Boolean result = obj1.Mapping(ds);

            // A false from Mapping turns into null, so callers must test for null before using the
            // collection.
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
        public static o_Piao_Out Query_oByID(String str_销售票ID)
        {
            db_Piao_Out o = new db_Piao_Out();
            DataSet ds = (DataSet)o.SelectByID(str_销售票ID);
            os_Piao_Out obj1 = new os_Piao_Out();
            Boolean result = obj1.Mapping(ds);
            if (result)
            {
                // Only the first mapped entry is returned. objs[0] is read on the basis that a
                // successful Mapping left at least one entry.
                return obj1.objs[0];
            }
            else
            {
                return null;
            }

        }

        //根据条件查询
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static o_Piao_Out Query_oByCond(String cond)
        {
            db_Piao_Out o = new db_Piao_Out();
            // cond is passed as-is to SelectByCond, and the outcome is reduced to objs[0], so
            // further matches are dropped.
            DataSet ds = (DataSet)o.SelectByCond(cond);
            os_Piao_Out obj1 = new os_Piao_Out();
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
        public static os_Piao_Out Query_osByCond(String cond)
        {
            db_Piao_Out o = new db_Piao_Out();
            // Takes the same query path as Query_oByCond but returns the whole os_Piao_Out,
            // keeping every mapped object rather than just the first.
            DataSet ds = (DataSet)o.SelectByCond(cond);
            os_Piao_Out obj1 = new os_Piao_Out();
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
