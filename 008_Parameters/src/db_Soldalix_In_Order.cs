/*
 * Builds SQL text for the Soldalix_In_Order table and either runs it through dbFunction or returns
 * it as a string for the caller to run. Insert and update paths share one SqlBuilder pattern over
 * the same five columns (订单票ID, 商品ID, 数量, 进价, 帐备注), and updates are keyed by 订单帐ID. Query and
 * delete paths concatenate strings, appending caller-supplied cond fragments after "where 1=1".
 * Numeric ids pass through long.Parse, so bad input throws before any SQL is sent.
 * SelectBy_InPiaoID also asks biz_Piao_In_Order about the order to decide whether to keep one
 * column.
 */
using Frame.Database;
using System.Data;

namespace Parameters
{
   public class db_Soldalix_In_Order:base_db
    {
        #region 删除 - 按条件删除
        /// <summary> 
        /// 按条件删除
        /// </summary>  
        public bool DeleteByCond(string cond)
        {
            string str_sql; 
            str_sql = "delete from  Soldalix_In_Order"; 

            // "where 1=1" lets cond be empty or start with " and ...", e.g. " and 商品ID=5" gives
            // "... where 1=1  and 商品ID=5"; an empty cond leaves no filter, so every row is
            // deleted.
            str_sql = str_sql + " where 1=1 " + cond; 

            return dbFunction.ExecuteSQL(str_sql); 
        }
        #endregion

        #region 按入票ID查询 
        public DataSet SelectBy_InPiaoID(string InPiaoID,string cond)
        {
            string str_sql;

            // The order ticket id is used twice, once as the join value for piao_in_order and once
            // in the where clause, so the query is built from six pieces.
            string[] all_sql = new string[6];
            all_sql[0] = "select [订单帐].*,码托.码托号,Soldalix_In_Order.ZhiZaoRiQi   from  Soldalix_In_Order Soldalix_In_Order join piao_in_order on piao_in_order.piaoid=";

            // Parsing and reprinting yields plain digits, so "007" becomes "7"; non-numeric text
            // throws FormatException and too large a value throws OverflowException.
            all_sql[1] = long.Parse(InPiaoID).ToString();

            all_sql[2] = " left join 订单帐 on Soldalix_In_Order.订单帐ID=[订单帐].订单帐ID left join 码托 on 订单帐.码托ID=码托.码托ID  where 订单票ID=";

            all_sql[3] = long.Parse(InPiaoID).ToString();

            // cond lands before the order by, so it must be where-clause text such as " and
            // 商品ID=5".
            all_sql[4] = cond;

            all_sql[5] = " order by 订单帐.订单帐ID";

            str_sql = string.Concat(all_sql);

            // The raw id string is passed here; a null result leaves the query unchanged.
            o_Piao_In_Order obj = biz_Piao_In_Order.Query_oByID(InPiaoID);

            if (obj != null && obj.仓库ID == 0)
            {
                // An order whose 仓库ID is 0 loses the ZhiZaoRiQi column; Replace needs the exact
                // text ",Soldalix_In_Order.ZhiZaoRiQi" from all_sql[0], so editing that select
                // list can silently stop the removal.
                str_sql = str_sql.Replace(",Soldalix_In_Order.ZhiZaoRiQi", "");
            }

            return dbFunction.GetDataSet(str_sql, "table_for_return", false); 
        }


        /// <summary>
        /// Same query without the order by and without the 仓库ID check, so ZhiZaoRiQi is always
        /// selected and cond may carry its own order by.
        /// </summary>
        public DataSet SelectBy_InPiaoID2(string InPiaoID, string cond)
        {
            string str_sql;

            string[] all_sql = new string[5];
            all_sql[0] = "select [订单帐].*,码托.码托号,Soldalix_In_Order.ZhiZaoRiQi   from  Soldalix_In_Order Soldalix_In_Order join piao_in_order on piao_in_order.piaoid=";

            all_sql[1] = long.Parse(InPiaoID).ToString();

            all_sql[2] = " left join 订单帐 on Soldalix_In_Order.订单帐ID=[订单帐].订单帐ID left join 码托 on 订单帐.码托ID=码托.码托ID  where 订单票ID=";

            all_sql[3] = long.Parse(InPiaoID).ToString();

            all_sql[4] = cond;
             
            str_sql = string.Concat(all_sql);

            return dbFunction.GetDataSet(str_sql, "table_for_return", false);
        }
        #endregion

