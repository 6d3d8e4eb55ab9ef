namespace Parameters
{
	using Frame.Database;

	/// <summary>
	/// The table and column names, and the fixed SQL, that db_FinanceRecord builds on.
	/// </summary>
	public partial class db_FinanceRecord
	{
		private const string tableName = "FinanceRecord";

		private const string NAME_费用记录ID = "费用记录ID";
		private const string NAME_资产分类ID = "资产分类ID";
		private const string NAME_收入或支出 = "收入或支出";
		private const string NAME_日期 = "日期";
		private const string NAME_金额 = "金额";
		private const string NAME_余额 = "余额";
		private const string NAME_经营分类ID = "经营分类ID";
		private const string NAME_经办人 = "经办人";
		private const string NAME_操作员 = "操作员";
		private const string NAME_已作废 = "已作废";
		private const string NAME_备注 = "备注";
		private const string NAME_自动记录 = "自动记录";
		private const string NAME_付款记录ID = "付款记录ID";
		private const string NAME_移动支付交易号 = "移动支付交易号";
		private const string NAME_移动支付商户订单号 = "移动支付商户订单号";

		/// <summary>The id is appended.</summary>
		private const string DeleteSQL = "DELETE FROM " + tableName + " WHERE " + NAME_费用记录ID + "=";
		private const string SelectAllSQL = "SELECT * FROM " + tableName;
		/// <summary>The id is appended.</summary>
		private const string SelectByIDSQL = "SELECT * FROM " + tableName + " WHERE " + NAME_费用记录ID + "=";
		/// <summary>The condition is appended; callers name the table cwwo (cwwo.付款记录ID=...).</summary>
		private const string SelectByCondSQL = "SELECT * FROM " + tableName + " cwwo WHERE ";
		/// <summary>
		/// 资金流动表: income, spending and their balance per day in units of 10,000, for the rows
		/// matching {0} (a condition on 日期). Spending is stored as a negative 金额.
		/// </summary>
		private const string SelectByCondSQL_资金流动表 =
			"SELECT 日期, SUM(CASE WHEN 金额 > 0 THEN 金额 ELSE 0 END) / 10000 AS [收入(万元)], " +
			"SUM(CASE WHEN 金额 < 0 THEN -金额 ELSE 0 END) / 10000 AS [支出(万元)], " +
			"SUM(金额) / 10000 AS [余款(万元)] FROM " + tableName +
			" WHERE 已作废=0 AND ({0}) GROUP BY 日期 ORDER BY 日期";
	}
}
