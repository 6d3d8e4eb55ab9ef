/*
 * Builds and runs SQL statements against the SupplierAppend table, taking table and column names
 * from AppDB. Insert and Update assemble statements with a SqlBuilder from the 供应商ID, 名称 and 信息
 * fields, and Update also matches on 信息ID. Delete and the select methods concatenate their SQL
 * directly. Statements go to the inherited dbFunction, which returns a bool for writes and a
 * DataSet for reads.
 */
#region Using
using System.Data;
using Frame.Database;

#endregion

namespace Parameters
{
    public class db_SupplierAppend : base_db
    {
        public db_SupplierAppend()  //构造
        {
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj1">插入数据集合</param>
        /// <returns>true：成功；false：失败</returns>
        public bool Insert(o_SupplierAppend obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName(AppDB.GetTableName(AppDB.Table.SupplierAppend)); //设置数据库表名称
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.供应商ID), (obj1.供应商ID)); //添加插入字段和字段数据
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.名称), (obj1.名称)); //添加插入字段和字段数据
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.信息), (obj1.信息)); //添加插入字段和字段数据
        
            // 信息ID is not among the added fields, so this call supplies no value for it.
            string insertSQL = sql.GetSql_Insert();

            return dbFunction.ExecuteSQL(insertSQL);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1">修改数据集合</param>
        /// <returns>true：成功</returns>
        public bool Update(o_SupplierAppend obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName(AppDB.GetTableName(AppDB.Table.SupplierAppend)); //设置数据库表名称
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.供应商ID), (obj1.供应商ID)); //添加插入字段和字段数据
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.名称), (obj1.名称)); //添加插入字段和字段数据
            sql.AddField(AppDB.GetFieldName(AppDB.Field.SupplierAppend.信息), (obj1.信息)); //添加插入字段和字段数据
            // The 信息ID key comes from the same object, so the caller must fill it in. All three
            // fields above are overwritten on every matched row.
            sql.SetUpdateWhere(AppDB.GetFieldName(AppDB.Field.SupplierAppend.信息ID), (obj1.信息ID));  //设置修改条件
        
            string updateSQL = sql.GetSql_Update();

            return dbFunction.ExecuteSQL(updateSQL);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_信息ID">信息ID</param>
        /// <returns>true：成功</returns>
        public bool Delete(string str_信息ID)
        {
            /////////////////////
            //也可直接使用SQL///
            /////////////////////
            string deleteSQL = "";

            // The ID goes through ToSqlText, so 12 becomes '12' and the column is compared with
            // quoted text.
            deleteSQL = "delete From " + AppDB.GetTableName(AppDB.Table.SupplierAppend) + " where " + AppDB.GetFieldName(AppDB.Field.SupplierAppend.信息ID) + "=" + ToSqlText(str_信息ID);

            return dbFunction.ExecuteSQL(deleteSQL);
        }

        /// <summary>
        /// 查找所有
        /// </summary>
        /// <returns>所有符合条件的dataset</returns>
        public DataSet SelectAll()
        {
            //////////////////////
            //也可直接使用SQL////
            //////////////////////
            string selectSQL = "select * from ";

            selectSQL = selectSQL + AppDB.GetTableName(AppDB.Table.SupplierAppend) + " ";

            // 1=1 holds for every row, so the query returns the whole table.
            selectSQL = selectSQL + " where 1=1 ";    //如果没任何条件

            return dbFunction.GetDataSet(selectSQL);
        }

        /// <summary>
        /// 查找Where ID
        /// </summary>
        /// <returns>符合条件的dataset</returns>
        public DataSet SelectByID(string str_信息ID)
        {
            /////////////////////
            //也可直接使用SQL///
            /////////////////////
            string selectSQL = "select * from ";

            selectSQL = selectSQL + AppDB.GetTableName(AppDB.Table.SupplierAppend) + " where " + AppDB.GetFieldName(AppDB.Field.SupplierAppend.信息ID) + "=" + ToSqlText(str_信息ID);

            return dbFunction.GetDataSet(selectSQL);
        }

        /// <summary>
        /// 查找按条件Where ID
        /// </summary>
        /// <returns>符合条件的dataset</returns>
        public DataSet SelectByCond(string cond)
        {
            /////////////////////
            //也可直接使用SQL///
            /////////////////////
            string selectSQL = "select * from ";

            // cond is appended as given, so it must be a complete SQL condition. An empty cond
            // leaves the statement ending in "where " with nothing after it.
            selectSQL = selectSQL + AppDB.GetTableName(AppDB.Table.SupplierAppend) + " where " + cond;


            return dbFunction.GetDataSet(selectSQL);
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any quote inside it, so a'b becomes 'a''b'. A
        /// null value is treated as empty and gives ''.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

    }
}