        #region 入票帐信息
        public DataSet SelectSoldalixInfoByPiaoID(string p)
        {
            string str_sql = "SELECT * FROM V_入库单帐入库信息 where 订单票ID=$$Name$$";

            // p must parse as a long; its digits replace the placeholder.
            str_sql = str_sql.Replace("$$Name$$", long.Parse(p).ToString());

            return dbFunction.GetDataSet(str_sql);
        }
        #endregion

        #region 2017年3月17日（周五），查询，开启批次入库功能
        public DataSet GetPiaoIDs(string Name, string Type)
        {
            // Each of the three union branches tags its rows with a kind label, and the outer
            // "where 1=1" lets the Type filters below be appended with "and".
            string str_sql = "select * from (" +
            "select 传票号,订单票ID,kind from  " +
            "    (select distinct       传票号   as 传票号,   订单票ID  AS 订单票ID, '传票' as kind   from  Soldalix_In_Order where 传票号 <> '' and 传票号 = $$Name$$ " +
 
            "union all " +
            "select distinct   国检单号 as 传票号,  订单票ID  AS 订单票ID, '国检' as kind   from  Soldalix_In_Order where 国检单号 <> '' and 国检单号 = $$Name$$" +
            "  union all  " +
            "select distinct    商检单号 as 传票号,  订单票ID  AS 订单票ID, '商检' as kind   from  Soldalix_In_Order where 商检单号 <> '' and 商检单号 = $$Name$$  " +
            ") as aa " +
            ") as pp where 1=1 ";

            // This filter matches all three kinds, so "PiaoID" returns the same rows as any Type
            // not tested here.
            if (Type == "PiaoID")
            {
                str_sql += " and (kind like '%传票%' or kind like '%国检%' or kind like '%商检%') ";
            }

            if (Type == "国检")
            {
                str_sql += " and kind like '%国检%' ";
            }

            if (Type == "商检")
            {
                str_sql += " and kind like '%商检%' ";
            }

            // Name goes into all three branches as written, with no quotes added; Replace runs
            // after the filters and substitutes every occurrence.
            str_sql = str_sql.Replace("$$Name$$", Name);

            return dbFunction.GetDataSet(str_sql);
        }
        #endregion

        #region 2017年6月3日（周六），订单管理系统入库；看订单入库时，是否出现重复的商品；扫码完成后，系统自动查询一遍，看是否出现重复商品
        public DataSet Select_重复商品(int 订单票ID)
        {
            // Returns one row per product that occurs more than once in the ticket, e.g. product 5
            // twice and product 8 three times give two rows; no rows means no duplicates.
            string str_sql = "select  订单票ID  from  Soldalix_In_Order where 订单票ID = $$订单票ID$$ group by 订单票ID,商品ID having count(*) > 1 "; 
            str_sql = str_sql.Replace("$$订单票ID$$", 订单票ID.ToString());
            return dbFunction.GetDataSet(str_sql);
        }
        #endregion      

		public db_Soldalix_In_Order() {}

