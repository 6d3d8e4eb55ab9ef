/*
 * Builds insert, update and select statements for the d_NowLib_serial table from an
 * o_NowLib_serial object. It either runs them through dbFunction or returns the SQL text for the
 * caller to run. Each write method makes its own SqlBuilder, sets the table name, adds the six
 * columns from the object's matching properties, and then asks the builder for insert or update
 * text. Updates find their row by 序列号. Selects are written as plain strings and return a DataSet.
 */
using System;
using System.Data;

using Frame.Database;

namespace Parameters
{
	public partial class db_NowLib_serial : base_db
	{

		/// <summary>
		/// 插入数据(不指定自增列)
		/// </summary>
		/// <param name="obj1">需要插入的数据</param>
		public bool Insert( o_NowLib_serial obj1)
		{
			// The builder is created inside the call, so fields added by earlier calls never reach
			// this statement.
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("d_NowLib_serial");

sb.AddField("序列号",obj1.序列号); 
sb.AddField("商品ID",obj1.商品ID); 
sb.AddField("仓库ID",obj1.仓库ID); 
sb.AddField("状态",obj1.状态); 
sb.AddField("进价",obj1.进价); 
sb.AddField("备注",obj1.备注); 


			string sql=sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 得到插入数据的sql
		/// </summary>
        /// <param name="obj1">需要插入的数据</param>
		/// <returns>sql语句</returns>
		public string GetSQL_Insert( o_NowLib_serial obj1)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("d_NowLib_serial");

sb.AddField("序列号",obj1.序列号); 
sb.AddField("商品ID",obj1.商品ID); 
sb.AddField("仓库ID",obj1.仓库ID); 
sb.AddField("状态",obj1.状态); 
sb.AddField("进价",obj1.进价); 
sb.AddField("备注",obj1.备注); 


			return sb.GetSql_Insert();
		}

		/// <summary>
		/// 插入 插入 插入 插入
		/// </summary>
		/// <param name="obj1">需要插入的数据</param>
		/// <param name="autoID">插入成功的话返回自增的ID值</param>
		/// <returns>sql语句是否执行成功</returns>
		public bool Insert( o_NowLib_serial obj1,  ref int autoID)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("d_NowLib_serial");

sb.AddField("序列号",obj1.序列号); 
sb.AddField("商品ID",obj1.商品ID); 
sb.AddField("仓库ID",obj1.仓库ID); 
sb.AddField("状态",obj1.状态); 
sb.AddField("进价",obj1.进价); 
sb.AddField("备注",obj1.备注); 

			string sql=sb.GetSql_Insert();
			// The only difference from the first Insert is that autoID is passed by reference to
			// dbFunction.ExecuteSQL. Per the doc comment, it is filled with the new auto-increment
			// value when the insert succeeds.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}



		/// <summary>
		/// 更新数据,写完整WHERE语句
		/// </summary>
		/// <param name="obj1">需要更新的数据</param>
		/// <returns>返回bool,是否成功</returns>
		public bool Update(o_NowLib_serial obj1)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("d_NowLib_serial");

			// 序列号 is both written and used as the key below, so the key column is set to the value
			// it already has.
			sb.AddField("序列号",obj1.序列号); 
			sb.AddField("商品ID",obj1.商品ID); 
			sb.AddField("仓库ID",obj1.仓库ID); 
			sb.AddField("状态",obj1.状态); 
			sb.AddField("进价",obj1.进价); 
			sb.AddField("备注",obj1.备注); 

			// The target row is the one whose 序列号 equals obj1's current value.
			sb.SetUpdateWhere("序列号",obj1.序列号); 

			string sql=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 得到更新数据的sql语句
		/// </summary>
		/// <param name="obj1">需要更新的数据</param>
		/// <returns>修改语句</returns>
		public string GetSQL_Update(o_NowLib_serial obj1)
		{
			SqlBuilder sb=new SqlBuilder();
		    sb.SetTableName("d_NowLib_serial");

			sb.AddField("序列号",obj1.序列号); 
			sb.AddField("商品ID",obj1.商品ID); 
            sb.AddField("仓库ID",obj1.仓库ID); 
            sb.AddField("状态",obj1.状态); 
            sb.AddField("进价",obj1.进价); 
            sb.AddField("备注",obj1.备注); 

			sb.SetUpdateWhere("序列号",obj1.序列号); 

			return sb.GetSql_Update();
		}

		/// <summary>
		/// 更新一行数据
		/// </summary>
		/// <param name="obj1">需要更新的数据</param>
		/// <param name="fieldList">需要修改的列</param>
		/// <returns></returns>
		public bool Update(o_NowLib_serial obj1,string fieldList)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("d_NowLib_serial");
			// fieldList holds comma-separated column names. For example, "状态, 进价" splits to "状态"
			// and " 进价", and each name is trimmed. Its value is read from the obj1 property of the
			// same name, so column and property names must match.
			string[] fieldListArr =fieldList.Split(',');
				for(int i=0;i<fieldListArr.Length;i++)
				{
					// If AddField rejects any name, the method returns false at once and no SQL is
					// run.
					if(!sb.AddField(fieldListArr[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,fieldListArr[i].Trim())))
					{
						return false;
					}
				}
			sb.SetUpdateWhere("序列号",obj1.序列号); 
			string sql=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		#region 查询
		#region 通用查询
		/// <summary>
		/// 查询d_NowLib_serial的所有数据
		/// </summary>
		/// <returns>返回DataSet</returns>
		public DataSet SelectAll()
		{
			string sql;
			// Only 20 rows come back, and with no ORDER BY, which 20 is not fixed.
			sql="select top 20 ";
			sql=sql+ " 序列号,商品ID,仓库ID,状态,进价,备注 ";
			sql=sql+ " from d_NowLib_serial";
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 根据键值得到数据
		/// </summary>
		/// <param name="str_序列号"></param>
		/// <returns>返回DataSet</returns>
		public DataSet SelectByID(string str_序列号)
		{
			string sql ="select 序列号,商品ID,仓库ID,状态,进价,备注  from d_NowLib_serial  where 1=1 ";


			// SqlText doubles single quotes so the value stays inside the quoted literal.
			sql=sql+" and 序列号='"+SqlText(str_序列号)+"'";
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 根据一定条件得到dataset
		/// </summary>
		/// <param name="cond">查询条件</param>
		/// <returns>返回DataSet</returns>
		public DataSet SelectByCond(string cond)
		{

			// cond is appended verbatim after "where 1=1 ", so each condition must begin with
			// "and", e.g. " and 仓库ID=3". An empty cond returns every row.
			string sql ="select 序列号,商品ID,仓库ID,状态,进价,备注 from d_NowLib_serial where 1=1 "+cond;
				
			return dbFunction.GetDataSet(sql);
		}

		#endregion
		#endregion
	}
}
