/*
 * Builds SQL text for the Piao_Out_Order table and runs it through the inherited dbFunction
 * helper. Reads return DataSets, and writes return the bool from ExecuteSQL. Insert and Update
 * fill a SqlBuilder field by field from an o_Piao_Out_Order, and Update targets the row by 订单票ID.
 * Caller-supplied condition strings are joined into the SQL text as given, so callers must supply
 * correct SQL fragments.
 */
namespace Parameters
{
	using System;
	using System.Data;
	using Frame;
	using Frame.Database;

	public class db_Piao_Out_Order : base_db
	{
		public DataSet SelectPiaoInfoByCond(string cond) 
		{
            string sql = "select RyPiao.* from(SELECT dbo.Piao_Out_Order.*,dbo.Huo_Product.*,dbo.Sys_产品账.批次号, dbo.Sys_产品账.入厂日期 FROM dbo.Piao_Out_Order INNER JOIN dbo.Huo_Product ON dbo.Piao_Out_Order.货物ID = dbo.Huo_Product.货物ID left join dbo.Sys_产品账 on Huo_Product.货物ID=Sys_产品账.商品ID) as RyPiao ";
			// cond lands between the RyPiao alias and the join text, and that join text has no
			// leading space, so cond must be empty or end with whitespace.
			sql += cond;
            sql += "INNER JOIN Huo_ProductLevelPolicy ON RyPiao.等级号 = Huo_ProductLevelPolicy.等级号";
			return dbFunction.GetDataSet(sql);
		}
        public DataSet SelectPiaoInfoByCond商品ID(int 商品ID, string str_经办人)
        {
            string sql = "select RyPiao.* from(SELECT dbo.Piao_Out_Order.*,dbo.Huo_Product.*,dbo.Sys_产品账.批次号, dbo.Sys_产品账.入厂日期 FROM dbo.Piao_Out_Order INNER JOIN dbo.Huo_Product ON dbo.Piao_Out_Order.货物ID = dbo.Huo_Product.货物ID left join dbo.Sys_产品账 on Huo_Product.货物ID=Sys_产品账.商品ID) as RyPiao ";
            sql += "INNER JOIN Huo_ProductLevelPolicy ON RyPiao.等级号 = Huo_ProductLevelPolicy.等级号";
            // str_经办人 is appended straight after the number, so it must start with a space and a
            // connective such as " and ..." or be empty; for 商品ID 5 and "" the tail is "where
            // RyPiao.商品ID = 5".
            sql += " where RyPiao.商品ID = " + 商品ID.ToString() + str_经办人;
            return dbFunction.GetDataSet(sql);
        }
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            string sql = "select * from Piao_Out_Order,Base_BreedLevel where Base_BreedLevel.等级ID=Piao_Out_Order.等级ID @cond";
            // The @cond marker is swapped by plain text replacement, so cond continues the WHERE
            // clause, typically starting with " and".
            sql = sql.Replace("@cond", cond);
            return dbFunction.GetDataSet(sql);
        }
        public int Select_空票()
        {
            string sql = "select Piao_空票.* from Piao_空票 Left Join RyPiao_Pay_Invoice  ON (Piao_空票.订单票ID = RyPiao_Pay_Invoice.订单票ID) order by Piao_空票.订单票ID";
            // The row query's result is read through GetIntValue, so the int returned is whatever
            // that helper takes from it.
            return dbFunction.GetIntValue(sql);
        }
        public DataSet SelectPiao_销售订单管理(string cond)
        {
            string sql = "SELECT dbo.Piao_Out_Order.*,Huo_Product.贸易对象,Huo_Product.品种ID,Huo_Product.等级ID,Huo_Product.商品ID,Huo_Product.品牌ID,Huo_Product.产地ID,Huo_Product.装箱ID FROM dbo.Piao_Out_Order left join dbo.Huo_Product on Huo_Product.货物ID=Piao_Out_Order.货物ID ";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }
		public db_Piao_Out_Order()
		{
		}

		#region 新接口

		// 根据传入参数记录指定条件的记录
		public bool Insert(o_Piao_Out_Order obj1)
		{
			// 订单票ID is never added, so the row key is left to the database, while Update uses that
			// same column in its WHERE clause.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Piao_Out_Order");
			sb.AddField("顾客ID", obj1.顾客ID);
			sb.AddField("票号", obj1.票号);
			sb.AddField("交货日期", obj1.交货日期);
			sb.AddField("录入日期", obj1.录入日期);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("强制仓库ID", obj1.强制仓库ID);
			sb.AddField("品种数", obj1.品种数);
			sb.AddField("订单金额", obj1.订单金额);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("备注", obj1.备注);
			sb.AddField("状态", obj1.状态);
			sb.AddField("单据号", obj1.单据号);

			string sql = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}

