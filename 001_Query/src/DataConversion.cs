/*
 * Reads table names and per-column metadata from a SQL Server database through its system catalog
 * tables and maps them into SqlServerTableStruct records, alongside helpers that check for and
 * create tables in an Access database. The query methods return raw DataSets, and GetTableNameList
 * and GetTableStruct turn those DataSets into lists kept in this class's own fields, clearing and
 * refilling them on each call. Both connection fields must be set before any query or execution
 * method runs, because the constructor assigns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using Frame.Database;
using System.Windows.Forms;

namespace Query
{
    class DataConversion
    {
        /// <summary>
        /// Source connection for every catalog query against SQL Server.
        /// </summary>
        private  DBConnect dbSqlserver;

        /// <summary>
        /// Target connection for the existence check and for running table-creation SQL.
        /// </summary>
        private  DBConnect dbAccess;

        /// <summary>
        /// Shared result list: each call to GetTableNameList returns this same instance, so a later
        /// call clears what an earlier caller still holds.
        /// </summary>
        List<string> SqlServerTableNames;

        /// <summary>
        /// Shared result list reused by GetTableStruct in the same way as SqlServerTableNames.
        /// </summary>
        List<SqlServerTableStruct> sqlServerTable;
        public DataConversion()
        {

        }

        /// <summary>
        /// 获取Sql server数据库的表名
        /// </summary>
        /// <returns></returns>
        private System.Data.DataSet GetTableNameList_SqlServer()
        {
            // Switches to the lemon database first, then lists user tables (xtype 'U') sorted by
            // name.
            string sql = @"
use lemon
select name from sysobjects where xtype='U' order by name asc";
            return (System.Data.DataSet)dbSqlserver.GetDataSet(sql);
        }

        /// <summary>
        /// 获取Sql server某一表的结构
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        private System.Data.DataSet GetTableStruct_SqlServer(string TableName)
        {
            // The EXISTS subquery sets majorkey to 1 when the column's colid is a key column of
            // the table's primary-key index, else 0. For example, with a composite key on two
            // columns, both rows get 1. The left join on cdefault puts the text of the column's
            // default object into introduction, or null if there is none.
            string sql = @"
use lemon
    SELECT syscolumns.name as name,syscolumns.colid as indicate,case when exists(select * from sysobjects pk inner join sysindexes si on si.id=pk.parent_obj and si.name=pk.name inner join sysindexkeys sk on sk.id=si.id and sk.indid=si.indid where pk.xtype='PK' and sk.id=syscolumns.id and sk.colid=syscolumns.colid) then 1 else 0 end as majorkey
            , systypes.name as typename,syscolumns.length,syscolumns.prec,syscolumns.scale,cdefault, syscolumns.isnullable
            , syscomments.text as introduction ";

        // Single quotes in the name are doubled so the value stays inside its SQL string literal;
        // a null name becomes an empty string.
        sql += string.Format("FROM dbo.sysobjects INNER JOIN dbo.syscolumns ON dbo.sysobjects.id = dbo.syscolumns.ID inner join dbo.systypes on dbo.systypes.xtype=dbo.syscolumns.xtype AND systypes.xusertype=systypes.xtype and systypes.name<>'sysnamesystypes'  left outer join dbo.syscomments on dbo.syscolumns.cdefault=dbo.syscomments.id  WHERE (dbo.sysobjects.name = '"+(TableName ?? "").Replace("'", "''")+"') order by colid");
        return (System.Data.DataSet)dbSqlserver.GetDataSet(sql);
        }

        /// <summary>
        /// 获取Sql server数据库表名列表
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private List<string> GetTableNameList(System.Data.DataSet ds)
        {
            // Returns null when the first table has no rows; otherwise it replaces the whole
            // content of the shared name list.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                if (SqlServerTableNames == null)
                {
                    SqlServerTableNames = new List<string>();
                }
                SqlServerTableNames.Clear();
                for (int loop = 0; loop < ds.Tables[0].Rows.Count; loop++)
                {
                    SqlServerTableNames.Add(ds.Tables[0].Rows[loop]["name"].ToString());

                }
                return SqlServerTableNames;
            }
            return null;

        }
        
        /// <summary>
        /// 获取Sql server某一表的结构
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        private List<SqlServerTableStruct> GetTableStruct(System.Data.DataSet ds, string TableName)
        {
            // Yields one record per catalog row, in colid order, each tagged with the given table
            // name.
            if (ds != null && ds.Tables != null && ds.Tables[0].Rows.Count > 0)
            {
                if (sqlServerTable == null)
                {
                    sqlServerTable = new List<SqlServerTableStruct>();
                }
                sqlServerTable.Clear();
                for (int loop = 0; loop < ds.Tables[0].Rows.Count; loop++)
                {
                    SqlServerTableStruct mySqlServerTable = new SqlServerTableStruct();
                    mySqlServerTable.tableName = TableName;
                    mySqlServerTable.fieldName = ds.Tables[0].Rows[loop]["name"].ToString();
                    mySqlServerTable.indicate = DataType.strToInt(ds.Tables[0].Rows[loop]["indicate"].ToString());
                    mySqlServerTable.majorKey = DataType.strToInt(ds.Tables[0].Rows[loop]["majorkey"].ToString());
                    mySqlServerTable.dataType = ds.Tables[0].Rows[loop]["typename"].ToString();
                    mySqlServerTable.dataLong = DataType.strToInt(ds.Tables[0].Rows[loop]["length"].ToString());
                    // Takes the prec column, which is the column's total precision.
                    mySqlServerTable.decimalDigits = DataType.strToInt(ds.Tables[0].Rows[loop]["prec"].ToString());  //小数点
                    mySqlServerTable.isAllowNull = DataType.strToInt(ds.Tables[0].Rows[loop]["isnullable"].ToString());    //允许为空
                    mySqlServerTable.fieldIntroductions = ds.Tables[0].Rows[loop]["introduction"].ToString();          //字段注释
                   

                    sqlServerTable.Add(mySqlServerTable);

                }
                return sqlServerTable;
            }
            return null;
        }
        
        /// <summary>
        /// 判断Access数据库中的某一表是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private bool IsTableExist_Access(string tableName)
        {
            string sql = "";
            sql = "select * from information_schema.tables where table_name='"+(tableName ?? "").Replace("'", "''")+"'";
            // The result depends only on whether GetDataSet returns a non-null DataSet, not on how
            // many rows it holds.
            if (dbAccess.GetDataSet(sql) != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 在Access中生成表
        /// </summary>
        /// <param name="sqlStr"></param>
        /// <returns></returns>
        private bool CreateTableStruct(string sqlStr)
        {
            try
            {
                // Any exception from running the statement is caught below, reported in a warning
                // box, and turned into false.
                dbAccess.ExecuteSQL_throw(sqlStr);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// 生成Access表的Sql语句
        /// </summary>
        /// <param name="sqlServerTableStruct"></param>
        /// <returns></returns>
        private string GetSql_CreateAccessTable(List<SqlServerTableStruct> sqlServerTableStruct)
        {
            return "";
        }

        private bool CreateLemon()
        {
            return true;
        }
        /// <summary>
        /// 生成Access表
        /// </summary>
        /// <param name="sqlServerTableStruct"></param>
        /// <returns></returns>
        private bool CreateTableStruct_Access(List<SqlServerTableStruct>  sqlServerTableStruct)
        {
            // The list argument is not read, so the result is true even for a null or empty list.
            return true;
        }
    }
}
