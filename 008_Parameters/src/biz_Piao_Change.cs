/*
 * Static pass-through layer over db_Piao_Change: each method makes a fresh db_Piao_Change,
 * forwards its arguments and returns the result, so no state is kept between calls and no call
 * order is required. Writes return the bool from the database object unchanged. Reads cast the
 * returned object to a DataSet and let os_Piao_Change.Mapping fill a collection, and a false from
 * Mapping becomes null.
 */
using System.Data;
using Parameters;

namespace Parameters
{
/// <summary>
///biz_Piao_Change 的摘要说明
/// </summary>
public class biz_Piao_Change
{
		
		/// <summary>
		/// Holds no fields, and every method is static, so callers never need an instance.
		/// </summary>
		public biz_Piao_Change()
		{
			
		}
		
		#region 增加对象，修改对象，删除对象
		
		/// <summary> 
		///  增加对象
		/// </summary> 
		public static bool Add(o_Piao_Change obj1)
		{
			db_Piao_Change obj = new db_Piao_Change();
			return obj.Insert(obj1);
		}

		/// <summary> 
		///  增加对象
		/// </summary> 
		public static bool Add(o_Piao_Change obj1,ref int autoID)
		{
			db_Piao_Change obj = new db_Piao_Change();
			// autoID is passed on by ref, so whatever Insert assigns to it reaches the caller's
			// variable.
			return obj.Insert(obj1,ref autoID);
		}

		/// <summary> 
		/// 修改表
		/// </summary> 
		public static bool Modify(o_Piao_Change obj1)
		{
			db_Piao_Change obj = new db_Piao_Change();
			return obj.Update(obj1);
		}
		
		/// <summary> 
		///  修改表对象的部分字段
		/// </summary> 
		public static bool Modify(o_Piao_Change obj1,string fieldList)
		{
			db_Piao_Change obj = new db_Piao_Change();
			// fieldList is forwarded unchanged, and db_Piao_Change.Update decides which columns it
			// selects.
			return obj.Update(obj1,fieldList);
		}

		/// <summary> 
		///  根据str_转换票ID进行删除
		/// </summary> 
		public static bool Delete(string str_转换票ID)
		{
			db_Piao_Change obj = new db_Piao_Change();
			return obj.Delete(str_转换票ID);
		}			
		#endregion
		
		#region 查询所有对象
		
		/// <summary> 
		/// 获取所有Piao_Change对象
		/// </summary> 
		public static os_Piao_Change QueryAll()
		{
			db_Piao_Change obj = new db_Piao_Change();
			DataSet ds=(DataSet)obj.SelectAll();
			os_Piao_Change objs=new os_Piao_Change();
			if (objs.Mapping(ds)==true)
			return objs;
			else return null;
		}
		
		#endregion

		#region 根据条件查询单个对象

		/// <summary> 
		///  根据str_转换票ID进行查询
		/// </summary> 
		public static o_Piao_Change Query_oByID(string str_转换票ID)
		{
			db_Piao_Change obj = new db_Piao_Change();
			DataSet ds=(DataSet)obj.SelectByID(str_转换票ID);
			os_Piao_Change objs=new os_Piao_Change();
			// When Mapping succeeds, only the first mapped element is returned, and any further
			// rows from SelectByID are not used.
			if (objs.Mapping(ds)==true)
			return objs.objs[0];
			else return null;
		}			

		/// <summary> 
		///  根据条件查询单个对象
		/// </summary> 
		public static o_Piao_Change Query_oByCond(string cond)
		{
			db_Piao_Change obj = new db_Piao_Change();
			// cond is handed to SelectByCond as it is, so its syntax is whatever that method
			// expects.
			DataSet ds=(DataSet)obj.SelectByCond(cond);
			os_Piao_Change objs=new os_Piao_Change();
			if (objs.Mapping(ds)==true)
			return objs.objs[0];
			else return null;
		}

		#endregion
		
		#region 根据条件查询对象列表
		/// <summary> 
		/// 根据条件查询Piao_Change
		/// </summary> 
		public static os_Piao_Change Query_osByCond(string cond)
		{
			db_Piao_Change obj = new db_Piao_Change();
			DataSet ds=(DataSet)obj.SelectByCond(cond);
			os_Piao_Change objs=new os_Piao_Change();
			if (objs.Mapping(ds)==true)
			return objs;
			else return null;
		}
		#endregion		
	}
}
