/*
 * Builds SQL text for the GongYi_Detail table and runs it through the inherited dbFunction,
 * covering inserts, updates, deletes and selects. Insert and Update fill a SqlBuilder with the
 * same five columns, and their GetSQL_ twins return that text without executing it. Id arguments
 * are formatted by SqlID before being joined into WHERE clauses. The cond-based selects append the
 * caller's text verbatim, so the caller writes its own WHERE or ORDER BY keywords.
 */
using System;
using System.Data;
using System.Globalization;
using Frame.Database;

namespace Parameters
{
    public class db_GongYi_Detail : base_db
    {
        public db_GongYi_Detail()
        {
        }

        //插入数据(op1)
        public bool Insert(o_GongYi_Detail obj1) 
        {
            SqlBuilder mySql=new SqlBuilder();
            string sql_str;
        
            mySql.SetTableName("GongYi_Detail");
            
            // 工艺明细ID is not added, so the insert leaves that column for the database to fill; the
            // ref autoID overload below receives it through ExecuteSQL.
            mySql.AddField (  "工艺ID", obj1.工艺ID );  
            mySql.AddField (  "商品ID", obj1.商品ID );  
            mySql.AddField (  "数量", obj1.数量 );  
            mySql.AddField (  "原料或产品", obj1.原料或产品 );  
            mySql.AddField (  "仓库ID", obj1.仓库ID );  
            
            
            sql_str = mySql.GetSql_Insert();
            
            return dbFunction.ExecuteSQL (sql_str);
            
        }
    
        //获得SQl语句，供数据库事务处理用
        public string GetSQL_Insert(o_GongYi_Detail obj1) 
        {
            SqlBuilder mySql=new SqlBuilder();
        
            mySql.SetTableName("GongYi_Detail");
            
            mySql.AddField (  "工艺ID", obj1.工艺ID );  
            mySql.AddField (  "商品ID", obj1.商品ID );  
            mySql.AddField (  "数量", obj1.数量 );  
            mySql.AddField (  "原料或产品", obj1.原料或产品 );  
            mySql.AddField (  "仓库ID", obj1.仓库ID );  
            
            
            return mySql.GetSql_Insert();
        }
    
        //插入数据(op1),返回自动编号
        public bool Insert(o_GongYi_Detail obj1, ref int autoID) 
        {
            SqlBuilder mySql=new SqlBuilder();
            string sql_str;
        
            mySql.SetTableName("GongYi_Detail");
            
            mySql.AddField (  "工艺ID", obj1.工艺ID );  
            mySql.AddField (  "商品ID", obj1.商品ID );  
            mySql.AddField (  "数量", obj1.数量 );  
            mySql.AddField (  "原料或产品", obj1.原料或产品 );  
            mySql.AddField (  "仓库ID", obj1.仓库ID );  
            
            
            sql_str = mySql.GetSql_Insert();
        
            return dbFunction.ExecuteSQL (sql_str, ref autoID);
        
        }
    

        //更新数据(op1)
        public bool Update(o_GongYi_Detail obj1)
        {
            SqlBuilder mySql=new SqlBuilder();
            string sql_str;
        
            mySql.SetTableName("GongYi_Detail");
            
            mySql.AddField (  "工艺ID", obj1.工艺ID );  
            mySql.AddField (  "商品ID", obj1.商品ID );  
            mySql.AddField (  "数量", obj1.数量 );  
            mySql.AddField (  "原料或产品", obj1.原料或产品 );  
            mySql.AddField (  "仓库ID", obj1.仓库ID );  
        
            // 工艺明细ID selects the row to change and is not itself written; the other five columns
            // are always overwritten with obj1's values.
            mySql.SetUpdateWhere ( "工艺明细ID", obj1.工艺明细ID );
            
            sql_str = mySql.GetSql_Update();

            return dbFunction.ExecuteSQL (sql_str);
        }

        //获得SQl语句，供数据库事务处理用
        public string GetSQL_Update(o_GongYi_Detail obj1) 
        {
            SqlBuilder mySql=new SqlBuilder();

            mySql.SetTableName("GongYi_Detail");
            
            mySql.AddField (  "工艺ID", obj1.工艺ID );  
            mySql.AddField (  "商品ID", obj1.商品ID );  
            mySql.AddField (  "数量", obj1.数量 );  
            mySql.AddField (  "原料或产品", obj1.原料或产品 );  
            mySql.AddField (  "仓库ID", obj1.仓库ID );  
        
            mySql.SetUpdateWhere ( "工艺明细ID", obj1.工艺明细ID );
            
            return mySql.GetSql_Update();
        }
    
        //更新指定字段的值(op1)
        public bool Update(o_GongYi_Detail obj1, string fieldList)
        {
            SqlBuilder mySql=new SqlBuilder();
            string sql_str;
            string[] FieldName;
            int i;
        
            mySql.SetTableName("GongYi_Detail");
            
            //通过逗号分割成数组
            FieldName = fieldList.Split(',');
            
            //循环取数据成
            for(i = 0; i < FieldName.Length; i++)
            {
                // The value comes from Frame.CommonX.ReturnPropertyResult for obj1 and the trimmed
                // name; the first AddField that returns false ends the method with false before
                // any SQL is built or run.
                if (mySql.AddField(FieldName[i].Trim() , Frame.CommonX.ReturnPropertyResult(obj1, FieldName[i].Trim())) == false)
                {
                    return false;  
                }
            }
            
            mySql.SetUpdateWhere ( "工艺明细ID", obj1.工艺明细ID );
            
            
            sql_str = mySql.GetSql_Update();
            return dbFunction.ExecuteSQL (sql_str);
        
        }
    

