/*
 * Static pass-through layer over db_Piao_In_Order that adds one guard: Add and Modify first call
 * Biz_Common.Check_Decimal类型值正确性 and return false without reaching the database when it rejects
 * the object. Each method builds its own db_Piao_In_Order, so calls share no state and need no
 * order. save forwards an order record together with a list of o_Soldalix_In_Order detail items in
 * one call. Reads cast the result to a DataSet, map it with os_Piao_In_Order.Mapping, and turn a
 * false mapping into null.
 */
using System.Data;
using System.Collections.Generic;
using Parameters;

namespace Parameters
{
    /// <summary>
    ///biz_Piao_In_Order 的摘要说明
    /// </summary>
    public class biz_Piao_In_Order
    {

        /// <summary>
        /// Holds no fields, so callers use the static methods directly.
        /// </summary>
        public biz_Piao_In_Order()
        {

        }

        #region 增加对象，修改对象，删除对象

        /// <summary> 
        ///  增加对象
        /// </summary> 
        public static bool Add(o_Piao_In_Order obj1)
        {
            // The check runs before the db object is created, so a rejected obj1 returns false
            // with no insert attempted, the same value a failed insert returns.
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            db_Piao_In_Order obj = new db_Piao_In_Order();
            return obj.Insert(obj1);
        }

        /// <summary> 
        ///  增加对象
        /// </summary> 
        public static bool Add(o_Piao_In_Order obj1, ref int autoID)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            db_Piao_In_Order obj = new db_Piao_In_Order();
            // autoID goes to Insert by ref, so any value Insert assigns reaches the caller, and it
            // is left untouched when the check fails.
            return obj.Insert(obj1, ref autoID);
        }

        /// <summary> 
        /// 修改表
        /// </summary> 
        public static bool Modify(o_Piao_In_Order obj1)
        {
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            db_Piao_In_Order obj = new db_Piao_In_Order();
            return obj.Update(obj1);
        }

        /// <summary> 
        ///  修改表对象的部分字段
        /// </summary> 
        public static bool Modify(o_Piao_In_Order obj1, string fieldList)
        {
            // The check receives obj1 alone, not fieldList, so it cannot limit itself to the
            // columns being updated.
            if (Biz_Common.Check_Decimal类型值正确性(obj1) == false) return false;
            db_Piao_In_Order obj = new db_Piao_In_Order();
            return obj.Update(obj1, fieldList);
        }


        /// <summary> 
        ///  订单票及其明细保存
        /// </summary> 
        public static bool save(o_Piao_In_Order piao, List<o_Soldalix_In_Order> list)
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            
            // The header and detail list are passed together to db_Piao_In_Order.save, and unlike
            // Add and Modify, no decimal check runs here first.
            return obj.save(piao,list);

        }
  
        /// <summary> 
        ///  根据str_订单票ID进行删除
        /// </summary> 
        public static bool Delete(string str_订单票ID)
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            return obj.Delete(str_订单票ID);
        }
   
        #endregion

        #region 查询所有对象

        /// <summary> 
        /// 获取所有Piao_In_Order对象
        /// </summary> 
        public static os_Piao_In_Order QueryAll()
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            DataSet ds = (DataSet)obj.SelectAll();
            os_Piao_In_Order objs = new os_Piao_In_Order();
            if (objs.Mapping(ds) == true)
                return objs;
            else return null;
        }

        #endregion

        #region 根据条件查询单个对象

        /// <summary> 
        ///  根据str_订单票ID进行查询
        /// </summary> 
        public static o_Piao_In_Order Query_oByID(string str_订单票ID)
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            DataSet ds = (DataSet)obj.SelectByID(str_订单票ID);
            os_Piao_In_Order objs = new os_Piao_In_Order();
            // A true from Mapping returns only element 0, and extra rows from SelectByID are
            // ignored.
            if (objs.Mapping(ds) == true)
                return objs.objs[0];
            else return null;
        }

        /// <summary> 
        ///  根据条件查询单个对象
        /// </summary> 
        public static o_Piao_In_Order Query_oByCond(string cond)
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            DataSet ds = (DataSet)obj.SelectByCond(cond);
            os_Piao_In_Order objs = new os_Piao_In_Order();
            if (objs.Mapping(ds) == true)
                return objs.objs[0];
            else return null;
        }

        #endregion

        #region 根据条件查询对象列表
        /// <summary> 
        /// 根据条件查询Piao_In_Order
        /// </summary> 
        public static os_Piao_In_Order Query_osByCond(string cond)
        {
            db_Piao_In_Order obj = new db_Piao_In_Order();
            // cond goes to SelectByCond unchanged; the same call backs Query_oByCond, which keeps
            // only the first result.
            DataSet ds = (DataSet)obj.SelectByCond(cond);
            os_Piao_In_Order objs = new os_Piao_In_Order();
            if (objs.Mapping(ds) == true)
                return objs;
            else return null;
        }

        #endregion
    }
}
