/*
 * Static wrappers pass o_Piao_In records to a new db_Piao_In on each call. Writes first go through
 * Biz_Common.Check_Decimal类型值正确性 and return false without reaching the database if it fails. Reads
 * cast the db result to DataSet and map it into os_Piao_In. The class keeps no state, so calls
 * need no set order.
 */
using System.Data;
using System.Data.SqlClient;
using System.Security;
using System.Xml.XPath;
namespace Parameters
{
	public class biz_Piao_In
	{
		public static bool Add(o_Piao_In obj1)
		{
			if(!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;


			db_Piao_In db=new db_Piao_In();

			return db.Insert(obj1);
		}

		public static bool Add(o_Piao_In obj1,ref int autoID)
		{
			if (!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;

			
			db_Piao_In db=new db_Piao_In();
			
			// autoID goes on by ref to db.Insert, so any value written there reaches the caller.
			return db.Insert(obj1,ref autoID);
		}

		public static bool Modify(o_Piao_In obj1)
		{
			if(!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;



			db_Piao_In db=new db_Piao_In();
			
			return db.Update(obj1);
		}
		
		/// <param name="fieldList">多个字段以,隔开</param>
		public static bool Modify(o_Piao_In obj1,string fieldList)
		{
			if(!Biz_Common.Check_Decimal类型值正确性(obj1)) return false;



			db_Piao_In db=new db_Piao_In();
			
			return db.Update(obj1,fieldList);
		}
	

		public biz_Piao_In()
		{
		
		}

		public static bool Delete(string str_入库票ID)
		{
			db_Piao_In db=new db_Piao_In();
			return db.Delete(str_入库票ID);
		}		

		public static os_Piao_In QueryAll()
		{
			db_Piao_In db=new db_Piao_In();
			DataSet ds=(DataSet)db.SelectAll();
			
			os_Piao_In rds=new os_Piao_In();
			// If Mapping returns false, the caller gets null rather than an os_Piao_In.
			bool b=rds.Mapping(ds);
			if(b) return rds;else return null;
		}

		public static o_Piao_In Query_oByID(string str_入库票ID)
		{
			db_Piao_In db=new db_Piao_In();
			DataSet ds=(DataSet)db.SelectByID(str_入库票ID);
			
			os_Piao_In rds=new os_Piao_In();
			bool b=rds.Mapping(ds);
			if(b) return rds.objs[0];else return null;
		}


		public static o_Piao_In Query_oByCond(string cond)
		{
			db_Piao_In db=new db_Piao_In();
			// cond is passed to SelectByCond as given, with no check in this method.
			DataSet ds=(DataSet)db.SelectByCond(cond);
			
			os_Piao_In rds=new os_Piao_In();
			bool b=rds.Mapping(ds);
			// Only objs[0] is returned, so any other mapped entries are dropped; Query_osByCond
			// returns the whole set.
			if(b) return rds.objs[0];else return null;
		}
		

		public static os_Piao_In Query_osByCond(string cond)
		{
			db_Piao_In db=new db_Piao_In();
			DataSet ds=(DataSet)db.SelectByCond(cond);
			
			os_Piao_In rds=new os_Piao_In();
			bool b=rds.Mapping(ds);
			if(b)
				return rds;
			else
				return null;
		}
		
	}
}