		public bool Insert(o_Piao_Out_Order obj1, ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Piao_Out_Order");
			sb.AddField("顾客ID", obj1.顾客ID);
			sb.AddField("票号", obj1.票号);
			sb.AddField("交货日期", obj1.交货日期);
			sb.AddField("录入日期", obj1.录入日期);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("强制仓库ID", obj1.强制仓库ID);
			sb.AddField("品种数", obj1.品种数);
			sb.AddField("订单金额", obj1.订单金额);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("备注", obj1.备注);
			sb.AddField("状态", obj1.状态);
			sb.AddField("单据号", obj1.单据号);

			string sql = sb.GetSql_Insert();
			// autoID goes by reference to the ExecuteSQL overload, so the caller sees whatever
			// value that overload stores in it.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}

		//传入对象进行记录的修改
		public bool Update(o_Piao_Out_Order obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Piao_Out_Order");
			sb.AddField("顾客ID", obj1.顾客ID);
			sb.AddField("票号", obj1.票号);
			sb.AddField("交货日期", obj1.交货日期);
			sb.AddField("录入日期", obj1.录入日期);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("强制仓库ID", obj1.强制仓库ID);
			sb.AddField("品种数", obj1.品种数);
			sb.AddField("订单金额", obj1.订单金额);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("备注", obj1.备注);
			sb.AddField("状态", obj1.状态);
			sb.AddField("单据号", obj1.单据号);

			sb.SetUpdateWhere("订单票ID", obj1.订单票ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		//传入对象和字段名称(中间分割),进行记录的修改，
		public bool Update(o_Piao_Out_Order obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("Piao_Out_Order");
			// Each comma-separated name is trimmed and used both as the column name and the
			// property read via CommonX.ReturnPropertyResult; "备注, 状态" updates those two columns
			// only.
			string[] s = fieldList.Split(',');
			for (int i = 0; i < s.Length; i++)
			{
				// A false AddField aborts before any SQL is built or run.
				if (!sb.AddField(s[i].Trim(), CommonX.ReturnPropertyResult(obj1, s[i].Trim())))
					return false;
			}
			sb.SetUpdateWhere("订单票ID", obj1.订单票ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		//根据ID删除指定单条记录
		public bool Delete(string str_订单票ID)
		{
			int id;
			// Non-integer input returns false without touching the database; "12" yields "delete
			// from Piao_Out_Order where 订单票ID = 12".
			if (!int.TryParse(str_订单票ID, out id))
				return false;
			string sql = "delete from ";
			sql = sql + "Piao_Out_Order";
			sql = sql + " where 订单票ID = " + id;
			return dbFunction.ExecuteSQL(sql);
		}

		//查询库中的内容，全部符合条件的记录
		public DataSet SelectAll()
		{
			// The comma join with Huo_ProductLevelPolicy keeps only rows that the WHERE clause
			// added next matches on 等级号 = 等级ID.
			string sql = "SELECT dbo.Piao_Out_Order.*, dbo.Huo_Product.*, dbo.Sys_产品账.批次号, dbo.Sys_产品账.入厂日期,Huo_Product.贸易对象,Huo_Product.品牌ID,Huo_Product.产地ID,Huo_Product.装箱ID,Huo_Product.退税率 FROM dbo.Piao_Out_Order INNER JOIN dbo.Huo_Product ON dbo.Piao_Out_Order.货物ID = dbo.Huo_Product.货物ID left join dbo.Sys_产品账 on Huo_Product.货物ID=Sys_产品账.商品ID,Huo_ProductLevelPolicy";
            sql = sql + " " + "where Huo_ProductLevelPolicy.等级号 = Huo_Product.等级ID";
			return dbFunction.GetDataSet(sql);
		}

		//查询库中的内容，符合ID编号的单条记录
		public DataSet SelectByID(string str_订单票ID)
		{

			int id;
			// Unparsable input returns null rather than an empty DataSet, so callers must check
			// for null.
			if (!int.TryParse(str_订单票ID, out id))
				return null;
			string sql = "SELECT * FROM Piao_Out_Order";
			sql = sql + " where 订单票ID = " + id;
			return dbFunction.GetDataSet(sql);
		}

		//查询库中的内容，符合传入条件的记录
		public DataSet SelectByCond(string cond)
		{

			// The space after the table name lets cond begin directly with "where" or "order by";
			// an empty cond selects every row.
			string sql = "select * from Piao_Out_Order " + cond;
			return dbFunction.GetDataSet(sql);
		}

		#endregion

	}
}
