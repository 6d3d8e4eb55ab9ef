/*
 * Builds SQL for the db_Soldalix_Out_Order table and several related table-valued functions, then
 * either runs it through dbFunction or hands the text back. Insert and Update go through
 * SqlBuilder with the same six columns and use 订单帐ID as the key. The delete, select and report
 * methods join strings by hand. Id arguments pass through SqlId, which emits a parsed integer or
 * NULL, and free text passes through SqlText, which doubles single quotes. cond arguments and some
 * placeholder values are spliced in verbatim, so callers supply complete SQL fragments. No state
 * is kept; each call builds a fresh statement.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;
using System.Runtime.CompilerServices;

namespace Parameters
{
    /// <summary>
    /// 表db_Soldalix_Out_Order的数据库操作类
    /// </summary>
    public class db_Soldalix_Out_Order : base_db
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public db_Soldalix_Out_Order()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_Soldalix_Out_Order obj1)
        {
            //设置数据库操作
        

            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
            builder.AddField("订单票ID", obj1.订单票ID);
            // 订单帐ID is not set here; only the six data columns are written.
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("售价", obj1.售价);
            builder.AddField("帐备注", obj1.帐备注);
            builder.AddField("折扣", obj1.折扣);


            //3 执行插入动作
            return dbFunction.ExecuteSQL(builder.GetSql_Insert());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Insert(o_Soldalix_Out_Order obj1)
        {
        

            // Builds the same statement as Insert but returns the text unrun, so its field list
            // must stay in step with Insert.
            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("售价", obj1.售价);
            builder.AddField("帐备注", obj1.帐备注);
            builder.AddField("折扣", obj1.折扣);


            return builder.GetSql_Insert();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            //设置数据库操作
        

            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("售价", obj1.售价);
            builder.AddField("帐备注", obj1.帐备注);
            builder.AddField("折扣", obj1.折扣);


            //3 执行插入动作
            return dbFunction.ExecuteSQL(builder.GetSql_Insert(),ref autoID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Soldalix_Out_Order obj1)
        {

           


            // All six data columns are rewritten from obj1; a property left at its default
            // overwrites the stored value.
            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("售价", obj1.售价);
            builder.AddField("帐备注", obj1.帐备注);
            builder.AddField("折扣", obj1.折扣);

            //3 设置Where条件

            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            //4执行更新动作
            string str_sql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 得到sql语句
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Update(o_Soldalix_Out_Order obj1)
        {
           


            // Same SET and WHERE as Update(obj1), returned as text without running.
            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
            builder.AddField("订单票ID", obj1.订单票ID);
            builder.AddField("商品ID", obj1.商品ID);
            builder.AddField("数量", obj1.数量);
            builder.AddField("售价", obj1.售价);
            builder.AddField("帐备注", obj1.帐备注);
            builder.AddField("折扣", obj1.折扣);

            //3 设置Where条件

            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            return builder.GetSql_Update();
        }

        /// <summary>
        /// 按指定字段列表，更新记录动作。其中，在fieldList中使用逗号隔开不同的字段，大小写敏感
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(o_Soldalix_Out_Order obj1, string fieldList)
        {
           

            // For example, "数量, 售价" splits into two names, and Trim turns " 售价" into "售价". Names
            // are matched case-sensitively against obj1's properties through
            // CommonX.ReturnPropertyResult.
            string[] str_arrayField = fieldList.Split(',');
            SqlBuilder builder = new SqlBuilder();
            //1设置表名称

            builder.SetTableName("db_Soldalix_Out_Order");
            //2设置项
          

            for (int i = 0; i < str_arrayField.Length; i++)
            {
                // If the builder rejects any field, the method returns false before any SQL runs,
                // so a partly built update is never executed.
                if (!builder.AddField(str_arrayField[i].Trim(), CommonX.ReturnPropertyResult(obj1, str_arrayField[i].Trim())))
                    return false;
            }

            //3 设置Where条件

            builder.SetUpdateWhere("订单帐ID", obj1.订单帐ID);

            //4执行更新动作
            string str_sql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(string str_订单帐ID)
        {
            string str_sql = "";

            //sql语句设置
            str_sql = "DELETE db_Soldalix_Out_Order";

            // SqlId turns "15" into 15 and a non-numeric or null id into the literal NULL, so
            // arbitrary text never reaches the WHERE clause.
            str_sql += " WHERE 订单帐ID=" + SqlId(str_订单帐ID);

            return dbFunction.ExecuteSQL(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSQL_Delete(string str_订单帐ID)
        {
            string str_sql = "";

            //sql语句设置
            str_sql = "DELETE db_Soldalix_Out_Order";

            // Same text that Delete executes, returned for the caller to run.
            str_sql += " WHERE 订单帐ID=" + SqlId(str_订单帐ID);
            return str_sql;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
          
            string str_sql;
            str_sql = "SELECT ";

            // Columns are listed explicitly here, unlike the SELECT * queries below, so a column
            // added to the table does not appear until it is added to this list.
            str_sql += "订单帐ID";
            str_sql += ",订单票ID";
            str_sql += ",商品ID";
            str_sql += ",数量";
            str_sql += ",售价";
            str_sql += ",帐备注";
            str_sql += ",折扣";


            str_sql += " FROM db_Soldalix_Out_Order";
            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_订单帐ID)
        {
            

            string str_sql;
            str_sql = "SELECT * FROM db_Soldalix_Out_Order";
            str_sql += " WHERE 订单帐ID=" + SqlId(str_订单帐ID);

            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectByCond(string cond)
        {

            string str_sql;
            str_sql = "SELECT * FROM db_Soldalix_Out_Order WHERE "+cond;

            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectBy_OutPiaoID(string OutPiaoID,string cond)
        {
     

            string str_sql;
            // The join adds 商品编号 from db_goods to each order line, and rows are sorted by 订单帐ID.
            // cond is appended right after the ticket filter, so it must start with " AND" or be
            // empty.
            str_sql = "SELECT a.*,b.商品编号 FROM db_Soldalix_Out_Order as a,db_goods as b WHERE a.商品ID=b.商品ID AND a.订单票ID=" + SqlId(OutPiaoID) + " AND 订单票ID=" + SqlId(OutPiaoID) + cond + "  ORDER BY 订单帐ID";

            // The result table is named "OutOrder" through the overload that takes a name and a
            // flag.
            return dbFunction.GetDataSet(str_sql, "OutOrder", false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectBy_OutPiaoID2(string OutPiaoID, string cond)
        {
      

            string str_sql;
            // Same filter without the db_goods join or ordering; cond again must begin with " AND"
            // or be empty.
            str_sql = "SELECT * FROM db_Soldalix_Out_Order WHERE 订单票ID=" + SqlId(OutPiaoID) + " AND 订单票ID=" + SqlId(OutPiaoID) + cond;

            return dbFunction.GetDataSet(str_sql, "OutOrder", false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteByCond(string cond)
        {
            string str_sql = "";

            //sql语句设置
            str_sql = "DELETE db_Soldalix_Out_Order";

            // cond is the whole WHERE body and is not escaped. An empty cond leaves "WHERE " with
            // nothing after it.
            str_sql += " WHERE "+cond;

            return dbFunction.ExecuteSQL(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Select_销售订单无库存商品(string OutPiaoOrderId, string cond_仓库)
        {
            string str_sql = "SELECT * FROM dbo.fun_订单商品销售情况() WHERE 没存货=@@仓库 AND 订单票ID=" + SqlId(OutPiaoOrderId);
            // cond_仓库 replaces @@仓库 as-is, so it must be a ready SQL value or expression to
            // compare with 没存货.
            str_sql = str_sql.Replace("@@仓库", cond_仓库);
            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query_订单完成情况(string cond, string str_仓库ID)
        {

            string str_sql = "SELECT * FROM dbo.fun_销售订单完成情况() WHERE " + cond;

            // cond may contain the markers @@仓库ID and @@库存仓库ID. With a warehouse id of 3 they
            // become "and dbo.fun_库存表_有无.仓库ID=3" and "and 仓库ID=3". With an empty id they are
            // removed.
            if (str_仓库ID != "")
            {
                str_sql = str_sql.Replace("@@仓库ID", "and dbo.fun_库存表_有无.仓库ID=" + SqlId(str_仓库ID) + "");
                str_sql = str_sql.Replace("@@库存仓库ID", "and 仓库ID=" + SqlId(str_仓库ID));
            }
            else
            {
                str_sql = str_sql.Replace("@@仓库ID", "");
                str_sql = str_sql.Replace("@@库存仓库ID", "");
            }


            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query_订单明细(string cond)
        {
         

            string str_sql;
            str_sql = "SELECT * FROM dbo.fun_订单明细";

            // An empty cond gives the unfiltered function result, still ordered by 订单帐ID.
            if (cond != "")
            {
                str_sql += " WHERE "+cond;
            }

            str_sql += " ORDER BY 订单帐ID";

            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query_按商品汇总(string str_经办人,string str_顾客ID,string str_录入日期)
        {
           

            string str_sql;
            // WHERE 1=1 lets each optional filter begin with AND whatever the mix of filters. Each
            // @@ marker is either filled below or erased.
            str_sql = "SELECT * FROM dbo.fun_按商品汇总 WHERE 1=1 @@经办人 @@顾客ID @@录入日期";

            if (str_经办人 != "")
            {
                // An operator name such as A'B becomes 'A''B' after SqlText.
                str_sql = str_sql.Replace("@@经办人", " AND 经办人='" + SqlText(str_经办人) + "'");
            }
            if (str_顾客ID != "")
            {
                // A customer id of "12" yields " AND 顾客ID=12". Text that does not parse yields "
                // AND 顾客ID=NULL".
                str_sql = str_sql.Replace("@@顾客ID", " AND 顾客ID=" + SqlId(str_顾客ID));
            }
            if (str_录入日期 != "")
            {
                // str_录入日期 follows the column name directly, so it must carry its own operator and
                // quoted value, for example a BETWEEN clause.
                str_sql = str_sql.Replace("@@录入日期", " AND 录入日期" + str_录入日期);
            }
            // Clears any marker whose argument was empty. If all three are empty, the query is
            // just WHERE 1=1.
            str_sql = str_sql.Replace("@@经办人", "");
            str_sql = str_sql.Replace("@@顾客ID", "");
            str_sql = str_sql.Replace("@@录入日期", "");
            return dbFunction.GetDataSet(str_sql);
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query_缺货汇总(string cond)
        {
        
            string str_sql;
            str_sql = "SELECT * FROM dbo.fun_缺货汇总()";
           
            // cond is appended straight after the function call with no WHERE added, so the caller
            // must include WHERE or ORDER BY.
            if (cond != "")
            {
                str_sql += cond;
            }

            return dbFunction.GetDataSet(str_sql);
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
        {
            string str_sql = "";

            str_sql = "SELECT ";

            str_sql += " * ";
            str_sql += " FROM dbo.fun_订单票帐综合信息 ";
            // A non-numeric ticket id becomes NULL in this filter.
            str_sql += " WHERE 订单票ID=" + SqlId(InPiaoID);
            str_sql += " ORDER BY 订单帐ID";
            return dbFunction.GetDataSet(str_sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            string str_sql = "";

            // The join returns one row per matching order line, so a ticket with several matching
            // products appears more than once.
            str_sql = "SELECT db_Out_Piao.订单票ID FROM db_Out_Piao,db_Soldalix_Out_Order,db_goods WHERE db_goods.商品ID=db_Soldalix_Out_Order.商品ID and db_Soldalix_Out_Order.订单票ID=db_Out_Piao.订单票ID ";

            // "0" means prefix search on either the pinyin code or the display name. The two
            // goodsClass types mean an exact match on one column. Any other Type adds no product
            // filter.
            if (Type == "0")
            {
                str_sql += " and (db_goods.拼音码 like '@@商品%' or db_goods.显示名 like '@@商品%')";
            }
            if (Type == goodsClass.类型_拼音码)
            {
                str_sql += " and db_goods.拼音码 ='@@商品'";
            }
            if (Type == goodsClass.类型_显示名)
            {
                str_sql += " and db_goods.显示名 ='@@商品'";
            }
            // The search text is quote-escaped but not LIKE-escaped, so % or _ typed by the user
            // act as wildcards in the "0" search.
            str_sql = str_sql.Replace("@@商品", SqlText(GoodNameOrShuRuMa));

            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 得到某个销售订单内，无法计算库存的商品数量
        /// </summary>
        /// <param name="订单票ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Select_非不计库存商品种数(int 订单票ID)
        {
            // The int id is joined as a number, so no escaping is needed. Only rows whose 库存上限
            // equals -200 are counted.
            string str_sql = "SELECT count(*) FROM dbo.fun_订单商品销售情况() WHERE 库存上限=-200 AND 订单票ID=" + 订单票ID;
            return dbFunction.GetIntValue(str_sql);
        }

        /// <summary>
        /// 得到某销售订单中重复的商品记录列表
        /// </summary>
        /// <param name="int_销售订单ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataSet Query_重复商品(int int_销售订单ID)
        {
            string str_sql = "";

            
                str_sql = "SELECT ";
           
            str_sql += @" 票ID,GoodID,count(*) as rc FROM dbo.fun_销售订单商品情况_库存数()";
            str_sql += @" WHERE 票ID=@@销售订单ID";
            // Each result row is one product that appears more than once in the order. A GoodID on
            // three lines gives one row with rc=3.
            str_sql += " Group By 票ID,GoodID Having  count(*)>1";
            str_sql = str_sql.Replace("@@销售订单ID", int_销售订单ID.ToString());
            
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// Accepts anything long.TryParse accepts, including surrounding whitespace and a sign, and
        /// returns the canonical form. For example, "007" becomes "7". Null, empty or overflowing
        /// input returns "NULL".
        /// </summary>
        private static string SqlId(string value)
        {
            long number;
            if (long.TryParse(value, out number))
                return number.ToString();
            return "NULL";
        }

        private static string SqlText(string value)
        {
            // Doubling each single quote keeps the value inside the surrounding '...' literal.
            // Null passes through unchanged as null.
            return value == null ? null : value.Replace("'", "''");
        }

       
    }
}
