/*
 * Static wrappers around db_Lib. Each call builds a fresh db_Lib and passes writes straight
 * through. For reads, it casts the result to a DataSet, maps it into an os_Lib, and returns null
 * when the mapping reports failure.
 */
using System.Data;

namespace Parameters
{
	public class biz_Lib
	{
		public biz_Lib()
		{}
		#region 增删改
		public static bool Add(o_Lib obj1)
		{
			db_Lib db = new db_Lib();
			return db.Insert(obj1);
		}
		public static bool Add(o_Lib obj1,ref int autoID)
		{
			db_Lib db = new db_Lib();
			// autoID is passed by reference, so anything Insert stores in it reaches the caller.
			return db.Insert(obj1,ref autoID);
		}
		public static bool Modify(o_Lib obj1)
		{
			db_Lib db = new db_Lib();
			return db.Update(obj1);
		}
		public static bool Modify(o_Lib obj1,string fieldList)
		{
			db_Lib db = new db_Lib();
			return db.Update(obj1,fieldList);
		}
		public static bool Delete(string str_仓库ID)
		{
			db_Lib db = new db_Lib();
			return db.Delete(str_仓库ID);
		}
		#endregion
		#region 查询
		public static os_Lib QueryAll()
		{
			db_Lib db = new db_Lib();
			// If SelectAll returns anything other than a DataSet or null, this cast throws
			// InvalidCastException.
			DataSet ds = (DataSet)db.SelectAll();
			os_Lib objs = new os_Lib();
			bool mapped = objs.Mapping(ds);
			if(mapped)
			{
				return objs;
			}
			return null;
		}
		public static o_Lib Query_oByID(string str_仓库ID)
		{
			db_Lib db = new db_Lib();
			DataSet ds = (DataSet)db.SelectByID(str_仓库ID);
			os_Lib objs = new os_Lib();
			bool mapped = objs.Mapping(ds);
			if(mapped)
			{
				// Only the first mapped object is returned.
				return objs.objs[0];
			}
			return null;
		}
		public static o_Lib Query_oByCond(string cond)
		{
			db_Lib db = new db_Lib();
			DataSet ds = (DataSet)db.SelectByCond(cond);
			os_Lib objs = new os_Lib();
			bool mapped = objs.Mapping(ds);
			if(mapped)
			{
				// A condition that matches several rows still yields only the first mapped object;
				// Query_osByCond returns them all.
				return objs.objs[0];
			}
			return null;
		}
		public static os_Lib Query_osByCond(string cond)
		{
			db_Lib db = new db_Lib();
			DataSet ds = (DataSet)db.SelectByCond(cond);
			os_Lib objs = new os_Lib();
			bool mapped = objs.Mapping(ds);
			if(mapped)
			{
				return objs;
			}
			return null;
		}
		#endregion
	}
}
