/*
 * Maps o_FinanceRecord objects to SQL and runs it through dbFunction, or returns the SQL text for
 * the caller to run. Each insert and update path builds a fresh SqlBuilder, sets tableName, adds
 * the same fourteen fields and asks for insert or update SQL. Updates target the row whose
 * NAME_费用记录ID column equals the object's 费用记录ID. Delete and select-by-ID append a parsed integer
 * to a stored SQL prefix, while the condition queries splice caller text into SQL unchanged.
 */
namespace Parameters
{
	using System;
	using System.Data;
	using Frame;
	using Frame.Database;

	public partial class db_FinanceRecord : Frame.Database.base_db
	{
		public DataSet SelectFinanceRecordByCond(string cond)
		{
			const string sql = "SELECT * FROM v_FinanceRecord  {0}";
			// cond replaces {0} as-is, so it must carry its own keyword such as WHERE; an empty
			// cond selects every row of the view.
			string sqlString = string.Format(sql, cond);
			return dbFunction.GetDataSet(sqlString);
		}

		public DataSet SelectByCond_资金流动表(string cond)
		{
			string sql = SelectByCondSQL_资金流动表;
			// Replace is used instead of string.Format, so other braces in SelectByCondSQL_资金流动表
			// cannot throw, and every {0} occurrence is substituted.
			sql = sql.Replace("{0}", cond);
			return dbFunction.GetDataSet(sql);
		}

		///<summary>
		///构造函数
		///</summary>
		public db_FinanceRecord()
		{
			// Runs on every construction, passing this instance.
			db_Sequence.CreateTableSequenceTrigger(this);
		}