        //删除数据
        public bool Delete(string str_工艺明细ID)
        {
            string str_sql="";

            str_sql = str_sql + "DELETE FROM   GongYi_Detail  ";
            // SqlID turns a non-integer id into NULL, and under standard null comparison "= NULL"
            // matches no row, so nothing is deleted.
            str_sql = str_sql + " WHERE 工艺明细ID = " + SqlID(str_工艺明细ID);
   
            return dbFunction.ExecuteSQL (str_sql);
        }

        //删除数据(SQL)
        public string GetSQL_Delete(string str_工艺明细ID)
        {
            string str_sql="";

            str_sql = str_sql + "DELETE FROM   GongYi_Detail  ";
            str_sql = str_sql + " WHERE 工艺明细ID = " + SqlID(str_工艺明细ID);

            return str_sql;
        }

       	//获得全部数据给DataSet（全部字段）
        public DataSet SelectAll()
        {
            string sql_str;
        
            sql_str = "SELECT * FROM [GongYi_Detail] ";


            // GetDataSet's result is cast to DataSet; the same cast appears in each select below.
            return (DataSet)dbFunction.GetDataSet (sql_str);
        }

        //Select基础
        public DataSet SelectByID(string str_工艺明细ID)
        {
            string sql_str;
        
            sql_str = "SELECT * FROM [GongYi_Detail] ";

            sql_str = sql_str + " WHERE 工艺明细ID = " + SqlID(str_工艺明细ID);
                
            return (DataSet)dbFunction.GetDataSet (sql_str);
        }

        //按查询条件获得数据给DataSet（全部字段）
        public DataSet SelectByCond(string cond)
        {
            string sql_str;
        
            // Only a space separates the table name from cond, so an empty cond returns the whole
            // table, the same as SelectAll.
            sql_str = "Select * from [GongYi_Detail] " + cond;

            return (DataSet)dbFunction.GetDataSet (sql_str);
        }


//以下是追加内容

        public DataSet Select_明细(string cond)
        {
            string sql_str;
        
            // Left joins keep every detail row even when its 商品, GongYi, Change or 仓库 match is
            // missing, with nulls in those columns; 单位 is Change.名称, reached through the parent
            // GongYi's 数量单位ID.
            sql_str = "select 工艺明细ID, GongYi_Detail.原料或产品, GongYi_Detail.数量, 商品.名称, 商品.图片路径, Change.名称 as 单位, 仓库.仓库名称, GongYi_Detail.仓库ID, 商品.生产类型, 商品.原料类型 from GongYi_Detail left join 商品 on GongYi_Detail.商品ID = 商品.商品ID left join GongYi on GongYi_Detail.工艺ID = GongYi.工艺ID left join Change on GongYi.数量单位ID = Change.ID left join 仓库 on GongYi_Detail.仓库ID = 仓库.仓库ID " + cond;

            return (DataSet)dbFunction.GetDataSet (sql_str);
        }
//次操作用于删除生产加工单的时候，首先删除该工艺ID对应的工艺明细
        public bool DeleteBy工艺ID(string str_工艺ID)
        {
            string str_sql="";

            // This is the T-SQL DELETE … FROM form; it removes every detail row whose 工艺ID equals
            // the given id.
            str_sql = str_sql + "DELETE FROM GongYi_Detail from GongYi_Detail";
            str_sql = str_sql + " where GongYi_Detail.工艺ID=" + SqlID(str_工艺ID);
   
            return dbFunction.ExecuteSQL (str_sql);
        }
        
        //找到共用工艺明细报表的数据
        //查询时加入了GongYi.删除标志=0的条件，因为预生产加工单可以删除。
        public DataSet Select_工艺明细重复(string str_工艺ID)
        {
            // Innermost query takes the 共用工艺明细编号ID of the given 工艺ID; the middle one takes every
            // GongYi sharing it that is '未生产' and has 删除标志=0; the outer one returns their detail
            // rows, so the given 工艺ID's own rows appear only if it passes those two tests too.
            string sql_str = "select  * from GongYi_Detail where  GongYi_Detail.工艺ID in( select  GongYi.工艺ID from GongYi where GongYi.共用工艺明细编号ID in (select GongYi.共用工艺明细编号ID from GongYi where GongYi.工艺ID="+SqlID(str_工艺ID)+" ) and GongYi.工艺状态='未生产' and GongYi.删除标志=0 )";
            return (DataSet)dbFunction.GetDataSet(sql_str);
        }

        //只允许整数编号进入SQL语句
        private static string SqlID(string id)
        {
            long value;
            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 7 "
            // gives "7", "-3" gives "-3", and "abc", "" or null give NULL.
            if (long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }
         
            // ADDED (stockD, for Stock.FrmD_加工): the recipe lines of one side ("原料" or "产品") with
        // the goods columns the processing dialog reads.
        public DataSet GetDataSet0(string cond, string 原料或产品)
        {
            // Any value other than exactly "产品", null included, selects the "原料" side.
            string side = 原料或产品 == "产品" ? "产品" : "原料";
            // The columns 有效期, 过期警告, 批号 and 金额 are filled with constant empty strings and 0.0, and
            // 品名, 品牌, 规格 and 单位 appear twice under two names each.
            string sql_str = "select d.工艺明细ID, d.工艺ID, d.商品ID, d.数量, d.仓库ID, g.品名, g.规格, g.单位, g.品牌,"
                + " g.品名 as 物品品名, g.品牌 as 物品品牌, g.规格 as 物品规格, g.单位 as 物品单位,"
                + " '' as 有效期, '' as 过期警告, '' as 批号, 0.0 as 金额"
                + " from GongYi_Detail d left join Goods g on g.商品ID = d.商品ID"
                + " where " + cond + " and d.原料或产品 = '" + side + "'";
            return (DataSet)dbFunction.GetDataSet(sql_str);
        }
    }
}
