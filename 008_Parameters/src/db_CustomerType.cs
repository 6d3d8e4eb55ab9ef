using System;
using Frame.Database;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
	///<summary>
	///按照表:CustomerType 生成
	///</summary>
    public class db_CustomerType : base_db
	{
        /// <summary>
        /// 取得百分率列表。
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll_百分率()
        {
            // Drops the last character of 折扣 and converts the rest, so "85%" gives 85. Every row
            // must hold digits plus one trailing character, or Convert fails.
            string strSQL = @"Select Convert(Int, Substring(折扣, 1, len(折扣)-1)) As 百分率";
            strSQL = strSQL + " From CustomerType ";

            return dbFunction.GetDataSet(strSQL);
        }

		public db_CustomerType()
		{
		}
		
	 	#region ========== Insert 方法 ==========
		/// <summary>
		/// 执行 Insert 方法时,返回 True,否则返回 False。
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert(o_CustomerType obj1)
		{
			SqlBuilder sb= new SqlBuilder();
            sb.SetTableName("CustomerType");
			
			sb.AddField("类型名称",obj1.类型名称);
			sb.AddField("折扣",obj1.折扣);
			sb.AddField("备注",obj1.备注);
			
			string strSQL=sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL);
		}
		#endregion
		
		#region ========== Update 方法 ==========
		/// <summary>
		/// 执行 Update 方法时,返回 True,否则返回 False。
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update(o_CustomerType obj1)
		{
				
			SqlBuilder sb= new SqlBuilder();
			sb.SetTableName("CustomerType");
			
			sb.AddField("类型名称",obj1.类型名称);
			sb.AddField("折扣",obj1.折扣);
			sb.AddField("备注",obj1.备注);
			// 顾客类型ID only selects the row. It is not in the field list, so the key is never
			// changed.
			sb.SetUpdateWhere("顾客类型ID",obj1.顾客类型ID);
			
			string strSQL=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}
		#endregion
		
		#region ========== Delete 方法 ==========
		/// <summary>
		/// 执行 Delete 方法时,返回 True,否则返回 False。
		/// </summary>
		/// <param name="str_顾客类型ID"></param>
		/// <returns></returns>
		public bool Delete(string str_顾客类型ID)
		{
			string strSql ="";
			
			strSql=strSql+" delete ";
				
			strSql=strSql+" From CustomerType ";
			strSql=strSql+" Where 顾客类型ID = '"+SqlText(str_顾客类型ID)+"' ";
			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion
		
		#region ========== SelectAll 方法 ==========
		/// <summary>
		/// 取得 SelectAll 的dataset
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string strSql ="";
			
			strSql=strSql+" Select * ";
				
			strSql=strSql+" From CustomerType ";
			return dbFunction.GetDataSet(strSql);
		}
		#endregion
		
		#region ========== GetByID 方法 ==========
		/// <summary>
		/// 取得 SelectByID 的dataset
		/// </summary>
		/// <param name="str_顾客类型ID"></param>
		/// <returns></returns>
		public DataSet SelectByID(string str_顾客类型ID)
		{
			string strSql =@"Select * 
							 From CustomerType ";
			strSql=strSql+" Where 顾客类型ID = '"+SqlText(str_顾客类型ID)+"' ";
			return dbFunction.GetDataSet(strSql);
		}
		#endregion
		
		#region ========== SelectByCond 方法 ==========
		/// <summary>
		/// 取得 SelectByCond 的dataset
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim. It must be a complete, non-empty condition with its own
			// literals already quoted.
			string strSql ="Select * From CustomerType Where " + cond;
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

		private static string SqlText(string value)
		{
			// Doubles single quotes so the value stays inside its quoted literal. A null id
			// concatenates as empty, so it matches ''.
			return value == null ? null : value.Replace("'", "''");
		}
		
	}
}
