/*
 * Reads and writes BASE_OperatorRight rows, each keyed by an 操作员ID and 权限ID pair with a 权限值, and
 * answers permission questions from the View_Operator_Right view. Insert and Update build their
 * SQL through SqlBuilder. The other methods put SQL strings together by hand. Every statement runs
 * through dbFunction, which comes from base_db. OperatorHaveBizRight reads the current operator
 * from Frame.global_Set.sNowOperatorID, so that value must be set before it is called.
 */
using System;
using System.Data;
using Frame.Database;
using Parameters;

namespace Parameters
{
	/// <summary>
	/// 说明：角色表(BASE_OperatorRight:权限ID 操作员ID)数据层
	/// </summary>
	public class db_OperatorRight:base_db
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public db_OperatorRight()
		{
			
		}

		#region 权限管理

		#region 内部方法

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="obj1">信息类</param>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Insert(o_OperatorRight obj1)
		{
			
			string strSql;
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("BASE_OperatorRight");
			sb.AddField("操作员ID",obj1.操作员ID);
			sb.AddField("权限ID",obj1.权限ID);
			sb.AddField("权限值",obj1.权限值);
			strSql=sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSql);
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">信息类</param>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Update(o_OperatorRight obj1)
		{
			string strSql;
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("BASE_OperatorRight");
			sb.AddField("操作员ID",obj1.操作员ID);
			sb.AddField("权限ID",obj1.权限ID);
			sb.AddField("权限值",obj1.权限值);
			// Both key columns form the WHERE clause, so only the row for this operator and right
			// pair changes, while the same values are also written back in the SET list.
			sb.SetUpdateWhere("权限ID",obj1.权限ID);
			sb.SetUpdateWhere("操作员ID",obj1.操作员ID);
			
			strSql=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSql);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Delete(string strOperatorID,string strRightID)
		{
			string strSql="";
			bool bIsSuccess=false;
			int iOperatorID;
			int iRightID;
			// Both IDs must parse as integers, or false returns before any SQL is built; the
			// original strings are then appended to the statement.
			if (!int.TryParse(strOperatorID, out iOperatorID) || !int.TryParse(strRightID, out iRightID))
				return false;
			 {
				strSql+="delete from BASE_OperatorRight ";
			}
			//WHERE条件	
			 { strSql+=" Where 操作员ID=" + strOperatorID + " and 权限ID=" + strRightID;}
			
			//调用基类方法————执行SQL语句
			bIsSuccess=dbFunction.ExecuteSQL(strSql);
			// When dbFunction.isModiZero is set after the call, false is returned even though
			// ExecuteSQL reported success.
			if (dbFunction.isModiZero)
				return false;
			return bIsSuccess;

		}


		/// <summary>
		/// 查询全部记录
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet SelectAll()
		{
			string strSql="";

			 {strSql+="select * from BASE_OperatorRight ";
			  // Rows come back grouped by operator, then by right.
			  strSql+=" order by 操作员ID,权限ID";
			  return dbFunction.GetDataSet(strSql);}

		}

		#endregion
	
		
		#region 外部方法
		/// <summary>
		/// 操作员是否有功能或页面权限
		/// </summary>
		/// <param name="sRightText"></param>
		/// <returns></returns>
		public bool OperatorHaveBizRight(string sRightText)
		{
			string strSql;
			int iRecord;

			strSql = "SELECT COUNT(*) FROM View_Operator_Right where " +
				" 操作员ID = {操作员ID}" +
				" AND 权限文本 = '{权限文本}'";
			strSql = strSql.Replace("{操作员ID}", Frame.global_Set.sNowOperatorID);
			// Single quotes are doubled so the text stays inside the quoted literal, e.g. a'b
			// becomes a''b; null text removes the placeholder, leaving an empty literal.
			strSql = strSql.Replace("{权限文本}", sRightText == null ? null : sRightText.Replace("'", "''"));
						
			iRecord = dbFunction.GetIntValue(strSql);
			
			// Any count above zero means the current operator holds the right.
			if (iRecord > 0)
				return true;
			else
				return false;		
		}		
		
		/// <summary>
		/// 判断对象是否存在
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool TestExist(o_OperatorRight obj1)
		{
			string strSql;
			strSql = "select * from VIEW_Operator_Right where 操作员ID=" + 
				obj1.操作员ID.ToString() + " and 权限ID=" + 
				obj1.权限ID.ToString();
			// Existence is decided only by GetIntValue on this query returning more than zero.
			if (dbFunction.GetIntValue(strSql) > 0)
				return true;
			return false;
		}
		public DataSet SelectByCond(string cond)
		{
			string strSql="";

			 {
				 // cond is appended as given, so callers supply the whole clause including any
				 // Where keyword, or an empty string for every row, ordered by 角色ID.
				 strSql += "select * from VIEW_Operator_Right " + cond;
				strSql += " order by 角色ID";
				  return dbFunction.GetDataSet(strSql);}

		}
			
		#endregion

		#endregion
	}
}
