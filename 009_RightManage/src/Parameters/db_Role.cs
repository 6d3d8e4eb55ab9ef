/*
 * Handles the BASE_Role rows (角色ID, 名称, 备注) through Insert, Update, Delete and SelectAll.
 * SelectByOperator lists the roles linked to one operator through VIEW_Operator_Right. Each method
 * builds one SQL statement and runs it through dbFunction, which comes from base_db.
 */
using System.Data;
using Frame.Database;
using Parameters;

namespace Parameters
{
	/// <summary>
	/// 说明：角色表(BASE_Role:角色ID)数据层
	/// </summary>
	public class db_Role:base_db
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public db_Role()
		{
			
		}

		
		#region 内部方法

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="obj1">信息类</param>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Insert(o_Role obj1)
		{
			
			string strSql;
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("BASE_Role");
			sb.AddField("名称",obj1.名称);
			sb.AddField("备注",obj1.备注);
			strSql=sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSql);
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">信息类</param>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Update(o_Role obj1)
		{
			string strSql;
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("BASE_Role");
			sb.AddField("名称",obj1.名称);
			sb.AddField("备注",obj1.备注);
			// Only 名称 and 备注 are written. 角色ID just picks the row.
			sb.SetUpdateWhere("角色ID",obj1.角色ID);
			
			strSql=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSql);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <returns>返回布尔值：false=不成功，true=成功</returns>
		public bool Delete(string str_ID_Value)
		{
			string strSql="";
			int iID;
			// An ID that is not an integer returns false without running any SQL.
			if (!int.TryParse(str_ID_Value, out iID))
				return false;
			
			 {
				strSql+="delete from BASE_Role ";
			}
			//WHERE条件	
			 { strSql+=" Where 角色ID="+str_ID_Value;}

			//调用基类方法————执行SQL语句
			
			return dbFunction.ExecuteSQL(strSql);

		}


		/// <summary>
		/// 查询全部记录
		/// </summary>
		/// <returns>DataSet</returns>
		public DataSet SelectAll()
		{
			string strSql="";

			 {strSql+="select * from BASE_Role ";
			  strSql+=" order by 角色ID";
			  return dbFunction.GetDataSet(strSql);}

		}
		#endregion

		#region 外部方法

		
		public DataSet SelectByOperator(string strOperatorID)
		{
			string strSql="";
			int iOperatorID;
			// The TryParse result is ignored, so input that does not parse becomes 0 and the query
			// filters on 操作员ID = 0; for example "abc" becomes "0".
			int.TryParse(strOperatorID, out iOperatorID);
			strOperatorID = iOperatorID.ToString();

			 {strSql+="select distinct 角色ID,名称 from VIEW_Operator_Right " +
					  " Where 操作员ID = " + strOperatorID;
			  return dbFunction.GetDataSet(strSql);}

		}		
		
		#endregion
	}
}