        #region 增加 object增加(订单帐)
        /// <summary> 
        /// object增加(订单帐)
        /// </summary>  
        /// <param name='obj1'>
        /// 类型o_Soldalix_In_Order。不能为空。
        /// </param>
        public bool Insert(o_Soldalix_In_Order obj1) 
        {
            // 订单帐ID is not added, so this insert supplies no value for it.
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 		
            sqlBuilder.AddField("订单票ID",obj1.订单票ID); 
            sqlBuilder.AddField("商品ID",obj1.商品ID); 
            sqlBuilder.AddField("数量",obj1.数量); 
            sqlBuilder.AddField("进价",obj1.进价); 
            sqlBuilder.AddField("帐备注",obj1.帐备注); 
            // The field list here must stay in step with GetSQL_Insert, the autoID Insert,
            // GetSQL_Update and Update.
            string used_sql=sqlBuilder.GetSql_Insert();  		
            return dbFunction.ExecuteSQL(used_sql);
        }
        #endregion
        #region 生成插入的sql语句
        /// <summary> 
        /// object增加(订单帐)
        /// </summary>  
        /// <param name='obj1'>
        /// 类型o_Soldalix_In_Order。不能为空。
        /// </param>
        public string GetSQL_Insert(o_Soldalix_In_Order obj1) 
        {
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 		
            sqlBuilder.AddField("订单票ID",obj1.订单票ID); 
            sqlBuilder.AddField("商品ID",obj1.商品ID); 
            sqlBuilder.AddField("数量",obj1.数量); 
            sqlBuilder.AddField("进价",obj1.进价); 
            sqlBuilder.AddField("帐备注",obj1.帐备注); 
            return sqlBuilder.GetSql_Insert();  		
        }
        #endregion
        #region 自动增加 object增加(订单帐)
        /// <summary> 
        /// object增加(订单帐)
        /// </summary>  
        /// <param name='obj1'>
        /// 类型o_Soldalix_In_Order。不能为空。
        /// </param>
        /// <param name='autoID'>
        /// 返回自动编号字段.如主键
        /// </param> 
        public bool Insert(o_Soldalix_In_Order obj1,ref int autoID) 
        {
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 		
            sqlBuilder.AddField("订单票ID",obj1.订单票ID); 
            sqlBuilder.AddField("商品ID",obj1.商品ID); 
            sqlBuilder.AddField("数量",obj1.数量); 
            sqlBuilder.AddField("进价",obj1.进价); 
            sqlBuilder.AddField("帐备注",obj1.帐备注); 
            string used_sql=sqlBuilder.GetSql_Insert();  		
            // autoID is handed by reference to the ExecuteSQL overload, which per the doc comment
            // returns the auto-numbered key.
            return dbFunction.ExecuteSQL(used_sql,ref autoID); 
        }  
        #endregion	
        #region 生成域更新sql语句
        public string GetSQL_Update(o_Soldalix_In_Order obj1) 
        {
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 		
            sqlBuilder.AddField("订单票ID",obj1.订单票ID); 
            sqlBuilder.AddField("商品ID",obj1.商品ID); 
            sqlBuilder.AddField("数量",obj1.数量); 
            sqlBuilder.AddField("进价",obj1.进价); 
            sqlBuilder.AddField("帐备注",obj1.帐备注); 
            // Every one of the five columns is written, so properties left unset on obj1 overwrite
            // the stored values.
            sqlBuilder.SetUpdateWhere("订单帐ID", obj1.订单帐ID ); 		
           return sqlBuilder.GetSql_Update();  		
        }
        #endregion
        #region 更新object更新object更新(订单帐) - 按编号更新
        /// <summary> 
        /// 按订单帐ID来进行更新操作
        /// </summary>  
        /// <param name='obj1'>
        /// 类型o_Soldalix_In_Order。不能为空。
        /// </param>
        public bool Update(o_Soldalix_In_Order obj1) 
        {
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 		
            sqlBuilder.AddField("订单票ID",obj1.订单票ID); 
            sqlBuilder.AddField("商品ID",obj1.商品ID); 
            sqlBuilder.AddField("数量",obj1.数量); 
            sqlBuilder.AddField("进价",obj1.进价); 
            sqlBuilder.AddField("帐备注",obj1.帐备注); 
            sqlBuilder.SetUpdateWhere("订单帐ID", obj1.订单帐ID ); 		
            string used_sql=sqlBuilder.GetSql_Update();  		
            return dbFunction.ExecuteSQL(used_sql);
        }
        #endregion
        #region update update按字段更新(订单帐) 
        /// <summary> 
        /// 按照字段进行更新操作
        /// </summary>  
        /// <param name='obj1'>
        /// 类型o_Soldalix_In_Order。不能为空。
        /// </param>
        /// <param name='fieldList'>
        /// 以逗号分隔的字段列表。
        /// </param>
        public bool Update(o_Soldalix_In_Order obj1,string fieldList) 
        {
            SqlBuilder sqlBuilder=new SqlBuilder(); 
            sqlBuilder.SetTableName("Soldalix_In_Order"); 

            // "数量, 进价" splits into "数量" and "进价" after trimming; each value is read from obj1 by
            // property name.
            string[] zhujianArr = fieldList.Split(',');
            for (int i = 0; i < zhujianArr.Length;i++)
            {
                if (!sqlBuilder.AddField(zhujianArr[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, zhujianArr[i].Trim())))
                {
                    // A field AddField rejects stops the method before any SQL is run.
                    return false;
                }
            }

            sqlBuilder.SetUpdateWhere("订单帐ID",obj1.订单帐ID ); 		
            string used_sql=sqlBuilder.GetSql_Update();  		
            return dbFunction.ExecuteSQL(used_sql);			
        }
        #endregion  
        #region 删除 - 按编号删除
        /// <summary> 
        /// 删除
        /// </summary>  
        /// <param name='str_订单帐ID'>
        /// 订单帐ID
        /// </param> 
        public bool Delete(string str_订单帐ID) 
        { 
            string str_sql; 
            str_sql = "delete from  Soldalix_In_Order"; 

            // Parsing throws on non-numeric input before any delete is attempted.
            str_sql = str_sql + " where 订单帐ID=" + long.Parse(str_订单帐ID).ToString(); 

            return dbFunction.ExecuteSQL(str_sql); 

        }
        #endregion
        #region 得到删除的sql语句 - 按编号删除
        /// <summary> 
        /// 删除
        /// </summary>  
        /// <param name='str_订单帐ID'>
        /// 订单帐ID
        /// </param> 
        public string GetSQL_Delete(string str_订单帐ID) 
        { 
            string str_sql; 
            str_sql = "delete from  Soldalix_In_Order"; 

            // Unlike Delete, the id is inserted without parsing, so non-numeric text is not caught
            // here.
            str_sql = str_sql + " where 订单帐ID=" + str_订单帐ID; 

            return str_sql; 

        }
        #endregion
        #region 按编号查询 主键查询

