using System.Data;
using System.Windows.Forms;
using Frame;
namespace Parameters
{
	/// <summary>
	/// biz_BusyState 的摘要说明。
	/// </summary>
	public class biz_BusyState
	{
		/// <summary>
		/// Stateless: every method is static and creates its own db_BusyState, so no connection or
		/// state is shared between calls.
		/// </summary>
		public biz_BusyState()
		{
			
		}
		/// <summary>
		/// 在db_BusyState表中添加记录
		/// </summary>
		/// <param name="o_BusyState_Obj">o_BusyState对象</param>
		/// <returns>true=成功，false=失败</returns>
		public static bool Add( o_BusyState o_BusyState_Obj) 
		{
			db_BusyState db=new db_BusyState();
			if(db.Insert(o_BusyState_Obj)) 
				return true;
			else
				return false;
		}

		/// <summary>
		/// 在db_BusyState表中修改记录
		/// </summary>
		/// <param name="o_BusyState_Obj">o_BusyState对象</param>
		/// <returns>true=成功，false=失败</returns>
		public static bool Modify( o_BusyState o_BusyState_Obj) {
			db_BusyState db=new db_BusyState();
			if(db.Update(o_BusyState_Obj)) 
				return true;
			else 
				return false;
		}

		/// <summary>
		/// 在db_BusyState表中修改记录
		/// </summary>
		/// <param name="o_BusyState_Obj">o_BusyState对象</param>
		/// <param name="fieldList">有效的字段名字,用";"分割</param>
		/// <returns>true=成功，false=失败</returns>
		public static bool Modify( o_BusyState o_BusyState_Obj, string fieldList) 
		{
			db_BusyState db=new db_BusyState();
			// fieldList names the fields to update, separated by ";"; other fields keep their
			// stored values.
			if(db.Update(o_BusyState_Obj,fieldList)) 
				return true;
			else 
				return false;
		}

		/// <summary>
		/// 删除db_BusyState的记录
		/// </summary>
		/// <param name="str_本机号"> 本机号</param>
		/// <param name="str_功能"> 功能</param>
		/// <returns>true=成功，false=失败</returns>
		public static bool Delete(string str_本机号,string str_功能)
		{
			db_BusyState db=new db_BusyState();
			// The record is identified by the pair of workstation number and function, not by
			// either one alone.
			if(db.Delete(str_本机号,str_功能))
				return true;
			else
				return false;
		}

		/// <summary>
		/// 在db_BusyState表中查所有记录.
		/// </summary>
		/// <returns>os_BusyState</returns>
		public static os_BusyState QueryAll()
		{
			db_BusyState db=null;
			DataSet dsTemp=null;
			os_BusyState os=null;
			bool boolStatus=false;
			db=new db_BusyState();
			dsTemp=(DataSet)db.SelectAll();
			os=new os_BusyState();
			// Null is returned whenever Mapping reports failure, so callers cannot tell a failed
			// mapping from any other failed query.
			boolStatus=os.Mapping(dsTemp);
			if(boolStatus)
				return os;
			else
				return null;
		}

		/// <summary>
		/// 在db_BusyState表中根据ID查表.
		/// </summary>
		///		<param name="str_本机号"> 本机号</param>
		///		<param name="str_功能"> 功能</param>
		/// <returns>o_BusyState</returns>
		public static o_BusyState Query_oByID(string str_本机号,string str_功能)
		{
			db_BusyState db=null;
			DataSet dsTemp=null;
			os_BusyState os=null;
			bool boolStatus=false;
			db=new db_BusyState();
			dsTemp=(DataSet)db.SelectByID(str_本机号,str_功能);
			os=new os_BusyState();
			boolStatus=os.Mapping(dsTemp);
			if(boolStatus)
				return os.objs[0];
			else
				return null;
		}

		/// <summary>
		/// 在db_BusyState表中根据条件查表.
		/// </summary>
		///		<param name="cond"> where 查询条件 </param>
		/// <returns>o_BusyState</returns>
		public static o_BusyState Query_oByCond(string cond)
		{
			db_BusyState db=null;
			DataSet dsTemp=null;
			os_BusyState os=null;
			bool boolStatus=false;
			db=new db_BusyState();
			// cond is passed through as the where clause, so its syntax must suit the database and
			// any caller input in it must already be escaped.
			dsTemp=(DataSet)db.SelectByCond(cond);
			os=new os_BusyState();
			boolStatus=os.Mapping(dsTemp);
			// The condition may match many rows, but only the first is returned; use
			// Query_osByCond to get them all.
			if(boolStatus)
				return os.objs[0];
			else
				return null;

		}

		/// <summary>
		/// 在db_BusyState表中根据条件查表.
		/// </summary>
		///		<param name="cond"> where 查询条件 </param>
		/// <returns>os</returns>
		public static os_BusyState Query_osByCond(string cond) {
			db_BusyState db=null;
			DataSet dsTemp=null;
			os_BusyState os=null;
			bool boolStatus=false;
			db=new db_BusyState();
			dsTemp=(DataSet)db.SelectByCond(cond);
			os=new os_BusyState();
			boolStatus=os.Mapping(dsTemp);
			if(boolStatus)
				return os;
			else 
				return null;
		}
	}
}
