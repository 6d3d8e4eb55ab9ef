/*
 * Reads and writes rows of the bs_pandianPi table by building SQL text and running it through
 * dbFunction. Insert and Update fill a SqlBuilder from an o_PanDianPi object, and each has a
 * GetSQL_ twin that builds the same statement but returns the text instead of running it. Delete,
 * SelectAll, SelectByID, SelectByCond and DeleteByCond build their SQL by string concatenation
 * from table_name and key_field, which the constructor sets. Delete and SelectByID pass the key
 * through ToKeyValue before adding it to the where clause. SelectInfByCond is the one query that
 * reads the header table bs_pandian rather than this class's table.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class db_PanDianPi : Frame.Database.base_db
    {
        #region 查询

        /// <summary>
        /// 查询尺码用的
        /// </summary>
        public DataSet SelectSizeByCond(string cond)
        {
            // cond is appended after "where" unchanged, so the caller must pass a complete SQL
            // predicate; an empty cond leaves nothing after "where".
            string sql = "select * from " + table_name + " where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            string sql = "";
            sql += "delete from " + table_name;
            sql += " where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据表身查询表头用的
        /// </summary>
        public DataSet SelectInfByCond(string cond)
        {
            // The table name is written into the SQL here instead of using table_name, so this
            // reads bs_pandian rows matching a condition on that table's columns.
            string sql = "select * from bs_pandian where " + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion


         #region 数据操作
        
        /// <summary>The table and key column this class's SQL is built on.</summary>
        private string table_name;
        /// <summary>
        /// Both fields are assigned only in the constructor; the concatenated Delete and Select
        /// statements read them, while Insert and Update write the table name into the SqlBuilder
        /// themselves.
        /// </summary>
        private string key_field;

        public db_PanDianPi()
        {
            this.table_name = "bs_pandianPi";
            this.key_field = "盘点批ID";
        }

        /// <summary>
        /// 插入一条记录表bs_pandianPi
        /// </summary>
        public bool Insert(o_PanDianPi obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            // 盘点批ID is not added, so the inserted row gets its key from the database; fields are
            // added in the same order in every Insert and Update method here.
            sb.AddField("盘点ID" , (object)obj1.盘点ID );
            sb.AddField("仓库ID" , (object)obj1.仓库ID );
            sb.AddField("批名称" , (object)obj1.批名称 );
            sb.AddField("开始时间" , (object)obj1.开始时间 );
            sb.AddField("盘点人员" , (object)obj1.盘点人员 );
            sb.AddField("商品条件" , (object)obj1.商品条件 );
            sb.AddField("盘点进度" , (object)obj1.盘点进度 );
            sb.AddField("备注" , (object)obj1.备注 );
            string sql = sb.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Adds the same fields as Insert(o_PanDianPi) but returns the SQL text without executing
        /// it.
        /// </summary>
        public string GetSQL_Insert(o_PanDianPi obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            sb.AddField("盘点ID" , (object)obj1.盘点ID );
            sb.AddField("仓库ID" , (object)obj1.仓库ID );
            sb.AddField("批名称" , (object)obj1.批名称 );
            sb.AddField("开始时间" , (object)obj1.开始时间 );
            sb.AddField("盘点人员" , (object)obj1.盘点人员 );
            sb.AddField("商品条件" , (object)obj1.商品条件 );
            sb.AddField("盘点进度" , (object)obj1.盘点进度 );
            sb.AddField("备注" , (object)obj1.备注 );
            string sql = sb.GetSql_Insert();

            return sql;
        }
    
        /// <summary>
        /// 插入一条记录表bs_pandianPi返回自动增长的ID autoID
        /// </summary>
        public bool Insert(o_PanDianPi obj1 , ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            sb.AddField("盘点ID" , (object)obj1.盘点ID );
            sb.AddField("仓库ID" , (object)obj1.仓库ID );
            sb.AddField("批名称" , (object)obj1.批名称 );
            sb.AddField("开始时间" , (object)obj1.开始时间 );
            sb.AddField("盘点人员" , (object)obj1.盘点人员 );
            sb.AddField("商品条件" , (object)obj1.商品条件 );
            sb.AddField("盘点进度" , (object)obj1.盘点进度 );
            sb.AddField("备注" , (object)obj1.备注 );
            string sql = sb.GetSql_Insert();

            // autoID is passed by reference to this ExecuteSQL overload, so the new key reaches
            // the caller through the same ref parameter.
            return dbFunction.ExecuteSQL(sql , ref autoID);
        }

        /// <summary>
        /// 修改一条记录表bs_pandianPi
        /// </summary>
        public bool Update(o_PanDianPi obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            sb.AddField("盘点ID" , (object)obj1.盘点ID );
            sb.AddField("仓库ID" , (object)obj1.仓库ID );
            sb.AddField("批名称" , (object)obj1.批名称 );
            sb.AddField("开始时间" , (object)obj1.开始时间 );
            sb.AddField("盘点人员" , (object)obj1.盘点人员 );
            sb.AddField("商品条件" , (object)obj1.商品条件 );
            sb.AddField("盘点进度" , (object)obj1.盘点进度 );
            sb.AddField("备注" , (object)obj1.备注 );
            // All eight columns are rewritten and 盘点批ID only selects the row, so any property left
            // unset on obj1 is still written.
            sb.SetUpdateWhere("盘点批ID" , (Object)obj1.盘点批ID);
            string sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds exactly the statement Update(o_PanDianPi) would run and returns it unexecuted.
        /// </summary>
        public string GetSQL_Update(o_PanDianPi obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            sb.AddField("盘点ID" , (object)obj1.盘点ID );
            sb.AddField("仓库ID" , (object)obj1.仓库ID );
            sb.AddField("批名称" , (object)obj1.批名称 );
            sb.AddField("开始时间" , (object)obj1.开始时间 );
            sb.AddField("盘点人员" , (object)obj1.盘点人员 );
            sb.AddField("商品条件" , (object)obj1.商品条件 );
            sb.AddField("盘点进度" , (object)obj1.盘点进度 );
            sb.AddField("备注" , (object)obj1.备注 );
            sb.SetUpdateWhere("盘点批ID" , (Object)obj1.盘点批ID);
            string sql = sb.GetSql_Update();

              return sql;
        }

        /// <summary>
        /// 修改一条记录表bs_pandianPi 特定字段
        /// </summary>
        /// <param name="fieldList">字段名用逗号分割 如:Name,Pass</param>
        public bool Update(o_PanDianPi obj1 , string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName( "bs_pandianPi" );

            // Names are split on commas and trimmed, so " 批名称 , 备注" becomes 批名称 and 备注.
            string[] fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = fields[i].Trim();

                // The same trimmed string serves as both the column name and the name used to read
                // the value from obj1; if AddField returns false for any entry, the method returns
                // false and no SQL runs.
                if (!sb.AddField(fields[i]  , Frame.CommonX.ReturnPropertyResult(obj1 , fields[i])   ))
                {
                    return false;
                }
            }


            sb.SetUpdateWhere("盘点批ID" , (Object)obj1.盘点批ID);
            string sql = sb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除一条记录表bs_pandianPi
        /// </summary>
        public bool Delete( string str_盘点批ID )
        {
            string sql;

            sql = "";
            sql += "delete from " + table_name;
            // With key "15" the statement is delete from bs_pandianPi where 盘点批ID =15; a
            // non-numeric key gives =NULL, which in SQL matches no row.
            sql += " where " + key_field + " =" + ToKeyValue(str_盘点批ID);

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Same text that Delete would execute, returned for the caller to run.
        /// </summary>
        public string GetSQL_Delete( string str_盘点批ID )
        {
            string sql;

            sql = "";
            sql += "delete from " + table_name;
            sql += " where " + key_field + " =" + ToKeyValue(str_盘点批ID);

            return sql;
        }
    
        /// <summary>
        /// 查询所有纪录表bs_pandianPi
        /// </summary>
        public DataSet SelectAll()
        {
            string sql;
            sql = "";
            sql += "select * from " + table_name;

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据bs_pandianPi ID查询一条记录
        /// </summary>
        public DataSet SelectByID( string str_盘点批ID )
        {
            string sql = "select * from " + table_name;

            // ToKeyValue turns the key into either a plain integer or NULL before it is
            // concatenated into the SQL.
            sql += " where " + this.key_field + "=" + ToKeyValue(str_盘点批ID);

            return dbFunction.GetDataSet(sql);
        }

      /// <summary>
        /// 查询bs_pandianPi一条记录
        /// </summary>
        public DataSet SelectByCond( string cond )
        {
            string sql = "select * from " + table_name + " where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// int.TryParse accepts surrounding whitespace and a sign, so " 42 " becomes "42". Null,
        /// empty, non-numeric text and values outside the int range, such as "2147483648", all fail
        /// to parse.
        /// </summary>
        private static string ToKeyValue( string str_ID )
        {
            int id;
            if (int.TryParse(str_ID, out id))
            {
                return id.ToString();
            }
            // NULL is returned when parsing fails, so the comparison in the where clause is never
            // true and the query or delete affects no rows.
            return "NULL";
        }

        #endregion
}
}