		/// <summary> 
		/// 查询全部
		/// </summary> 			
		public DataSet SelectAll()  
		{
            string used_sql;
			used_sql = "select  * from  Soldalix_In_Order";  
			// Rows come back in ascending 订单帐ID order.
			used_sql = used_sql +  " order by 订单帐ID";  

			return dbFunction.GetDataSet(used_sql); 
		} 


		/// <summary> 
		/// 按编号查询
		/// </summary>					
		/// <param name='str_订单帐ID'>
		/// str_订单帐ID
		/// </param> 
		public DataSet SelectByID(string str_订单帐ID)  
		{ 
            string used_sql = "select  * from  Soldalix_In_Order"; 
			// Non-numeric ids throw here, as in Delete.
			used_sql = used_sql +  " where 订单帐ID=" + long.Parse(str_订单帐ID).ToString();  

			return dbFunction.GetDataSet(used_sql);

		}
		/// <summary> 
		/// 按条件查询
		/// </summary> 			
		public DataSet SelectByCond(string cond)  
		{
			string used_sql;
			used_sql = "select  * from  Soldalix_In_Order"; 

			// Same "where 1=1" pattern as DeleteByCond: cond must be empty or begin with " and".
			used_sql = used_sql +  " where 1=1 " + cond;  

			return dbFunction.GetDataSet(used_sql); 
		}  

		#endregion

    }
}
