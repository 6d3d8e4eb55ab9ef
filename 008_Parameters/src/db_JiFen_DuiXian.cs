/*
 * Reads and writes rows of table tb_JiFen_DuiXian by building SQL text and passing it to
 * dbFunction. Insert and Update fill a SqlBuilder with the same ten columns, and each GetSQL_
 * variant returns the same text without running it. Delete and SelectByID pass the record ID
 * through ToSqlID. The two condition queries splice the caller's text straight into the statement.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// dbTable_积分 的摘要说明。
	/// </summary>
	public partial class db_JiFen_DuiXian:Frame.Database.base_db
	{
		#region SelectJiFenByCond(string cond)

		/// <summary>
		/// 根据条件查询积分文件记录。返回DataSet。
		/// </summary>
		/// <param name="cond"></param>
		/// <returns></returns>
		public DataSet SelectJiFenByCond(string cond)
		{
			// The "@cond" placeholder is replaced as plain text, not bound as a parameter, so cond
			// must be a complete boolean expression: "顾客ID=5" gives "select * from
			// tb_JiFen_DuiXian where 顾客ID=5".
			string strSQL = GetSQL_SelectJiFenByCond();
			strSQL = strSQL.Replace("@cond",cond);
			return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		/// The points-redemption records matching @cond.
		/// </summary>
		private static string GetSQL_SelectJiFenByCond()
		{
			return "select * from tb_JiFen_DuiXian where @cond";
		}
		#endregion

		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public db_JiFen_DuiXian() : base()
		{
		}

		#endregion

		#region Insert

		/// <summary>
		/// 增加一条数据库记录。
		/// </summary>
		/// <param name="obj1">实体类,对应增加的记录</param>
		/// <returns>bool</returns>
		public bool Insert(o_JiFen_DuiXian obj1)
		{
			// 兑现记录ID is not added here, so the insert never supplies a value for the key column
			// that Update and Delete use.
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();

			//设置表名
			sqlB.SetTableName("tb_JiFen_DuiXian");
			//生成建构的语句
			sqlB.AddField("顾客ID",obj1.顾客ID );
			sqlB.AddField("日期", obj1.日期 );
			sqlB.AddField("消耗积分", obj1.消耗积分 );
			sqlB.AddField("积分余额",obj1.积分余额 );
			sqlB.AddField("兑现商品", obj1.兑现商品 );
			sqlB.AddField("兑现商品ID", obj1.兑现商品ID );
			sqlB.AddField("操作员", obj1.操作员 );
			sqlB.AddField("备注", obj1.备注 );
			sqlB.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整 );
			sqlB.AddField("销售票ID", obj1.销售票ID );
			//将添加字段的语句取出
			string strSQL = sqlB.GetSql_Insert();



			return dbFunction.ExecuteSQL(strSQL);
		}

		/// <summary>
		/// 返回增加一条数据库记录的SQL语句。
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public string GetSQL_Insert(o_JiFen_DuiXian obj1)
		{
			// Keep this column list identical to Insert so the returned text matches what Insert
			// would execute.
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();
			sqlB.SetTableName("tb_JiFen_DuiXian");
			sqlB.AddField("顾客ID",obj1.顾客ID );
			sqlB.AddField("日期", obj1.日期 );
			sqlB.AddField("消耗积分", obj1.消耗积分 );
			sqlB.AddField("积分余额",obj1.积分余额 );
			sqlB.AddField("兑现商品", obj1.兑现商品 );
			sqlB.AddField("兑现商品ID", obj1.兑现商品ID );
			sqlB.AddField("操作员", obj1.操作员 );
			sqlB.AddField("备注", obj1.备注 );
			sqlB.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整 );
			sqlB.AddField("销售票ID", obj1.销售票ID );
			return sqlB.GetSql_Insert() ;
		}
		public bool Insert(o_JiFen_DuiXian obj1,ref int autoID )
		{
			// The columns are the same as in Insert. The only difference is that autoID goes by
			// reference to the two-argument ExecuteSQL overload.
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();
			sqlB.SetTableName("tb_JiFen_DuiXian");
			sqlB.AddField("顾客ID",obj1.顾客ID );
			sqlB.AddField("日期", obj1.日期 );
			sqlB.AddField("消耗积分", obj1.消耗积分 );
			sqlB.AddField("积分余额",obj1.积分余额 );
			sqlB.AddField("兑现商品", obj1.兑现商品 );
			sqlB.AddField("兑现商品ID", obj1.兑现商品ID );
			sqlB.AddField("操作员", obj1.操作员 );
			sqlB.AddField("备注", obj1.备注 );
			sqlB.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整 );
			sqlB.AddField("销售票ID", obj1.销售票ID );
			string strSQL = sqlB.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL, ref autoID);
		}
		#endregion

		#region Update

		/// <summary>
		/// 更新数据库记录。
		/// </summary>
		/// <param name="obj1">实体类,对应更新的记录</param>
		/// <returns>bool</returns>
		public bool Update(o_JiFen_DuiXian obj1)
		{
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();
			sqlB.SetTableName("tb_JiFen_DuiXian");
			sqlB.AddField("顾客ID",obj1.顾客ID );
			sqlB.AddField("日期", obj1.日期 );
			sqlB.AddField("消耗积分", obj1.消耗积分 );
			sqlB.AddField("积分余额",obj1.积分余额 );
			sqlB.AddField("兑现商品", obj1.兑现商品 );
			sqlB.AddField("兑现商品ID", obj1.兑现商品ID );
			sqlB.AddField("操作员", obj1.操作员 );
			sqlB.AddField("备注", obj1.备注 );
			sqlB.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整 );
			sqlB.AddField("销售票ID", obj1.销售票ID );
			// The row is chosen by 兑现记录ID, which is not among the assigned fields, so an update
			// never changes a record's ID.
			sqlB.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
			string strSQL = sqlB.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}

		/// <summary>
		/// 返回更新数据库记录的SQL语句。
		/// </summary>
		/// <param name="obj1">实体类,对应更新的记录</param>
		/// <returns>string</returns>
		public string GetSQL_Update(o_JiFen_DuiXian obj1)
		{
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();
			sqlB.SetTableName("tb_JiFen_DuiXian");
			sqlB.AddField("顾客ID",obj1.顾客ID );
			sqlB.AddField("日期", obj1.日期 );
			sqlB.AddField("消耗积分", obj1.消耗积分 );
			sqlB.AddField("积分余额",obj1.积分余额 );
			sqlB.AddField("兑现商品", obj1.兑现商品 );
			sqlB.AddField("兑现商品ID", obj1.兑现商品ID );
			sqlB.AddField("操作员", obj1.操作员 );
			sqlB.AddField("备注", obj1.备注 );
			sqlB.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整 );
			sqlB.AddField("销售票ID", obj1.销售票ID );
			sqlB.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
			return sqlB.GetSql_Update();
		}

		/// <summary>
		/// 更新数据库记录。只对fieldList列表中列出的字段进行更新。
		/// </summary>
		/// <param name="obj1">实体类,对应更新的记录</param>
		///<param name="fieldList">字段列表，用逗号分开</param>
		/// <returns>bool</returns>
		public bool Update(o_JiFen_DuiXian obj1, string fieldList)
		{
			Frame.Database.SqlBuilder sqlB=new Frame.Database.SqlBuilder();
			sqlB.SetTableName("tb_JiFen_DuiXian");
			
			// Each comma-separated name is trimmed, so "消耗积分, 积分余额" works. The name must match
			// both a column and a property of o_JiFen_DuiXian, because ReturnPropertyResult reads
			// the value from obj1 by that name.
			string[] strFiledNameArray = fieldList.Split(',');
			for (int i = 0; i < strFiledNameArray.Length; i++)
			{
				// If AddField returns false for any name, the method returns false before any SQL
				// is built or run.
				if (sqlB.AddField(strFiledNameArray[i].Trim(), 
					Frame.CommonX.ReturnPropertyResult(obj1,strFiledNameArray[i].Trim())) == false )
					return false;
			}
			sqlB.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
			string strSQL = sqlB.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}
		#endregion
		
		#region Delete

		/// <summary>
		/// 删除数据库记录。
		/// </summary>
		/// <param name="str_兑现记录ID">可用该类的Select..方法获取</param>
		/// <returns>bool</returns>
		public bool Delete(string str_兑现记录ID)
		{
			string strSQL = "Delete from ";
			strSQL = strSQL + "tb_JiFen_DuiXian ";
			// ToSqlID maps "12" to "12" and "abc" to "NULL". The NULL case gives "where
			// 兑现记录ID=NULL", which matches no row under standard SQL comparison rules.
			strSQL = strSQL + " where 兑现记录ID=" + ToSqlID(str_兑现记录ID);
			return dbFunction.ExecuteSQL(strSQL);
		}

		/// <summary>
		/// 返回删除数据库记录的SQL语句。
		/// </summary>
		/// <param name="str_兑现记录ID">可用该类的Select..方法获取</param>
		/// <returns>string</returns>
		public string GetSQL_Delete(string str_兑现记录ID)
		{
			string strSQL = "Delete from ";
			strSQL = strSQL + "tb_JiFen_DuiXian ";
			strSQL = strSQL + " where 兑现记录ID=" + ToSqlID(str_兑现记录ID);
			return strSQL;
		}

		/// <summary>
		/// 将记录ID转为可放入SQL语句的整数文本，非整数时返回NULL。
		/// </summary>
		private static string ToSqlID(string str_ID)
		{
			int id;
			// int.TryParse rejects null, empty text, decimals such as "12.5" and values outside
			// the Int32 range, and it accepts surrounding whitespace. For example, " 7 " becomes
			// "7", so only a plain integer ever reaches the SQL.
			return int.TryParse(str_ID, out id) ? id.ToString() : "NULL";
		}
		#endregion



		#region 根据带条件的SQL查找业务记录

		/// <summary>
		/// 查询所有数据库记录。返回DataSet。
		/// </summary>
		/// <returns></returns>
		
		public DataSet SelectAll()
		{

			string strSQL = "select * from ";
			strSQL = strSQL + "tb_JiFen_DuiXian ";
			// Rows come back sorted by record ID, so callers get a stable order.
			strSQL = strSQL + " order by 兑现记录ID ";

			return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		///  查询某条记录。返回DataSet。
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByID(string str_兑现记录ID)
		{
			string strSQL = "select * from tb_JiFen_DuiXian ";
			strSQL = strSQL + " where 兑现记录ID=" + ToSqlID(str_兑现记录ID); 
            
			// This returns a DataSet that has zero or one matching row, assuming 兑现记录ID is unique.
			// A non-numeric ID gives an empty result rather than an error.
			return dbFunction.GetDataSet(strSQL);
		}

		/// <summary>
		/// 根据条件查询记录。返回DataSet。
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByCond(string cond)
		{

			// cond is appended right after the table name, so, unlike SelectJiFenByCond, the
			// caller writes the "where" keyword itself, for example "where 顾客ID=5 order by 日期". An
			// empty string returns every row.
			string strSQL = "select * from tb_JiFen_DuiXian " + cond; 
            
			return dbFunction.GetDataSet(strSQL);
		}

		#endregion
	}
}
