/*
 * Static pass-throughs for goods records keyed by the pair 上级ID and 下级ID, where every method
 * builds its own db_GoodsBili, so nothing is shared between calls. Write methods return the data
 * layer's bool unchanged, and the two-argument Add also passes autoID by ref so the data layer can
 * write a value back into the caller's variable. Reads map the data layer's result through a new
 * os_GoodsBili and return null when Mapping reports false.
 */
using Microsoft.Win32;


namespace Parameters
{
    /// <summary>
    /// biz_GoodsBili 的摘要说明

    /// </summary>
    public class biz_GoodsBili
    {
        public biz_GoodsBili()
        {
        }
        
        public static bool Add(o_GoodsBili obj1)
        {
                    db_GoodsBili      i01 = new db_GoodsBili();
                    return   i01.Insert(obj1);
       }
       /// <summary>
       /// Same as the single-argument Add, but autoID is passed by ref to Insert, so whatever
       /// Insert assigns to it is visible to the caller after the call.
       /// </summary>
       public static bool Add(o_GoodsBili obj1,ref int autoID )
         {
                     db_GoodsBili      i01 = new db_GoodsBili();
                    return   i01.Insert(obj1,ref autoID);
         }

        public static bool Modify(o_GoodsBili obj1)
        {
            db_GoodsBili i01 = new db_GoodsBili();
            return i01.Update(obj1);
        }
		
        
        /// <summary>
        /// 根据字段列表修改信息
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">"字段名1,字段名2，。。。"</param>
        /// <returns></returns>
        public static bool Modify(o_GoodsBili obj1, string fieldList)
        {
            // obj1 and the comma-separated column names in fieldList are handed to Update
            // together; how the listed columns are applied is up to db_GoodsBili.
            db_GoodsBili i01 = new db_GoodsBili();
            return i01.Update(obj1, fieldList);
        }
        
        
        /// <summary>
        /// 根据表的主键删除信息
        /// </summary>
        /// <param name="str_上级ID">上级ID</param>
        /// <param name="str_下级ID">下级ID</param>
        /// <returns></returns>
        public static bool Delete(string str_上级ID,string str_下级ID)
        {
            // Both key parts are required and are forwarded in the same order, 上级ID then 下级ID.
            db_GoodsBili i01 = new db_GoodsBili();
            return i01.Delete(str_上级ID,str_下级ID);
        }
        
        /// <summary>
        /// 查询所有信息
        /// </summary>
        /// <returns></returns>
        public static os_GoodsBili QueryAll()
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili oss = new os_GoodsBili();
            if (oss.Mapping(db.SelectAll()) == false)
            {
                return null;
            }
            return oss;
        }
        
        /// <summary>
        /// 根据表的主键查询信息
        /// </summary>
        /// <param name="str_上级ID">上级ID</param>
        /// <param name="str_下级ID">下级ID</param>
        /// <returns></returns>
        public static o_GoodsBili Query_oByID(string str_上级ID,string str_下级ID)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili objs = new os_GoodsBili();
            // Both key parts go to SelectByID; when Mapping succeeds, element 0 of objs is
            // returned and any other mapped elements are dropped.
            if (objs.Mapping(db.SelectByID(str_上级ID,str_下级ID)) == false)
            {
                return null;
            }
            return objs.objs[0];
        }
		
		/// <summary>
        /// 根据查询条件查询符合条件结果集中的第一条信息
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns></returns>
        public static o_GoodsBili Query_oByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili objs = new os_GoodsBili();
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
        public static os_GoodsBili Query_osByCond(string cond)
        {
            db_GoodsBili db = new db_GoodsBili();
            os_GoodsBili objs = new os_GoodsBili();
            // Unlike Query_oByCond, the whole mapped collection is returned, so callers get every
            // record the condition produced.
            if (objs.Mapping(db.SelectByCond(cond)) == false)
            {
                return null;
            }
            return objs;
        }

    }
}
