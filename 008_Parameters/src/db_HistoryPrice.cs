/*
 * Builds SQL text for the T_HistoryPrice table and the vw_HistoryPrice view, then passes it to
 * dbFunction to execute or to return a DataSet. A row is identified by its 商品ID and 顾客ID pair.
 * Delete and SelectByID append both keys as numeric comparisons after a where (1=1) base, so every
 * added condition can start with "and".
 */
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Frame.Database;

namespace Parameters
{
	public class db_HistoryPrice : base_db
	{
		#region 自定义函数

		/// <summary>
		/// Reads the view, not the table; cond is appended as given after (1=1), so it must begin
		/// with a connector, e.g. " and 顾客ID = 5".
		/// </summary>
		public DataSet SelectPriceByCond(string cond)
		{
			string strSql =  "select * from vw_HistoryPrice where (1=1)";
			strSql += cond;
			return dbFunction.GetDataSet(strSql);
		}

		/// <summary>
		/// Turns a key string into a number literal for the SQL text: " 42" parses, because Integer
		/// style allows surrounding whitespace and a sign, and becomes 42, while "abc", empty or
		/// null becomes NULL.
		/// </summary>
		private static string ToSqlNumber(string value)
		{
			long number;
			if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
				return number.ToString(CultureInfo.InvariantCulture);
			return "NULL";
		}

		#endregion

		#region 构造函数

		public db_HistoryPrice()
		{
		}

		#endregion

		#region 数据库操作

		public bool Insert(o_HistoryPrice obj1)
		{
			
			SqlBuilder s;
			string sSql;
			
			s		= new SqlBuilder();
			s.SetTableName("T_HistoryPrice");

			s.AddField("商品ID",obj1.商品ID);

			s.AddField("顾客ID",obj1.顾客ID);

			s.AddField("购买价格",obj1.购买价格);

			s.AddField("购买时间",obj1.购买时间);


			sSql = s.GetSql_Insert();

			return dbFunction.ExecuteSQL(sSql);
		}

		public bool Update(o_HistoryPrice obj1)
		{

			SqlBuilder s;
			string sSql;

			s		= new SqlBuilder();
			s.SetTableName("T_HistoryPrice");

			s.AddField("商品ID",obj1.商品ID);

			s.AddField("顾客ID",obj1.顾客ID);

			s.AddField("购买价格",obj1.购买价格);

			s.AddField("购买时间",obj1.购买时间);

			// Keys the update on the same 商品ID and 顾客ID pair that Delete and SelectByID filter on.
			s.SetUpdateWhere("商品ID",			obj1.商品ID);

			s.SetUpdateWhere("顾客ID",			obj1.顾客ID);


			sSql = s.GetSql_Update();

			return dbFunction.ExecuteSQL(sSql);
		}

		public bool Delete(string str_商品ID,string str_顾客ID)
		{
			string strSql = "delete T_HistoryPrice  where (1=1) ";

			strSql = strSql + " and 商品ID = " + ToSqlNumber(str_商品ID);

			strSql = strSql + " and 顾客ID = " + ToSqlNumber(str_顾客ID);

			return dbFunction.ExecuteSQL(strSql);
		}

		public DataSet SelectAll()
		{
			string strSql = "select * from T_HistoryPrice";

			return dbFunction.GetDataSet(strSql);
		}

		public DataSet SelectByID(string str_商品ID,string str_顾客ID)
		{
			string strSql = "select * from T_HistoryPrice  where (1=1) ";

			strSql = strSql + " and 商品ID = " + ToSqlNumber(str_商品ID);

			strSql = strSql + " and 顾客ID = " + ToSqlNumber(str_顾客ID);

			return dbFunction.GetDataSet(strSql);
		}

		public DataSet SelectByCond(string cond)
		{
			// Same contract for cond as SelectPriceByCond, but this one reads the base table.
			string strSql = "select * from T_HistoryPrice  where (1=1) ";
			strSql = strSql + cond;
			return dbFunction.GetDataSet(strSql);
		}

		#endregion
	}
}
