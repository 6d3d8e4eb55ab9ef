/*
 * Wraps the db_SetJiFen data access in static add, modify, delete and query calls. Each call
 * creates its own db_SetJiFen, and the class keeps no state between calls. Write calls return the
 * bool from the matching db_SetJiFen method unchanged. Query calls cast the result to a DataSet
 * and map it into an os_SetJiFen collection. They return null when mapping reports failure.
 */
namespace Parameters
{
    public class biz_SetJiFen
    {
        //构造函数
        public biz_SetJiFen()
        {
        }

        //增加方法
        public static bool Add(o_SetJiFen obj1)
        {
            // A fresh data-access object per call means nothing carries over from a previous call;
            // Insert's bool result is returned as is.
            db_SetJiFen obj2 = new db_SetJiFen();
            return obj2.Insert(obj1);
        }

        //修改方法
        public static bool Modify(o_SetJiFen obj1)
        {
            db_SetJiFen obj2 = new db_SetJiFen();
            return obj2.Update(obj1);
        }

        //删除方法
        public static bool Delete(string str_设置ID)
        {
            db_SetJiFen obj2 = new db_SetJiFen();
            return obj2.Delete(str_设置ID);
        }

        //查询方法 返回多个对象 
        public static os_SetJiFen QueryAll()
        {
            db_SetJiFen obj3 = new db_SetJiFen();
            // If the returned object is not a DataSet, the explicit cast throws
            // InvalidCastException.
            System.Data.DataSet objDataSet = (System.Data.DataSet)obj3.SelectAll();
            os_SetJiFen obj4 = new os_SetJiFen();
            // A false result from Mapping becomes null rather than an empty collection, so callers
            // must check for null.
            if (!obj4.Mapping(objDataSet))
            {
                return null;
            }
            else
            {
                return obj4;
            }
        }

        //查询方法 返回单个对象
        public static o_SetJiFen Query_oByID(string str_设置ID)
        {
            db_SetJiFen obj1 = new db_SetJiFen();

            System.Data.DataSet objDataSet = (System.Data.DataSet)obj1.SelectByID(str_设置ID);
            os_SetJiFen obj2 = new os_SetJiFen();
            if (!obj2.Mapping(objDataSet))
            {
                return null;
            }
            else
            {
                // Only the first mapped row is returned; any further rows in the DataSet are
                // ignored.
                return obj2.objs[0];
            }
        }

        //条件查询方法 返回单个对象
        public static o_SetJiFen Query_oByCond(string cond)
        {
            db_SetJiFen obj1 = new db_SetJiFen();
            System.Data.DataSet objDataSet = (System.Data.DataSet)obj1.SelectByCond(cond);
            os_SetJiFen objs = new os_SetJiFen();
            if (!objs.Mapping(objDataSet))
            {
                return null;
            }
            else
            {
                // When the condition matches several rows, only the first mapped one is returned.
                return objs.objs[0];
            }
        }

    //条件查询方法 返回多个对象
    public static os_SetJiFen Query_osByCond(string cond)
        {
            db_SetJiFen obj3 = new db_SetJiFen();
            // Uses the same SelectByCond as Query_oByCond, but returns the whole mapped collection
            // instead of its first item.
            System.Data.DataSet objDataSet = (System.Data.DataSet)obj3.SelectByCond(cond);
            os_SetJiFen obj4 = new os_SetJiFen();
            if (!obj4.Mapping(objDataSet))
            {
                return null;
            }
            else
            {
                return obj4;
            }
        }

    }
}
