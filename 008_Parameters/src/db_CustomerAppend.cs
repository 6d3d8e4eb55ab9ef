/*
 * Builds and runs SQL against the CustomerAppend table. Inserts and updates are assembled through
 * SqlBuilder, while deletes and selects are written as plain strings. Everything runs through the
 * inherited dbFunction: writes return the boolean from ExecuteSQL, and reads return the DataSet
 * from GetDataSet. No state is held between calls.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
    /// CustomerAppend数据库操作类
	/// </summary>
	public class db_CustomerAppend: base_db
	{
		/// <summary>
		/// 初始化类的一个新实例
		/// </summary>
		public db_CustomerAppend()
		{
		}
		
		/// <summary>
		/// 添加实体对象到表中
		/// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns>是否成功</returns>
		public bool Insert(o_CustomerAppend obj1)
		{
            SqlBuilder sb = new SqlBuilder();

			sb.SetTableName("CustomerAppend");
			// 信息ID is not added here, so the stored row's ID is not taken from obj1.
			sb.AddField("顾客ID",obj1.顾客ID);	
			sb.AddField("名称",obj1.名称);
			sb.AddField("信息",obj1.信息);
		
			string sql = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
		
		/// <summary>
		/// 修改实体对象到表中
		/// </summary>
        /// <param name="obj1">实体对象</param>
        /// <returns>是否成功</returns>
		public bool Update(o_CustomerAppend obj1)
		{
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("CustomerAppend");
			sb.AddField("顾客ID",obj1.顾客ID);	
			sb.AddField("名称",obj1.名称);
			sb.AddField("信息",obj1.信息);
		
			// The row is found by 信息ID. Because 信息ID is kept out of the field list, the key itself
			// is never rewritten.
			sb.SetUpdateWhere("信息ID",obj1.信息ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		
		/// <summary>
		/// 删除表中的指定记录
		/// </summary>
        /// <param name="str_信息ID">字符串主键</param>
        /// <returns>是否成功</returns>
		public bool Delete(string str_信息ID)
		{
			int id;
			// Parsing first means only an integer reaches the SQL. "12" gives "Delete from
			// CustomerAppend where 信息ID=12", while "abc" returns false without touching the
			// database.
			if (!int.TryParse(str_信息ID, out id))
				return false;
			string sql="Delete from CustomerAppend";
			sql+=" where ";
			sql+="信息ID="+id;
			return dbFunction.ExecuteSQL(sql);
		}
		
		/// <summary>
		/// 查询所有记录
		/// </summary>
		/// <returns>数据集</returns>
		public DataSet SelectAll()
		{
			string sql="Select * ";
			sql+="from CustomerAppend";			
			return dbFunction.GetDataSet(sql);
		}
		
		/// <summary>
		/// 根据ID查询单条记录
		/// </summary>
        /// <param name="str_信息ID">记录ID</param>
        /// <returns>数据集</returns>
		public DataSet SelectByID(string str_信息ID)
		{
			int id;
			// A non-numeric ID returns null and no query is run.
			if (!int.TryParse(str_信息ID, out id))
				return null;
			string sql="Select * from CustomerAppend";
			sql+=" where ";
			sql+="信息ID="+id;
			return dbFunction.GetDataSet(sql);
		}
		
		/// <summary>
		/// 根据条件查询符合条件的记录
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>数据集</returns>
		public DataSet SelectByCond(string cond)
		{
			// The where keyword is supplied here, so cond must be only the condition, such as
			// "顾客ID=5". It is appended exactly as given.
			string sql="Select * from CustomerAppend where "+cond;
			return dbFunction.GetDataSet(sql);
		}
	}
}
