/*
 * Reads and writes rows of the 入库帐 table by building SQL text and running it through dbFunction,
 * which comes from base_db. String arguments are quoted through SqlText and SqlValue, and inserts
 * and updates are built field by field with SqlBuilder. DeleteByCond and SelectByCond append the
 * caller's condition text unchanged, so the caller supplies valid SQL.
 */
using System;
using System.Data;

using Frame.Database;

namespace Parameters
{
	public class db_Soldalix_In : Frame.Database.base_db
	{
		public bool isOverMonthSix(DateTime dtNow)
		{
			int days=180;
			int minDays=120;

			// The date goes to the server as text in the current culture's short date format, so
			// the server must be able to parse that format. For a date 200 days back, 200 is not
			// below 180 and is above 120, so the method returns true. For 150 days it returns
			// false at the first check.
			string sql="select datediff(day,'"+dtNow.ToShortDateString()+"',getdate())";
			if(dbFunction.GetIntValue(sql)<days)
				return false;

			sql="select datediff(day,'"+dtNow.ToShortDateString()+"',getdate())";
			if(dbFunction.GetIntValue(sql)>minDays)
				return true;

			return false;
		}

		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			// The sums are taken per distinct 票供应商ID, 序列号, 批号 and 商品ID. Two rows sharing all four
			// values become one row with their 数量, 副数量 and 金额 added together.
			string sqlSelect=@"select 票供应商ID,序列号,批号,商品ID,SUM(副数量) as 副数量,SUM(数量) as 数量,SUM(金额) as 金额 
								FROM  [入库_包装计划]
								where 入库票ID="+SqlValue(InPiaoID)+" group by 票供应商ID,序列号,批号,商品ID";
			return dbFunction.GetDataSet(sqlSelect, "Table", false);
		}

