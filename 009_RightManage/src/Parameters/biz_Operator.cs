using System;
using System.Data;
using Frame;

namespace Parameters
{
	/// <summary>
	/// Static facade over db_Operator; each call creates its own db_Operator, and query methods
	/// return null whenever os_Operator.Mapping reports false.
	/// </summary>
	public class biz_Operator
	{
		public biz_Operator()
		{

		}

		/// <summary>
		/// 根据角色编号查询操作员，当strRoleID==null的时候查询所有的操作员
		/// true族查询操作员，false族查询顾客
		/// </summary>
		/// <param name="strRoleID"></param>
		/// <returns></returns>
		public static os_Operator QueryByRoleID( string strRoleID, string strYesNo )
		{
			db_Operator odb=new db_Operator();
			DataSet ds=odb.SelectByRoleID( strRoleID,strYesNo );
			os_Operator os=new os_Operator();
			bool b=os.Mapping( ds );

			// Callers get null, not an empty set, when Mapping fails, so they must check for null
			// before use.
			if ( b )
				return os;
			else
				return null;
		}

		/// <summary>
		/// 按条件查找
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public static os_Operator QueryAllByCond( string cond )
		{
			db_Operator odb=new db_Operator();
			DataSet ds=odb.SelectAllByCond( cond );
			os_Operator os=new os_Operator();
			bool b=os.Mapping( ds );

			if ( b )
				return os;
			else
				return null;
		}

		/// <summary>
		/// Change the Password
		/// </summary>
		/// <param name="str_id">the id of the operator whose password you want to change</param>
		/// <param name="NewPassword">the new password of the operator</param>
		/// <returns></returns>
		public static bool ChangePassword( string str_id,string NewPassword )
		{
			db_Operator odb=new db_Operator();
			// The new password arrives as plain text and is hashed here, so only the MD5_Encrypt
			// result reaches the database layer; callers must not hash it first.
			string str=Frame.SymmetryCrypt.MD5_Encrypt( NewPassword );
			return odb.ChangePassword( str_id,str );
		}

		/// <summary>
		/// 得到服务器日期和时间
		/// </summary>
		/// <returns></returns>
		public static DateTime GetServerDateTime()
		{
			db_Operator odb=new db_Operator();
			// The time comes from the database server, not the local clock.
			return odb.getServerDateTime();
		}
		/// <summary>
		/// 根据部门查找操作员
		/// </summary>
		/// <param name="sOfficeID"></param>
		/// <returns></returns>
		public static os_Operator QueryAllByOfficeID( string sOfficeID )
		{
			db_Operator odb=new db_Operator();
			DataSet ds=odb.SelectByOffice( sOfficeID );
			os_Operator os=new os_Operator();
			bool b=os.Mapping( ds );

			if ( b )
				return os;
			else
				return null;
		}
		#region 代码
		/// <summary>
		/// 根据岗位和部门查找操作员
		/// </summary>
		/// <param name="sJob">岗位</param>
		/// <param name="sOfficeID">科室，空为全部</param>
		/// <returns></returns>
		public static os_Operator Query_Job_OfficeID( string sJob,string sOfficeID )
		{
			db_Operator odb=new db_Operator();
			DataSet ds=odb.SelectByJobOffice( sJob,sOfficeID );
			os_Operator os=new os_Operator();
			bool b=os.Mapping( ds );

			if ( b )
				return os;
			else
				return null;
		}
		#endregion

		public static decimal GetMaxYouHuiJinE( string OperatorID )
		{
			db_Operator odb=new db_Operator();
			return odb.GetMaxYouHuiJinE( OperatorID );
		}

		/// <summary>
		/// 增加
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public static  bool Add( o_Operator obj1 )
		{
			db_Operator db1=new db_Operator();
			return db1.Insert( obj1 );
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public  static bool Modify( o_Operator obj1 )
		{
			db_Operator db1=new db_Operator();
			return db1.Update( obj1 );
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="str_操作员ID"></param>
		/// <returns></returns>
		public static bool Delete( string str_操作员ID )
		{
			db_Operator db1=new db_Operator();
			return db1.Delete( str_操作员ID );
		}
		/// <summary>
		/// 得到dataSet
		/// </summary>
		/// <returns></returns>
		public static os_Operator QueryAll()
		{
			db_Operator db1=new db_Operator();
			DataSet ds=db1.SelectAll();
			os_Operator os1=new os_Operator();
			bool b1=os1.Mapping( ds );
			if ( b1 )
				return os1;
			else
				return null;
		}
		/// <summary>
		/// 得到ORM对象
		/// </summary>
		/// <param name="str_操作员ID"></param>
		/// <returns></returns>
		public static o_Operator Query_oByID( string str_操作员ID )
		{
			db_Operator db1=new db_Operator();
			DataSet ds=db1.SelectByID( str_操作员ID );
			os_Operator os1=new os_Operator();
			bool b1=os1.Mapping( ds );

			// Only the first mapped row is returned; any further rows matching the ID are dropped.
			if ( b1 )
				return os1.objs[0];
			else
				return null;
		}
		/// <summary>
		/// 得到ORM对象
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public static o_Operator Query_oByCond( string cond )
		{
			db_Operator db1=new db_Operator();
			DataSet ds=db1.SelectByCond( cond );
			os_Operator os1=new os_Operator();
			bool b1=os1.Mapping( ds );

			// Only the first row matching cond is returned; use Query_osByCond when all matches
			// are needed.
			if ( b1 )
				return os1.objs[0];
			else
				return null;

		}

		/// <summary>
		/// Runs the same SelectByCond query as Query_oByCond but keeps every mapped row.
		/// </summary>
		public static os_Operator Query_osByCond( string cond )
		{
			db_Operator db1=new db_Operator();
			DataSet ds=db1.SelectByCond( cond );
			os_Operator os1=new os_Operator();
			bool b1=os1.Mapping( ds );

			if ( b1 )
				return os1;
			else
				return null;

		}

	}
}
