/*
 * Static wrappers for the 工艺 table. Each call creates a fresh db_Gongyi and passes its arguments
 * on. Writes return that object's bool result, and reads map the returned DataSet into an
 * os_Gongyi collection. No state is shared between calls, so the methods can run in any order.
 * Queries return null when Mapping reports failure, and single-object queries return the first
 * mapped object.
 */
using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表-工艺的业务对象
    /// </summary>
    public class biz_Gongyi
    {
        /// <summary>
        /// Holds no state, and every member is static, so no instance is needed to call them.
        /// </summary>
        public biz_Gongyi()
        {
        }

        #region 功能函数

        #region 数据表基本操作

        /// <summary>
        /// 插入
        /// </summary>
        public static bool Add(o_Gongyi obj1)
        {
            db_Gongyi db = new db_Gongyi();
            // The result is whatever db_Gongyi.Insert reports; nothing is retried here.
            return db.Insert(obj1);
        }

        /// <summary>
        /// 插入,带自增id号返回
        /// </summary>
        /// <param name="autoID">返回自增寄idID</param>
        public static bool Add(o_Gongyi obj1, ref int autoID)
        {
            db_Gongyi db = new db_Gongyi();
            // autoID is passed by ref so the value db_Gongyi.Insert assigns to it reaches the
            // caller.
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static bool Modify(o_Gongyi obj1)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Update(obj1);
        }

        /// <summary>
        /// 根据要修改的字段列表进行修改
        /// 例：只修改名称,用法 :obj1.名称="张三";Modify(obj1,"名称")
        /// </summary>
        public static bool Modify(o_Gongyi obj1, string fieldList)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// 根据主键删除对象
        /// </summary>
        public static bool Delete(string str_工艺ID)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Delete(str_工艺ID);
        }

        /// <summary>
        /// 表中所有记录
        /// </summary>
        public static os_Gongyi QueryAll()
        {
            db_Gongyi db = new db_Gongyi();
            // The cast expects SelectAll to return a DataSet; any other runtime type throws
            // InvalidCastException here.
            DataSet ds = (DataSet)db.SelectAll();
            os_Gongyi os1 = new os_Gongyi();
            if (!os1.Mapping(ds)) return null;

            return os1;
        }

        /// <summary>
        /// 根据主键获取对象
        /// </summary>
        public static o_Gongyi Query_oByID(string str_工艺ID)
        {
            db_Gongyi db = new db_Gongyi();
            DataSet ds = (DataSet)db.SelectByID(str_工艺ID);
            os_Gongyi os1 = new os_Gongyi();
            if (!os1.Mapping(ds)) return null;

            // Mapping success is the only check before indexing, and only element 0 is returned.
            return os1.objs[0];
        }

        /// <summary>
        /// 带条件的查询对象
        /// </summary>
        public static o_Gongyi Query_oByCond(string cond)
        {
            db_Gongyi db = new db_Gongyi();
            // cond is passed on unchanged, so its text must match what db_Gongyi.SelectByCond
            // builds into its query.
            DataSet ds = (DataSet)db.SelectByCond(cond);
            os_Gongyi os1 = new os_Gongyi();
            if (!os1.Mapping(ds)) return null;

            // Only the first mapped object is returned, even when several rows match;
            // Query_osByCond returns all of them.
            return os1.objs[0];
        }

        /// <summary>
        /// 带条件的查询对象集
        /// </summary>
        public static os_Gongyi Query_osByCond(string cond)
        {
            db_Gongyi db = new db_Gongyi();
            DataSet ds = (DataSet)db.SelectByCond(cond);
            os_Gongyi os1 = new os_Gongyi();
            if (!os1.Mapping(ds)) return null;

            return os1;
        }


        #endregion


        #endregion

    }
}