		public bool DeleteByCond(string cond)
		{
			string sql;
			sql="Delete 入库帐 where ";
			sql=sql+cond;
			return dbFunction.ExecuteSQL(sql);
		}
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            // Left joins keep every 入库帐 row of the ticket even when no product, unit, maker or
            // supplier row matches; those columns then come back null. isnull turns a missing 会员价
            // into 0.
            string sql = @"select 
a.入库票ID,a.入库帐ID,a.序号,
a.时间,
a.商品ID,b.商品名,
a.数量,a.副数量,a.进价,a.金额,
c.单位名 as digital,
b.单位, a.批号 as BatchNo,
b.规格, b.剂型, b.药品件数,
e.供应商名 as dept, b.供应商ID, b.建议零售价,
isnull(b.会员价,0) as hy_price,isnull(b.会员价,0) as member_price,
isnull(b.会员价,0) as hy_price,isnull(b.会员价,0) as member_price,
b.生产商ID,d.生产商名, a.有效期,
b.零售价 as sale_price ,b.零售价
from 入库帐 a 
left join 商品 b on a.商品ID=b.商品ID 
left join 单位表 c on b.多单位ID=c.单位ID 
left join 生产商表 D on d.生产商ID=b.生产商ID
left join 供应商表 e on e.供应商ID=a.帐供应商ID
where a.入库票ID="+SqlValue(InPiaoID);
            return dbFunction.GetDataSet(sql);
        }

		public int GetAllCount()
		{
			string sql="select count(*) from 入库帐";
			return dbFunction.GetIntValue(sql);
		}

        public DataSet GetPiaoIDs(string Name, string Type)
        {
            string sql;
            sql = "select 入库票ID  from  入库帐 where ";
            if (Type == "Pi")
            {
                sql += " 入库票ID=" + SqlValue(Name);
            }
            else if (Type == "Ming")
            {
                sql += " 批号='" + SqlText(Name) + "'";
            }
            else if (Type == "Xu")
            {
                sql += " 序列号='" + SqlText(Name) + "'";
            }

            return dbFunction.GetDataSet(sql);
        }
		public Decimal Get_入库价格_最新进价(int int_商品ID)
		{
            string sql;
            // Sorting on 入库帐ID descending and taking top 1 picks the 进价 of the highest-numbered
            // row. That row must also pass the filter from Biz_Common.
            sql = "SELECT  top 1 进价 FROM 入库帐 WHERE 商品ID=" + int_商品ID.ToString();
            
			sql += " and " + Biz_Common.get_采购入库过滤条件();
			sql += " order by 入库帐ID desc ";
			return dbFunction.GetDecimalValue(sql);
		}
		/// <summary>
		/// 查询该票张供应商是否符合规定
		/// </summary>
		public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
		{
			string sql = "";
            sql = @"select * from 入库帐 where 入库票ID=" + SqlValue(str_票ID);
            // Under SQL comparison rules, rows whose 帐供应商ID is null fail the <> test and are not
            // returned. An empty result means every non-null row matches the given supplier.
            sql += @"	and 帐供应商ID<>" + SqlValue(str_票供应商ID);
			
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// Copy_Add_帐明细
		/// </summary>
		public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
		{
			string sql = "";
            sql = @"insert into 入库帐(入库票ID,序号,商品ID,数量,副数量,进价,金额,序列号,批号,帐供应商ID,停用,有效期,帐备注,时间)
 select @new票ID,序号,商品ID,@正负值*数量,@正负值*副数量,进价,@正负值*金额,序列号,批号,帐供应商ID,停用,有效期,帐备注,'@时间' from 入库帐 where 入库票ID=@Old票ID";
            sql = sql.Replace("@new票ID", SqlValue(str_new票ID));
            sql = sql.Replace("@Old票ID", SqlValue(str_Old票ID));
            sql = sql.Replace("@时间", SqlText(str_时间));
            // Each copied row has 数量, 副数量 and 金额 multiplied by this number. With -1, a row with 数量
            // 5 is copied as -5; with 1 it is copied unchanged.
            sql = sql.Replace("@正负值", int_正负值.ToString());
			
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// Select_流通情况_By序列号
		/// </summary>
		public DataSet Select_流通情况_By序列号(string str_序列号)
		{
            string sql = "";
            // A row matches when 序列号 equals the value or contains it between two commas. UNION ALL
            // appends the matching hg_Soldalix_Out rows and keeps duplicates, and the result takes
            // its column names from the first select.
            sql = @"select  入库票ID,入库帐ID,时间,副数量,数量,停用 from  入库帐 where 序列号='" + SqlText(str_序列号) + "' or 序列号 like '%," + SqlText(str_序列号) + ",%' union all";
            sql += @"	select  销售票ID,销售帐ID,时间,副数量,数量,停用 from  hg_Soldalix_Out where 序列号='" + SqlText(str_序列号) + "' or 序列号 like '%," + SqlText(str_序列号) + ",%'";
			return dbFunction.GetDataSet(sql);
		}

		private static string SqlText(string value)
		{
			// Doubling each single quote lets the text sit inside a SQL string literal. For
			// example, O'Neil becomes O''Neil.
			return value == null ? null : value.Replace("'", "''");
		}

		private static string SqlValue(string value)
		{
			// C# concatenation treats null as empty, so a null value becomes the empty literal ''.
			return "'" + SqlText(value) + "'";
		}

		#region 方法
		public db_Soldalix_In()
		{
		}

		public bool Insert(o_Soldalix_In obj1)
		{
			// 入库帐ID is never added to the insert, so the database supplies it.
			SqlBuilder sqla=new SqlBuilder();
			sqla.SetTableName("入库帐");

			sqla.AddField("入库票ID", obj1.入库票ID);
			sqla.AddField("序号", obj1.序号);
			sqla.AddField("时间", obj1.时间);
			sqla.AddField("商品ID", obj1.商品ID);
			sqla.AddField("数量", obj1.数量);
			sqla.AddField("进价", obj1.进价);
			sqla.AddField("金额", obj1.金额);
			sqla.AddField("批号", obj1.批号);
			sqla.AddField("副数量", obj1.副数量);
			sqla.AddField("序列号", obj1.序列号);
			sqla.AddField("有效期", obj1.有效期);
			sqla.AddField("帐备注", obj1.帐备注);
			sqla.AddField("帐供应商ID", obj1.帐供应商ID);

			string sql;
			sql=sqla.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
		public bool Insert(o_Soldalix_In obj1, ref int autoID)
		{
			SqlBuilder sqla=new SqlBuilder();
			sqla.SetTableName("入库帐");

			sqla.AddField("入库票ID", obj1.入库票ID);
			sqla.AddField("序号", obj1.序号);
			sqla.AddField("时间", obj1.时间);
			sqla.AddField("商品ID", obj1.商品ID);
			sqla.AddField("数量", obj1.数量);
			sqla.AddField("进价", obj1.进价);
			sqla.AddField("金额", obj1.金额);
			sqla.AddField("批号", obj1.批号);
			sqla.AddField("副数量", obj1.副数量);
			sqla.AddField("序列号", obj1.序列号);
			sqla.AddField("有效期", obj1.有效期);
			sqla.AddField("帐备注", obj1.帐备注);
			sqla.AddField("帐供应商ID", obj1.帐供应商ID);

			string sql;
			sql=sqla.GetSql_Insert();
			// This overload builds the same insert as the one above and differs only in passing
			// autoID by reference to dbFunction.ExecuteSQL.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}

		public bool Update(o_Soldalix_In obj1)
		{
			SqlBuilder sqla=new SqlBuilder();
			sqla.SetTableName("入库帐");

			sqla.AddField("入库票ID", obj1.入库票ID);
			sqla.AddField("序号", obj1.序号);
			sqla.AddField("时间", obj1.时间);
			sqla.AddField("商品ID", obj1.商品ID);
			sqla.AddField("数量", obj1.数量);
			sqla.AddField("进价", obj1.进价);
			sqla.AddField("金额", obj1.金额);
			sqla.AddField("批号", obj1.批号);
			sqla.AddField("副数量", obj1.副数量);
			sqla.AddField("序列号", obj1.序列号);
			sqla.AddField("有效期", obj1.有效期);
			sqla.AddField("帐备注", obj1.帐备注);
			sqla.AddField("帐供应商ID", obj1.帐供应商ID);

			sqla.SetUpdateWhere("入库帐ID", obj1.入库帐ID);

			string sql;
			sql=sqla.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
		public bool Update(o_Soldalix_In obj1, string fieldList)
		{
			SqlBuilder sqlb=new SqlBuilder();
			sqlb.SetTableName("入库帐");

			sqlb.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
			// Each trimmed name is both the column and the property read from obj1. For example,
			// "数量, 金额" updates two columns. The first name that AddField rejects returns false
			// before any SQL runs.
			string[] fieldKey = fieldList.Split(',');
			for (int i = 0; i < fieldKey.Length; i++)
			{
				if (!sqlb.AddField(fieldKey[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldKey[i].Trim())))
				{
					return false;
				}
			}

			string sql;
			sql = sqlb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		public bool Delete(string str_入库帐ID)
		{
            string sql = "";
            sql = "Delete 入库帐 where ";
			sql=sql+" 入库帐ID="+SqlValue(str_入库帐ID)+"";
			return dbFunction.ExecuteSQL(sql);
		}

		public DataSet SelectAll()
		{
            string sql = "";
            sql = "select  入库帐ID, 入库票ID, 序号, 时间, 商品ID, 数量, 副数量, 进价, 金额, 批号, 序列号, 有效期, 帐备注, 帐供应商ID from 入库帐";

			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByID(string str_入库帐ID)
		{
			string sql="select  入库帐ID, 入库票ID, 序号, 时间, 商品ID, 数量, 副数量, 进价, 金额, 批号, 序列号, 有效期, 帐备注, 帐供应商ID from  入库帐 where 入库帐ID="+SqlValue(str_入库帐ID)+"";

			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			// Unlike the other reads, this one queries the v_Soldalix_In view rather than the 入库帐
			// table.
			string sql="select * from v_Soldalix_In where "+cond;

			return dbFunction.GetDataSet(sql);
		}
		#endregion 方法
	}
}
