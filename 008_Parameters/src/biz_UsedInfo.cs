/*
 * Business-layer calls for UsedInfo records, each keyed by a date and module name pair. Add,
 * Modify and Delete return the data layer's bool result unchanged. The query methods get a DataSet
 * from db_UsedInfo, load it into an os_UsedInfo collection with Mapping, and return either the
 * whole collection or its first object. Whenever Mapping reports false, they return null.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Static pass-through from the business layer to db_UsedInfo; each call builds a
    /// fresh data-access object, so no state is kept between calls here.
    /// </summary>
    public class biz_UsedInfo
    {
        #region 基本操作
        //构造函数
        public biz_UsedInfo()
        { }
        //增加一条记录
        public static bool Add(o_UsedInfo obj1)
        {
            db_UsedInfo db1 = new db_UsedInfo();
            return db1.Insert(obj1);
        }
        //增加一条记录，并获取自动生成编号
        public static bool Add(o_UsedInfo obj1, ref int autoID)
        {
            db_UsedInfo db1 = new db_UsedInfo();
            // The generated number reaches the caller only through this ref argument, while the
            // bool reports success.
            return db1.Insert(obj1,ref autoID);
        }
        //修改一条记录
        public static bool Modify(o_UsedInfo obj1)
        {
            db_UsedInfo db1 = new db_UsedInfo();
            return db1.Update(obj1);
        }
        //修改指定字段
        public static bool Modify(o_UsedInfo obj1, string fieldList)
        {
            db_UsedInfo db1 = new db_UsedInfo();
            // fieldList is passed on unchanged, and db_UsedInfo.Update decides which columns it
            // names.
            return db1.Update(obj1, fieldList);
        }
        //删除一条记录
        public static bool Delete(string str_日期, string str_模块名称)
        {
            db_UsedInfo db1 = new db_UsedInfo();
            // The same date and module name pair that Query_oByID uses identifies the row to
            // delete.
            return db1.Delete(str_日期, str_模块名称);
        }
        //查询所有结果
        public static os_UsedInfo QueryAll()
        {            
            //调用数据层
            db_UsedInfo db1 =new db_UsedInfo();
            DataSet ds = db1.SelectAll();
            os_UsedInfo os = new os_UsedInfo();
            // Callers must check for null, which comes back whenever Mapping returns false.
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
        //根据编号查询，返回对象
        public static o_UsedInfo Query_oByID(string str_日期, string str_模块名称)
        {            
            //调用数据层
            db_UsedInfo db1 =new db_UsedInfo();
            DataSet ds = db1.SelectByID(str_日期, str_模块名称);
            os_UsedInfo os = new os_UsedInfo();
            // Only the first mapped object is returned, even though the result is a collection.
            if (os.Mapping(ds))
                return os.objs[0];
            else
                return null;
        }
        //根据条件查询，返回对象
        public static o_UsedInfo Query_oByCond(string cond)
        {            
            //调用数据层
            db_UsedInfo db1 =new db_UsedInfo();
            DataSet ds = db1.SelectByCond(cond);
            os_UsedInfo os = new os_UsedInfo();
            // If cond matches several rows, only objs[0] comes back, so Query_osByCond is the call
            // for every match.
            if (os.Mapping(ds))
                return os.objs[0];
            else
                return null;
        }
        //根据条件查询，返回封装对象集合
        public static os_UsedInfo Query_osByCond(string cond)
        {            
            //调用数据层
            db_UsedInfo db1 =new db_UsedInfo();
            DataSet ds = db1.SelectByCond(cond);
            os_UsedInfo os = new os_UsedInfo();
            if (os.Mapping(ds))
                return os;
            else
                return null;
        }
		#endregion
	}
}
