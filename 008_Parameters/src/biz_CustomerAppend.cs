/*
 * Wraps db_CustomerAppend behind static methods. Each call creates a fresh db_CustomerAppend and
 * passes the insert, update, delete or select straight through. Query results go through
 * os_CustomerAppend.Mapping, which turns the DataSet's first table into objects. A query returns
 * null when Mapping fails (null DataSet, no tables or no rows), so callers test for null rather
 * than for an empty collection. Single-object queries return just the first mapped row.
 */
using Parameters;
using System.Data;
namespace Parameters
{
    public class biz_CustomerAppend
    {
        #region 构造函数
        public biz_CustomerAppend()
        { }

        #endregion
        #region 公有成员方法

        #region 新增信息

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool Add(o_CustomerAppend obj1)
        {
            
                db_CustomerAppend dbCust = new db_CustomerAppend();
                // The bool result of Insert is returned unchanged.
                return dbCust.Insert(obj1);
        
        }

        #endregion

        #region 修改信息

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public static bool Modify(o_CustomerAppend obj1)
        {
            
                db_CustomerAppend dbCust = new db_CustomerAppend();
                return dbCust.Update(obj1);
           
        }

        #endregion

        #region 删除信息

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(string str_信息ID)
        {
           
                db_CustomerAppend dbCust = new db_CustomerAppend();
                return dbCust.Delete(str_信息ID);
          
        }

        #endregion

        #region 查询信息
        /// <summary>
        /// 查询所有信息，返回os_CustomerAppend实例对象
        /// </summary>
        /// <returns></returns>
        public static os_CustomerAppend QueryAll()
        {
            db_CustomerAppend dbCust = new db_CustomerAppend();
            // A null result passes the cast and Mapping reports it as failure. A non-DataSet
            // object would throw InvalidCastException.
            DataSet ds = (DataSet)dbCust.SelectAll();
            os_CustomerAppend obj = new os_CustomerAppend();
            bool bol=obj.Mapping(ds);
            if (bol == false)
                return null;
            return obj;

        }

        /// <summary>
        /// 通过信息ID查询信息,返回o_CustomerAppend
        /// </summary>
        /// <returns></returns>
        public static o_CustomerAppend Query_oByID(string str_信息ID)
        {
            db_CustomerAppend dbCust = new db_CustomerAppend();
            DataSet ds = (DataSet)dbCust.SelectByID(str_信息ID);
            os_CustomerAppend obj = new os_CustomerAppend();

            if (obj.Mapping( ds) == false)
                return null;

            // Index 0 exists here because Mapping returns true only when the first table has at
            // least one row.
            return obj.objs[0];
        }
        /// <summary>
        /// 通过条件查询信息,返回o_CustomerAppend
        /// </summary>
        /// <returns></returns>
        public static o_CustomerAppend Query_oByCond(string cond  )
        {
            db_CustomerAppend dbCust = new db_CustomerAppend();
            // cond is handed to SelectByCond as given, with no checking in this method.
            DataSet ds = (DataSet)dbCust.SelectByCond(cond);
            os_CustomerAppend obj = new os_CustomerAppend();
            if (obj.Mapping(  ds) == false)
                return null;
            // When several rows match, only the first is returned, in whatever order SelectByCond
            // produced them.
            return obj.objs[0];
        }

        /// <summary>
        /// 使用条件查询信息，返回os_CustomerAppend
        /// </summary>
        /// <returns></returns>
        public static os_CustomerAppend Query_osByCond(string cond ) 
        {
            db_CustomerAppend dbCust = new db_CustomerAppend();
            DataSet ds = (DataSet)dbCust.SelectByCond(cond);
            os_CustomerAppend obj = new os_CustomerAppend();
            if (obj.Mapping(  ds) == false)
                return null;
            return obj;
        }  
      

        #endregion

        #endregion
    }
}
