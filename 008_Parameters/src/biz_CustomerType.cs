/*
 * Static pass-throughs between callers and db_CustomerType for customer-type records; every method
 * builds its own db_CustomerType, so no state is shared between calls. Write methods return the
 * data layer's bool unchanged, while reads feed the data layer's result into a new os_CustomerType
 * through Mapping and return null whenever Mapping reports false.
 */
using Microsoft.Win32;


namespace Parameters
{
    /// <summary>
    /// biz_CustomerType 的摘要说明

    /// </summary>
    public class biz_CustomerType
    {
        /// <summary>
        /// Public constructor with an empty body; every working member is static, so no instance is
        /// needed to call them.
        /// </summary>
        public biz_CustomerType()
        {
        }
        
        public static bool Add(o_CustomerType obj1)
        {
                    db_CustomerType      i01 = new db_CustomerType();
                    // The result is exactly what Insert reports; no validation happens at this
                    // level.
                    return   i01.Insert(obj1);
       }
       

        public static bool Modify(o_CustomerType obj1)
        {
            db_CustomerType i01 = new db_CustomerType();
            return i01.Update(obj1);
        }
		
        
        /// <summary>
        /// 根据表的主键删除信息
        /// </summary>
        /// <param name="str_顾客类型ID">顾客类型ID</param>
        /// <returns></returns>
        public static bool Delete(string str_顾客类型ID)
        {
            db_CustomerType i01 = new db_CustomerType();
            return i01.Delete(str_顾客类型ID);
        }
        
        /// <summary>
        /// 查询所有信息
        /// </summary>
        /// <returns></returns>
        public static os_CustomerType QueryAll()
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType oss = new os_CustomerType();
            // Only a false result from Mapping is checked; on true the populated collection is
            // returned as it is.
            if (oss.Mapping(db.SelectAll()) == false)
            {
                return null;
            }
            return oss;
        }
        
        /// <summary>
        /// 根据表的主键查询信息
        /// </summary>
        /// <param name="str_顾客类型ID">顾客类型ID</param>
        /// <returns></returns>
        public static o_CustomerType Query_oByID(string str_顾客类型ID)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType objs = new os_CustomerType();
            if (objs.Mapping(db.SelectByID(str_顾客类型ID)) == false)
            {
                return null;
            }
            // The record returned is element 0 of objs; any further mapped elements are not handed
            // back.
            return objs.objs[0];
        }
		
		/// <summary>
        /// 根据查询条件查询符合条件结果集中的第一条信息
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public static o_CustomerType Query_oByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType objs = new os_CustomerType();
            // cond goes to SelectByCond unchanged, and only the first mapped element is returned,
            // so the order of that result decides which record the caller gets.
            if (objs.Mapping(db.SelectByCond(cond)) == false)
            {
                return null;
            }
            return objs.objs[0];
        }
        
        /// <summary>
        /// 根据查询条件查询符合条件的信息集合
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public static os_CustomerType Query_osByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            os_CustomerType objs = new os_CustomerType();
            if (objs.Mapping(db.SelectByCond(cond)) == false)
            {
                return null;
            }
            return objs;
        }

    }
}