		///<summary>
		///对象映射到插入
		///</summary>
		public bool Insert(o_FinanceRecord obj1)
		{
			// All five builders in this class add the same fields in the same order, so a new
			// column must be added to each of them to keep them matching.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			sb.AddField(NAME_资产分类ID, obj1.资产分类ID);
			sb.AddField(NAME_收入或支出, obj1.收入或支出);
			sb.AddField(NAME_日期, obj1.日期);
			sb.AddField(NAME_金额, obj1.金额);
			sb.AddField(NAME_余额, obj1.余额);
			sb.AddField(NAME_经营分类ID, obj1.经营分类ID);
			sb.AddField(NAME_经办人, obj1.经办人);
			sb.AddField(NAME_操作员, obj1.操作员);
			sb.AddField(NAME_已作废, obj1.已作废);
			sb.AddField(NAME_备注, obj1.备注);
			sb.AddField(NAME_自动记录, obj1.自动记录);
			sb.AddField(NAME_付款记录ID, obj1.付款记录ID);
			sb.AddField(NAME_移动支付交易号, obj1.移动支付交易号);
			sb.AddField(NAME_移动支付商户订单号, obj1.移动支付商户订单号);
			string sql = sb.GetSql_Insert();
			// The bool from ExecuteSQL is returned as-is as the success flag.
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 对象映射到插入
		/// 生成插入SQL脚本
		/// </summary>
		public string GetSQL_Insert(o_FinanceRecord obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			sb.AddField(NAME_资产分类ID, obj1.资产分类ID);
			sb.AddField(NAME_收入或支出, obj1.收入或支出);
			sb.AddField(NAME_日期, obj1.日期);
			sb.AddField(NAME_金额, obj1.金额);
			sb.AddField(NAME_余额, obj1.余额);
			sb.AddField(NAME_经营分类ID, obj1.经营分类ID);
			sb.AddField(NAME_经办人, obj1.经办人);
			sb.AddField(NAME_操作员, obj1.操作员);
			sb.AddField(NAME_已作废, obj1.已作废);
			sb.AddField(NAME_备注, obj1.备注);
			sb.AddField(NAME_自动记录, obj1.自动记录);
			sb.AddField(NAME_付款记录ID, obj1.付款记录ID);
			sb.AddField(NAME_移动支付交易号, obj1.移动支付交易号);
			sb.AddField(NAME_移动支付商户订单号, obj1.移动支付商户订单号);
			// Only builds the text; nothing is executed here.
			return sb.GetSql_Insert();
		}

		///<summary>
		/// 对象映射到插入
		/// 获得自动编号
		///</summary>
		public bool Insert(o_FinanceRecord obj1,
		                   ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			sb.AddField(NAME_资产分类ID, obj1.资产分类ID);
			sb.AddField(NAME_收入或支出, obj1.收入或支出);
			sb.AddField(NAME_日期, obj1.日期);
			sb.AddField(NAME_金额, obj1.金额);
			sb.AddField(NAME_余额, obj1.余额);
			sb.AddField(NAME_经营分类ID, obj1.经营分类ID);
			sb.AddField(NAME_经办人, obj1.经办人);
			sb.AddField(NAME_操作员, obj1.操作员);
			sb.AddField(NAME_已作废, obj1.已作废);
			sb.AddField(NAME_备注, obj1.备注);
			sb.AddField(NAME_自动记录, obj1.自动记录);
			sb.AddField(NAME_付款记录ID, obj1.付款记录ID);
			sb.AddField(NAME_移动支付交易号, obj1.移动支付交易号);
			sb.AddField(NAME_移动支付商户订单号, obj1.移动支付商户订单号);
			string sql = sb.GetSql_Insert();
			// autoID goes by ref into the ExecuteSQL overload, so any value set there reaches the
			// caller alongside the bool.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}

		///<summary>
		///更新整个对象
		///</summary>
		public bool Update(o_FinanceRecord obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			sb.AddField(NAME_资产分类ID, obj1.资产分类ID);
			sb.AddField(NAME_收入或支出, obj1.收入或支出);
			sb.AddField(NAME_日期, obj1.日期);
			sb.AddField(NAME_金额, obj1.金额);
			sb.AddField(NAME_余额, obj1.余额);
			sb.AddField(NAME_经营分类ID, obj1.经营分类ID);
			sb.AddField(NAME_经办人, obj1.经办人);
			sb.AddField(NAME_操作员, obj1.操作员);
			sb.AddField(NAME_已作废, obj1.已作废);
			sb.AddField(NAME_备注, obj1.备注);
			sb.AddField(NAME_自动记录, obj1.自动记录);
			sb.AddField(NAME_付款记录ID, obj1.付款记录ID);
			sb.AddField(NAME_移动支付交易号, obj1.移动支付交易号);
			sb.AddField(NAME_移动支付商户订单号, obj1.移动支付商户订单号);
			// 费用记录ID is never added as a field, only used as the WHERE key, so an update never
			// changes the key itself.
			sb.SetUpdateWhere(NAME_费用记录ID, obj1.费用记录ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		///<summary>
		/// 获得更新整个对象的SQL 语句
		///</summary>
		public string GetSQL_Update(o_FinanceRecord obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			sb.AddField(NAME_资产分类ID, obj1.资产分类ID);
			sb.AddField(NAME_收入或支出, obj1.收入或支出);
			sb.AddField(NAME_日期, obj1.日期);
			sb.AddField(NAME_金额, obj1.金额);
			sb.AddField(NAME_余额, obj1.余额);
			sb.AddField(NAME_经营分类ID, obj1.经营分类ID);
			sb.AddField(NAME_经办人, obj1.经办人);
			sb.AddField(NAME_操作员, obj1.操作员);
			sb.AddField(NAME_已作废, obj1.已作废);
			sb.AddField(NAME_备注, obj1.备注);
			sb.AddField(NAME_自动记录, obj1.自动记录);
			sb.AddField(NAME_付款记录ID, obj1.付款记录ID);
			sb.AddField(NAME_移动支付交易号, obj1.移动支付交易号);
			sb.AddField(NAME_移动支付商户订单号, obj1.移动支付商户订单号);
			sb.SetUpdateWhere(NAME_费用记录ID, obj1.费用记录ID);
			return sb.GetSql_Update();
		}

		///<summary>
		///更新部分属性
		///</summary>
		public bool Update(o_FinanceRecord obj1,
		                   string fieldList)
		{
			// Example: "金额, 备注" splits into "金额" and " 备注"; each name is trimmed, then used both
			// as the column name and as the name given to CommonX.ReturnPropertyResult with obj1.
			string[] props = fieldList.Split(',');
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			// If AddField rejects any name, the method returns false before SetUpdateWhere, and no
			// SQL runs.
			for (int i = 0; i < props.Length; i++) {
				// 当前字段
				if (!sb.AddField(props[i].Trim(), CommonX.ReturnPropertyResult(obj1, props[i].Trim())))
					return false;
			}
			sb.SetUpdateWhere(NAME_费用记录ID, obj1.费用记录ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		///<summary>
		/// 删除对象
		///</summary>
		public bool Delete(string str_费用记录ID)
		{
			string sql = DeleteSQL;
			int id;
			// A non-numeric id returns false without touching the database, so false can mean a
			// parse failure or a failed statement.
			if (!int.TryParse(str_费用记录ID, out id))
				return false;
			// Example: " 42 " parses to 42 because int.TryParse allows surrounding spaces, and the
			// statement becomes DeleteSQL directly followed by 42.
			sql = sql + id;
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 生成 删除 所需要的SQL 语句
		/// </summary>
		public string GetSQL_Delete(string str_费用记录ID)
		{
			string sql = DeleteSQL;
			int id;
			if (!int.TryParse(str_费用记录ID, out id))
				return null;
			sql = sql + id;
			return sql;
		}

		///<summary>
		/// 得到所有记录
		///</summary>
		public DataSet SelectAll()
		{
			string sql = SelectAllSQL;
			return dbFunction.GetDataSet(sql);
		}

		///<summary>
		/// 按照主键查找记录
		///</summary>
		public DataSet SelectByID(string str_费用记录ID)
		{
			string sql = SelectByIDSQL;
			int id;
			if (!int.TryParse(str_费用记录ID, out id))
				return null;
			sql = sql + id;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			string sql = SelectByCondSQL;
			// No space is inserted between SelectByCondSQL and cond, so cond must begin with
			// whatever separator that text needs.
			sql = sql + cond;
			return dbFunction.GetDataSet(sql);
		}
	}
}
