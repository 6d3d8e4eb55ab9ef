/*
 * Reads and writes inbound-ticket headers in table Piao_In and checks them against their detail
 * rows in 入库帐, running SQL text through dbFunction. Insert, update and delete build the statement
 * with SqlBuilder or string concatenation, then either run it or return the text (the GetSQL_
 * variants) so the caller decides when to run it. Most query methods fill a SQL template by
 * replacing placeholder tokens such as and_条件_and with caller-supplied fragments, so each fragment
 * must fit the text around its token. The consistency methods compare header totals with summed
 * details, and do_更新入库票_品种数_入库金额 rewrites the header from those details through biz_Piao_In.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Parameters
{
	/// <summary>
	/// Holds no fields of its own; methods that run SQL go through dbFunction, reached unqualified
	/// here, while the GetSQL_ methods only return text.
	/// </summary>
	public class db_Piao_In : Frame.Database.base_db
	{
        /// <summary>
        /// The constructor sets nothing, so any instance behaves the same as any other.
        /// </summary>
        public db_Piao_In()
		{
        }
		/// <param name="obj1">表对象</param>
		/// <returns>bool</returns>
		public bool Insert(o_Piao_In obj1)
		{
            // The same 20 columns, in the same order, appear here and in GetSQL_Insert, the ref
            // autoID Insert, Update and GetSQL_Update; a new column must be added to all five
            // lists. 入库票ID is never in the list.
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("Piao_In");
            sql.AddField("备注", obj1.备注);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("品种数", obj1.品种数);
            sql.AddField("入库方式", obj1.入库方式);
            sql.AddField("入库金额", obj1.入库金额);
            sql.AddField("单据号", obj1.单据号);
            sql.AddField("日期", obj1.日期);
            sql.AddField("操作员", obj1.操作员);
            sql.AddField("时间", obj1.时间);
            sql.AddField("票号", obj1.票号);
            sql.AddField("票状态", obj1.票状态);
            sql.AddField("优惠额", obj1.优惠额);
            sql.AddField("付款方式", obj1.付款方式);
            sql.AddField("付款额", obj1.付款额);
            sql.AddField("欠款额", obj1.欠款额);
            sql.AddField("评价", obj1.评价);
            sql.AddField("采购员", obj1.采购员);
            sql.AddField("供应商ID", obj1.供应商ID);
            sql.AddField("订单票ID", obj1.订单票ID);
            sql.AddField("新商品标志", obj1.新商品标志);

            string strins = sql.GetSql_Insert();

            // Returns whatever ExecuteSQL reports for the insert; nothing is thrown or caught
            // here.
            return dbFunction.ExecuteSQL(strins);
		}

        /// <param name="obj1">表对象</param>
        /// <returns>string</returns>
        public string GetSQL_Insert(o_Piao_In obj1)
        {
            // Builds the same INSERT text as Insert but leaves it unexecuted, returning it to the
            // caller.
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("Piao_In");
            sql.AddField("备注", obj1.备注);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("品种数", obj1.品种数);
            sql.AddField("入库方式", obj1.入库方式);
            sql.AddField("入库金额", obj1.入库金额);
            sql.AddField("单据号", obj1.单据号);
            sql.AddField("日期", obj1.日期);
            sql.AddField("操作员", obj1.操作员);
            sql.AddField("时间", obj1.时间);
            sql.AddField("票号", obj1.票号);
            sql.AddField("票状态", obj1.票状态);
            sql.AddField("优惠额", obj1.优惠额);
            sql.AddField("付款方式", obj1.付款方式);
            sql.AddField("付款额", obj1.付款额);
            sql.AddField("欠款额", obj1.欠款额);
            sql.AddField("评价", obj1.评价);
            sql.AddField("采购员", obj1.采购员);
            sql.AddField("供应商ID", obj1.供应商ID);
            sql.AddField("订单票ID", obj1.订单票ID);
            sql.AddField("新商品标志", obj1.新商品标志);

            return sql.GetSql_Insert();
        }




        /// <summary>
        /// The statement text is identical to Insert's; only autoID is passed by reference to
        /// ExecuteSQL, so any value that call assigns to it reaches the caller.
        /// </summary>
        public bool Insert(o_Piao_In obj1, ref int autoID)
        {
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("Piao_In");
            sql.AddField("备注", obj1.备注);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("品种数", obj1.品种数);
            sql.AddField("入库方式", obj1.入库方式);
            sql.AddField("入库金额", obj1.入库金额);
            sql.AddField("单据号", obj1.单据号);
            sql.AddField("日期", obj1.日期);
            sql.AddField("操作员", obj1.操作员);
            sql.AddField("时间", obj1.时间);
            sql.AddField("票号", obj1.票号);
            sql.AddField("票状态", obj1.票状态);
            sql.AddField("优惠额", obj1.优惠额);
            sql.AddField("付款方式", obj1.付款方式);
            sql.AddField("付款额", obj1.付款额);
            sql.AddField("欠款额", obj1.欠款额);
            sql.AddField("评价", obj1.评价);
            sql.AddField("采购员", obj1.采购员);
            sql.AddField("供应商ID", obj1.供应商ID);
            sql.AddField("订单票ID", obj1.订单票ID);
            sql.AddField("新商品标志", obj1.新商品标志);

            string strins = sql.GetSql_Insert();

            return dbFunction.ExecuteSQL(strins, ref autoID);
        }


        /// <param name="obj1">表对象</param>
        /// <returns>bool</returns>
		public bool Update(o_Piao_In obj1)
		{
            // Writes all 20 columns, so a property left at its default in obj1 overwrites the
            // stored value; the fieldList overload writes only the named columns.
            Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

            sql.SetTableName("Piao_In");
            sql.AddField("备注", obj1.备注);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("品种数", obj1.品种数);
            sql.AddField("入库方式", obj1.入库方式);
            sql.AddField("入库金额", obj1.入库金额);
            sql.AddField("单据号", obj1.单据号);
            sql.AddField("日期", obj1.日期);
            sql.AddField("操作员", obj1.操作员);
            sql.AddField("时间", obj1.时间);
            sql.AddField("票号", obj1.票号);
            sql.AddField("票状态", obj1.票状态);
            sql.AddField("优惠额", obj1.优惠额);
            sql.AddField("付款方式", obj1.付款方式);
            sql.AddField("付款额", obj1.付款额);
            sql.AddField("欠款额", obj1.欠款额);
            sql.AddField("评价", obj1.评价);
            sql.AddField("采购员", obj1.采购员);
            sql.AddField("供应商ID", obj1.供应商ID);
            sql.AddField("订单票ID", obj1.订单票ID);
            sql.AddField("新商品标志", obj1.新商品标志);

            // The row is chosen by obj1.入库票ID, which is the WHERE key and never one of the SET
            // columns.
            sql.SetUpdateWhere("入库票ID", obj1.入库票ID);

            string strins = sql.GetSql_Update();


            return dbFunction.ExecuteSQL(strins);
		}
        /// <param name="obj1">表对象</param>
        /// <returns>string</returns>
		public string GetSQL_Update(o_Piao_In obj1)
		{
  			// Produces the same UPDATE text as Update(obj1) without executing it.
  			Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

			sql.SetTableName("Piao_In");
            sql.AddField("备注", obj1.备注);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("品种数", obj1.品种数);
            sql.AddField("入库方式", obj1.入库方式);
            sql.AddField("入库金额", obj1.入库金额);
            sql.AddField("单据号", obj1.单据号);
	        sql.AddField("日期",obj1.日期);
	        sql.AddField("操作员",obj1.操作员);
	        sql.AddField("时间",obj1.时间);
	        sql.AddField("票号",obj1.票号);
	        sql.AddField("票状态",obj1.票状态);
	        sql.AddField("优惠额",obj1.优惠额);
	        sql.AddField("付款方式",obj1.付款方式);
	        sql.AddField("付款额",obj1.付款额);
	        sql.AddField("欠款额",obj1.欠款额);
	        sql.AddField("评价",obj1.评价);
	        sql.AddField("采购员",obj1.采购员);
	        sql.AddField("供应商ID", obj1.供应商ID);
            sql.AddField("订单票ID", obj1.订单票ID);
	        sql.AddField("新商品标志",obj1.新商品标志);

            sql.SetUpdateWhere("入库票ID",obj1.入库票ID);

            string strSql = sql.GetSql_Update();

			return strSql;
	    }
		/// <summary>
		/// 根据主键更新指定字段
		/// </summary>
		/// <param name="obj1">对象</param>
		/// <param name="fieldList">更新字段</param>
		/// <returns>bool</returns>
        public bool Update(o_Piao_In obj1,string fieldList)
        {
    		Frame.Database.SqlBuilder sql = new Frame.Database.SqlBuilder();

			sql.SetTableName("Piao_In");

			// Each comma-separated name is trimmed and used both as the column name and as the
			// property name read from obj1. For example, "品种数, 入库金额" yields the columns 品种数 and
			// 入库金额 with obj1's values for those properties.
			string[] arr_paraName = fieldList.Split(',');

			for(int i=0;i<arr_paraName.Length;i++)
			{
				bool ret = sql.AddField(arr_paraName[i].Trim(),
					Frame.CommonX.ReturnPropertyResult(obj1,arr_paraName[i].Trim()));
				// If AddField rejects any name, the method returns false before any SQL runs, so
				// no column is updated.
				if (ret==false) 
				{
					return false;
				}
			}

            sql.SetUpdateWhere("入库票ID", obj1.入库票ID);

            string strins = sql.GetSql_Update();

			return dbFunction.ExecuteSQL(strins);
		}

			
		/// <param name="str_入库票ID">主键</param>
		/// <returns>bool</returns>
		public bool Delete(string str_入库票ID)
		{

			// The key is appended without quotes, so str_入库票ID is embedded as a numeric literal.
			string sql = "delete from Piao_In";

			sql += " where 入库票ID = " + str_入库票ID;
		
			return dbFunction.ExecuteSQL(sql);
		}

        /// <param name="str_入库票ID">主键</param>
		/// <returns>string</returns>
		public string GetSQL_Delete(string str_入库票ID)
		{

            // Same DELETE text as Delete, returned instead of executed.
            string sql = "delete from Piao_In";

            sql += " where 入库票ID = " + str_入库票ID;
		
			return sql;
		}



		/// <summary>
		/// 返回整表
		/// </summary>
		public DataSet SelectAll()
		{
            // with(nolock) is the SQL Server hint that reads without waiting on locks, so rows
            // from uncommitted work may appear.
            string sql = "select *";

            sql += " " + " from Piao_In with(nolock) ";

			// Newest date first; tickets on the same date show the higher 入库票ID first.
			sql += " " + " order by 日期 DESC,入库票ID DESC ";
		
			return (DataSet)dbFunction.GetDataSet(sql);
		}

		/// <param name="str_入库票ID">主键</param>
        public DataSet SelectByID(string str_入库票ID)
		{

            // The key is appended unquoted, as in Delete, and this query carries no nolock hint.
            string sql = "select * from Piao_In ";

			sql += " where 入库票ID = "+str_入库票ID;
		
			return (DataSet)dbFunction.GetDataSet(sql);
		}


        /// <param name="cond">条件</param>
        public DataSet SelectByCond(string cond)
        {

            // cond follows the table name directly, so it must be a whole clause such as "where
            // 票状态='草稿'", or empty to return the entire table.
            string sql = @"select *  from Piao_In " + cond;
         
            return (DataSet)dbFunction.GetDataSet(sql);
		}


        public int GetCount()
        {

            string sql = "select count(*) from Piao_In ";
         
            // Counts every row in Piao_In; GetCountLines below issues the identical query.
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 获取行数
        /// </summary>
        public int GetCountLines()
        {
            string sql = "select count(*) from Piao_In ";
            return dbFunction.GetIntValue(sql);

        }

        /// <summary>
        /// 获取日期：最早
        /// </summary>
        public DateTime GetMinDate()
        {
            // Any exception from the query becomes DateTime.MinValue, so a caller cannot tell a
            // failed query from a stored minimum of DateTime.MinValue.
            try
            {
                string strSql = "select min(日期) from Piao_In";
                return dbFunction.GetDateTimeValue(strSql);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 获取日期：最迟
        /// </summary>
        public DateTime GetMaxDate()
        {
            // A failure also returns DateTime.MinValue here, not MaxValue, so callers test for
            // MinValue after both GetMinDate and GetMaxDate.
            try
            {
                string strSql = "select max(日期) from Piao_In";
                return dbFunction.GetDateTimeValue(strSql);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }




        /// <param name="cond">条件</param>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
           

            // cond replaces the token after "where 1=1", so it must start with "and", e.g. " and
            // 票状态='草稿'"; an empty cond leaves "where 1=1" and returns every ticket.
            string sql = @"select * from Piao_In (nolock) where 1=1 and_条件_and";
     
            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }
        


        /// <param name="cond">条件</param>
        public DataSet SelectPiaoInfoByCond_无票状态(string cond)
        {
            string sql = @"select * from Piao_In (nolock) ";
            sql = sql.Replace("and_条件_and", cond);
            sql = sql.Replace("and_采购入库过滤条件_and", Biz_Common.get_采购入库过滤条件());

            return (DataSet)dbFunction.GetDataSet(sql);
        }


        /// <param name="cond">条件</param>
        public DataSet SelectSunYi_ByCond(string cond)
        {
            
            // Same "where 1=1" token pattern as SelectPiaoInfoByCond, but over the view
            // v005_查询损溢票.
            string sql = @"select * from v005_查询损溢票 where 1=1 and_条件_and";
            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        
        /// <param name="cond">条件</param>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
           
            string sql = @"select * from v026_采购票帐查询   ";
            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }
        /// <param name="cond">条件</param>
        public DataSet selectPiaoSoldalixByCond_无票状态(string cond)
        {
            
            string sql = @"select * from v026_采购票帐查询   ";
            sql = sql.Replace("and_条件_and", cond);
            sql = sql.Replace("and_采购入库过滤条件_and", Biz_Common.get_采购入库过滤条件());

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        
        /// <param name="cond">条件</param>
        public DataSet SelectSunYiMingXi_ByCond(string cond)
        {
            // Same "where 1=1" token pattern, over the view v017_采购损溢表.
            string sql = @"select * from v017_采购损溢表 where 1=1 and_条件_and";

            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <param name="cond">条件</param>
        public DataSet SelectBuyRankingListByCond(string cond)
        {
            string sql = string.Empty;
            DataSet ds = null;

            DataView view = null;
            DataSet newds = new DataSet();

            sql = "select * from [v015_采购库存进销存报表]  ";
            sql = sql.Replace("and_条件_and", cond);

            ds = (DataSet)dbFunction.GetDataSet(sql);

            // A null result from GetDataSet is passed on as null rather than an empty DataSet.
            if (ds == null) return null;

            // Sorting is done in memory: the first table is viewed sorted by 总金额 descending, and
            // ToTable copies the rows in that order into the single table of a new DataSet.
            view = new DataView(ds.Tables[0]);
            view.Sort = "总金额 desc";
            newds.Tables.Add(view.ToTable());

            return newds;
        }

        
        /// <param name="cond">条件</param>
        public DataSet SelectPiaoInInfByCond(string cond)
        {
            
            string sql = @"select * from Piao_In_Inf  ";
            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        #region   积压商品分类统计
        /// <summary>
        /// 获取积压商品分类统计表
        /// </summary>
        /// <param name="cond">条件语句</param>
        /// <param name="str_分类编号">大/小分类编号</param>
        /// <param name="is_大分类">是大分类</param>
        public DataSet Select_分类排行(string cond,string str_分类编号, bool is_大分类)
        {
            string sql = string.Empty;
            string sql_check = string.Empty;
            DataSet ds = null;

            sql = "";
            // In the top-level category mode 全路径 is aliased as 商品分类, so both modes return a column
            // with the same name and the GROUP BY below picks the matching source column.
            if (is_大分类)
            {
                sql = "select 全路径 AS 商品分类 ";
            }
            else
            {
                sql_check = " select * from v199_本期进销存_商品分类 where 分类编号='and_分类编号_and'";
                // Single quotes in 分类编号 are doubled so the value stays inside the SQL string
                // literal; a null value becomes an empty string.
                sql_check = sql_check.Replace("and_分类编号_and", (str_分类编号 ?? string.Empty).Replace("'", "''"));

                ds = (DataSet)dbFunction.GetDataSet(sql_check);
                if (ds == null)
                {
                    sql = "select 商品分类 ";
                }
                else
                {
                    sql = "select 商品分类 ";
                }
            }

            // Every measure is an AVG over the rows of each category group, not a sum; 入库金额 and
            // 库存金额 average quantity times 未税成本价.
            sql += ",AVG(入库数量*未税成本价) as 入库金额,AVG(入库数量) as 入库数量,AVG(销售数量) as 销售数量,"
                + "     AVG(销售额) as 销售额,AVG(销售成本额) as 销售成本额,AVG(毛利额) as 毛利额,AVG(库存数量*未税成本价) as 库存金额,"
                + "     AVG(库存数量) as 库存数量,AVG(rate) as 毛利率,AVG(最后入库日期) as 最后进货日期,AVG(未销售天数) as 未销售天数   "
                + "     ,AVG(未销售天数) as 呆滞天数    ,AVG(今天日期) as 今天日期 "
                + "			from [v199_本期进销存_商品分类缓存_join_商品编号字段_有小计(' ',' ')_join_分类站点权限(111,4)]                    "
                + "			where  and_条件_and"
                + "			group by " + (is_大分类 ? "全路径" : "商品分类") + "                    "
                + "			";

            sql = sql.Replace("and_分类编号_and", str_分类编号);
            // cond takes the token directly after "where", so unlike the "1=1" templates it must
            // be a complete predicate without a leading "and", e.g. "库存数量>0".
            sql = sql.Replace("and_条件_and", cond);

            return (DataSet)dbFunction.GetDataSet(sql);

        }

        #endregion

        #region 票帐一致性检查
        /// <summary>
        /// 核对入库票票头与明细的品种数、金额
        /// </summary>
        public string Check_票帐数据一致性(int ID_入库票)
        {
            string sql, loss;
            DataSet ds;
            DataRow row;
            int i_票品种数, i_明细品种数;
            decimal d_票入库金额, d_票应付金额, d_明细金额, d_差额;

            loss = "";

            // One query returns both sides of the check: the header's 品种数, 入库金额 and 付款额+欠款额+优惠额,
            // and from 入库帐 the detail row count and the sum of 数量*进价, which isnull turns into 0
            // when there are no details.
            sql = "select t1.品种数 as 票品种数, t1.入库金额 as 票入库金额, t1.付款额+t1.欠款额+t1.优惠额 as 票应付金额,"
                + " (select count(*) from 入库帐 as d2 where d2.入库票ID=t1.入库票ID) as 品种数,"
                + " (select isnull(SUM(d2.数量 * d2.进价),0) from 入库帐 as d2 where d2.入库票ID=t1.入库票ID) as 入库金额"
                + " from Piao_In as t1 where t1.入库票ID=" + ID_入库票.ToString() + " ";

            ds = (DataSet)dbFunction.GetDataSet(sql);
            // A null DataSet returns the empty string, the same value that signals a consistent
            // ticket.
            if (ds == null)
            {
                return loss;
            }

            row = ds.Tables[0].Rows[0];
            // Values are read as text and converted with strToInt and strToDecimal.
            i_票品种数 = Frame.DataType.strToInt(row["票品种数"].ToString());
            d_票入库金额 = Frame.DataType.strToDecimal(row["票入库金额"].ToString());
            d_票应付金额 = Frame.DataType.strToDecimal(row["票应付金额"].ToString());
            i_明细品种数 = Frame.DataType.strToInt(row["品种数"].ToString());
            d_明细金额 = Frame.DataType.strToDecimal(row["入库金额"].ToString());

            // Checks run in a fixed order and the first mismatch is returned: row count must match
            // exactly, header amount may differ from the detail sum by at most 0.1, and from the
            // payable total by at most 1.
            if (i_票品种数 != i_明细品种数)
            {
                return "票帐不一致：" + i_票品种数.ToString() + " 与 " + i_明细品种数.ToString() + "（品种数）";
            }

            d_差额 = d_票入库金额 - d_明细金额;
            if (Math.Abs(d_差额) > 0.1m)
            {
                return "票帐不一致：" + d_票入库金额 + " 与 " + d_明细金额 + "（金额）";
            }

            // Example: 入库金额 100.00 with a detail sum of 100.08 passes the 0.1 test; a payable of
            // 99.50 (difference 0.50) passes, while 98.90 (difference 1.10) returns the amount
            // message.
            d_差额 = d_票入库金额 - d_票应付金额;
            if (Math.Abs(d_差额) > 1m)
            {
                return "票帐不一致：" + d_票入库金额 + " 与 " + d_票应付金额 + "（金额）";
            }

            // An empty string means all three checks passed.
            return "";
        }
		#endregion

        /// <summary>
        /// 按明细重算入库票的品种数、入库金额
        /// </summary>
        public string do_更新入库票_品种数_入库金额(int int_入库票ID)
        {
            string sql;
            DataSet ds;
            DataRow row;
            int i_品种数;
            decimal d_入库金额;

            // The header is loaded through biz_Piao_In so that the whole object can be written
            // back; an unknown ID returns an error message.
            o_Piao_In obj1 = (o_Piao_In)biz_Piao_In.Query_oByID(int_入库票ID.ToString());
            if (obj1 == null)
            {
                return "未找到入库票：" + int_入库票ID;
            }

            // Detail row count and amount are computed exactly as in Check_票帐数据一致性, with isnull
            // giving 0 for a ticket without details.
            sql = "select count(*) as 品种数, isnull(SUM(数量 * 进价),0) as 入库金额 from 入库帐 where 入库票ID=" + int_入库票ID.ToString() + " ";

            ds = (DataSet)dbFunction.GetDataSet(sql);
            if (ds == null)
            {
                return "查询入库票明细失败。";
            }

            row = ds.Tables[0].Rows[0];
            i_品种数 = Frame.DataType.strToInt(row["品种数"].ToString());
            d_入库金额 = Frame.DataType.strToDecimal(row["入库金额"].ToString());

            // The summed amount is rounded to 2 decimal places with To_四舍五入 before it is stored.
            obj1.入库金额 = Frame.CommFun.To_四舍五入(d_入库金额, 2);
            obj1.品种数 = i_品种数;

            // Only 品种数 and 入库金额 are named, so Modify receives a field list limited to the two
            // recomputed values; as in the check method, an empty return means success and any
            // other text is the error.
            if (biz_Piao_In.Modify(obj1, "品种数,入库金额"))
            {
                return "";
            }
            return "更新入库票失败。";
        }

        /// <summary>
        /// 入库后库存为负的商品
        /// </summary>
        public DataSet Select负库存商品(string piaoID, string cangkuID)
        {
            string sql;
            string str_副单位字段;

            // Lists detail lines of one ticket whose stock row for that product in the given
            // warehouse has 库存数量 below zero; the tokens are filled by the settings below.
            sql = "select t2.商品ID, t3.商品名称, t2.数量, t4.库存数量 and_副单位字段_and and_供应商字段_and"
                + " from Piao_In as t1 inner join 入库帐 as t2 on t1.入库票ID=t2.入库票ID"
                + " inner join Goods as t3 on t2.商品ID=t3.商品ID"
                + " inner join 商品库存 as t4 on t4.商品ID=t2.商品ID and t4.仓库ID=and_仓库ID_and and_供应商条件_and"
                + " where t1.入库票ID=and_入库票ID_and and t4.库存数量<0";

            // Under moving weighted average costing, stock is read from 商品库存_移动平均 instead of 商品库存;
            // the rest of the query is identical.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                sql = "select t2.商品ID, t3.商品名称, t2.数量, t4.库存数量 and_副单位字段_and and_供应商字段_and"
                    + " from Piao_In as t1 inner join 入库帐 as t2 on t1.入库票ID=t2.入库票ID"
                    + " inner join Goods as t3 on t2.商品ID=t3.商品ID"
                    + " inner join 商品库存_移动平均 as t4 on t4.商品ID=t2.商品ID and t4.仓库ID=and_仓库ID_and and_供应商条件_and"
                    + " where t1.入库票ID=and_入库票ID_and and t4.库存数量<0";
            }

            str_副单位字段 = "";
            // Only the setting value "1" adds the 副单位 and 换算率 columns; any other value leaves the
            // token empty.
            if (Frame.global_Set.Is_启用副单位 == "1")
            {
                str_副单位字段 = ",t3.副单位,t3.换算率";
            }
            sql = sql.Replace("and_副单位字段_and", str_副单位字段);
            // piaoID and cangkuID are inserted unquoted, so both must be numeric text.
            sql = sql.Replace("and_入库票ID_and", piaoID);
            sql = sql.Replace("and_仓库ID_and", cangkuID);

            // When stock is tracked per supplier, the stock join also requires the ticket's
            // supplier and the supplier ID is returned; otherwise both tokens are removed.
            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                sql = sql.Replace("and_供应商条件_and", " and t4.供应商ID=t1.供应商ID");
                sql = sql.Replace("and_供应商字段_and", ",t4.供应商ID");
            }
            else
            {
                sql = sql.Replace("and_供应商条件_and", "");
                sql = sql.Replace("and_供应商字段_and", "");
            }

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 草稿状态入库票中的商品数量
        /// </summary>
        public decimal Get_草稿数量(string str_商品id, string Cond_in仓库, string Cond_out仓库)
        {
            // Sums the quantity of one product over all tickets in state 草稿; isnull returns 0 when
            // there are none.
            string sql = "select isnull(sum(t2.数量),0) from Piao_In as t1 inner join 入库帐 as t2 on t1.入库票ID=t2.入库票ID"
                + " where t1.票状态='草稿' and t2.商品ID=and_商品id_and and_入仓库_and and_出仓库_and";

            sql = sql.Replace("and_商品id_and", str_商品id);
            // Both warehouse conditions follow an existing predicate, so each must start with
            // "and" or be empty.
            sql = sql.Replace("and_入仓库_and", Cond_in仓库);
            sql = sql.Replace("and_出仓库_and", Cond_out仓库);

            return dbFunction.GetDecimalValue(sql);
        }

        /// <param name="strCond">条件</param>
        public int select_count(string strCond)
        {
            // strCond is appended after the table name, as in SelectByCond, so it must be a whole
            // clause or empty.
            string sql = "select count(*) from Piao_In " + strCond;

            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 入库金额与明细不符的票数
        /// </summary>
        public int Select_票金额错误()
        {
            // Counts tickets whose header amount differs from the detail sum by more than 0.1, the
            // same tolerance as the second consistency check. The filter from get_采购入库过滤条件 is
            // appended directly after that predicate.
            string sql = "select count(*) from Piao_In as t1"
                + " where abs(t1.入库金额-(select isnull(SUM(t2.数量 * t2.进价),0) from 入库帐 as t2 where t2.入库票ID=t1.入库票ID))>0.1"
                + " and_采购入库过滤条件_and";
            sql = sql.Replace("and_采购入库过滤条件_and", Biz_Common.get_采购入库过滤条件());

            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 无明细的采购票数
        /// </summary>
        public int Select_空票_采购票()
        {
            // Counts tickets with no rows in 入库帐; unlike Select_票金额错误, no purchase filter is
            // applied.
            string sql = "select count(*) from Piao_In as t1"
                + " where not exists(select 1 from 入库帐 as t2 where t2.入库票ID=t1.入库票ID)";

            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 无明细的新商品入库草稿数
        /// </summary>
        public int Select_空票_采购票_新商品入库草稿()
        {
            // Same test as Select_空票_采购票, limited to tickets with 新商品标志=1.
            string sql = "select count(*) from Piao_In as t1"
                + " where t1.新商品标志=1 and not exists(select 1 from 入库帐 as t2 where t2.入库票ID=t1.入库票ID)";

            return dbFunction.GetIntValue(sql);
        }

        /// <param name="str_商品ID">商品ID</param>
        public DataSet Select_商品供应商信息(string str_商品ID)
        {
            // Returns one row per supplier that has delivered the product, with the latest ticket
            // date as 最后进货日期.
            string sql = "select t1.供应商ID, max(t1.日期) as 最后进货日期"
                + " from Piao_In as t1 inner join 入库帐 as t2 on t1.入库票ID=t2.入库票ID"
                + " where t2.商品ID=and_商品ID_and group by t1.供应商ID";
            sql = sql.Replace("and_商品ID_and", str_商品ID);

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <param name="cond">条件</param>
        public DataSet Select_重复打印(string cond)
        {
            // Same query as SelectByCond; cond must be a whole clause or empty.
            string sql = "select * from Piao_In " + cond;

            return (DataSet)dbFunction.GetDataSet(sql);
        }

        /// <param name="ids">入库票ID列表</param>
        public decimal Select_总欠款额(string ids)
        {
            // ids is placed inside IN (...) as written, e.g. "12,15,20"; isnull returns 0 when no
            // ticket matches.
            string sql = "select isnull(sum(欠款额),0) from Piao_In where 入库票ID in (" + ids + ")";

            return dbFunction.GetDecimalValue(sql);
        }
	}
}
