/*
 * Gives static add, modify, delete and query calls for records keyed by 调库票ID, each of which
 * creates a fresh db_Piao_To and forwards to it, so no state is shared between calls. Query
 * results arrive as a DataSet that os_Piao_To.Mapping turns into objects; when Mapping returns
 * false, the query method returns null.
 */
using System.Data.SqlClient;
using System.Data;

namespace Parameters
{
	public class biz_Piao_To
	{
        /// <summary>Alias of the transfer ledger (调库) in conditions written as "where t.调库票ID=...".</summary>
        public const string SQL_帐查询 = " t";

		public biz_Piao_To() 
		{ 
		}
		public static bool Add(o_Piao_To obj1)
		{

			db_Piao_To rdb = new db_Piao_To();
			return rdb.Insert(obj1);
		}

		/// <summary>
		/// autoID is passed by ref, so Insert can write a value back to the caller alongside the
		/// success flag.
		/// </summary>
		public static bool Add(o_Piao_To obj1, ref int autoID)
		{

			db_Piao_To rdb = new db_Piao_To();
			return rdb.Insert(obj1, ref autoID);
		}
		public static bool Modify(o_Piao_To obj1)
		{

			db_Piao_To rdb = new db_Piao_To();
			return rdb.Update(obj1);
		}
		public static bool Modify(o_Piao_To obj1, string fieldList)
		{

			db_Piao_To rdb = new db_Piao_To();
			return rdb.Update(obj1, fieldList);
		}
		public static bool Delete(string str_调库票ID)
		{


			db_Piao_To rdb = new db_Piao_To();
			return rdb.Delete(str_调库票ID);

		}

		public static os_Piao_To QueryAll()
		{

			db_Piao_To v_db = new db_Piao_To();
			DataSet ds = (DataSet)v_db.SelectAll();
			os_Piao_To objs = new os_Piao_To();

			bool flag = objs.Mapping(ds);
			if (flag)
				return objs;
			return null;
		}


		public static o_Piao_To Query_oByID(string str_调库票ID)
		{

			db_Piao_To v_db = new db_Piao_To();
			DataSet ds = (DataSet)v_db.SelectByID(str_调库票ID);
			os_Piao_To objs = new os_Piao_To();
			bool flag = objs.Mapping(ds);

			// Only the first mapped object is returned, even if more than one was mapped.
			if (flag)
				return objs.objs[0];
			return null;
		}

		public static o_Piao_To Query_oByCond(string cond)
		{

			db_Piao_To v_db = new db_Piao_To();
			DataSet ds = (DataSet)v_db.SelectByCond(cond);
			os_Piao_To objs = new os_Piao_To();

			bool flag = objs.Mapping(ds);
			// Returns the first object matching cond; Query_osByCond returns the whole set.
			if (flag)
				return objs.objs[0];
			return null;
		}
		public static os_Piao_To Query_osByCond(string cond)
		{

			db_Piao_To v_db = new db_Piao_To();
			DataSet ds = (DataSet)v_db.SelectByCond(cond);
			os_Piao_To objs = new os_Piao_To();
			bool flag = objs.Mapping(ds);

			if (flag)
				return objs;
			return null;
		}
	}

}
