/*
 * Builds and runs SQL for the GoodsBili table, whose rows are addressed by the pair 上级ID and 下级ID
 * and also carry 拆分比例. Inserts and updates are assembled through SqlBuilder and passed to
 * dbFunction.ExecuteSQL. Deletes and keyed selects are concatenated as text, with each key first
 * passed through ToSqlInt. Selects return the DataSet from dbFunction.GetDataSet. No state is kept
 * between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
    public class db_GoodsBili : base_db
    {
        #region ═ 构造函数 ════════════════════════════════════
        public db_GoodsBili()
        {
        }
        #endregion

        #region ═ 增 ════════════════════════════════════
        /// <summary> 插入记录,表达式为null的属性不插入（一行） </summary>
        public bool Insert(o_GoodsBili obj1)
        {
            SqlBuilder z = new SqlBuilder();
            z.SetTableName("GoodsBili");
            z.AddField("上级ID", obj1.上级ID);
            z.AddField("下级ID", obj1.下级ID);
            z.AddField("拆分比例", obj1.拆分比例);
            string sql = z.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary> 插入记录,表达式为null的属性不插入 ,返回自增长的ID</summary>
        public bool Insert(o_GoodsBili obj1, ref int autoID)
        {
            SqlBuilder z = new SqlBuilder();
            z.SetTableName("GoodsBili");
            z.AddField("上级ID", obj1.上级ID);
            z.AddField("下级ID", obj1.下级ID);
            z.AddField("拆分比例", obj1.拆分比例);
            string sql = z.GetSql_Insert();
            // autoID is passed on by reference, so whatever ExecuteSQL assigns to it is visible to
            // the caller after the call.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        #endregion

        #region ═ 改 ════════════════════════════════════
        /// <summary> 更新自身记录,表达式为null的属性不用修改(一行) </summary>
        public bool Update(o_GoodsBili obj1)
        {
            SqlBuilder z = new SqlBuilder();
            z.SetTableName("GoodsBili");
            z.AddField("上级ID", obj1.上级ID);
            z.AddField("下级ID", obj1.下级ID);
            z.AddField("拆分比例", obj1.拆分比例);
            // The WHERE pair is read from the same obj1 whose key fields were just added, so this
            // overload can only match a row by its current keys and cannot move it to a new key
            // pair.
            z.SetUpdateWhere("上级ID", obj1.上级ID);
            z.SetUpdateWhere("下级ID", obj1.下级ID);
            string sql = z.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary> 更新指定字段记录,表达式为null的属性不用修改 </summary>
        public bool Update(o_GoodsBili obj1, string fieldList)
        {
            SqlBuilder z = new SqlBuilder();
            z.SetTableName("GoodsBili");
            // Names are comma separated and trimmed, so "拆分比例, 下级ID" yields two fields, each
            // valued from the obj1 property of that name.
            string[] f = fieldList.Split(',');
            for (int i = 0; i < f.Length; i++)
            {
                // The first name that AddField rejects returns false before any SQL is built, so
                // nothing is written.
                if (z.AddField(f[i].Trim(), CommonX.ReturnPropertyResult(obj1, f[i].Trim())) == false) { return false; }
            }
            // The key pair always comes from obj1, whether or not fieldList names those columns.
            z.SetUpdateWhere("上级ID", obj1.上级ID);
            z.SetUpdateWhere("下级ID", obj1.下级ID);
            string sql = z.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region ═ 删 ════════════════════════════════════
        /// <summary> 通过主键ID删除记录 </summary>
        public bool Delete(string str_上级ID, string str_下级ID)
        {
            string sql;

            sql = "DELETE FROM [GoodsBili]";
            sql = sql + "   ";
            // Delete("12", "5") yields "DELETE FROM [GoodsBili]   WHERE 上级ID = 12 AND 下级ID = 5".
            string[] str = { sql, "WHERE 上级ID = ", ToSqlInt(str_上级ID), " AND 下级ID = ", ToSqlInt(str_下级ID) };
            sql = string.Concat(str);

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region ═ 查 ════════════════════════════════════
        /// <summary> 查询所有记录 </summary>
        public DataSet SelectAll()
        {
            string sql;

            sql = "SELECT ";
            sql = sql + "* ";
            sql = sql + "FROM [GoodsBili]";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary> 按主键查询 </summary>
        public DataSet SelectByID(string str_上级ID, string str_下级ID)
        {
            string sql;

            sql = "SELECT * FROM [GoodsBili] ";
            string[] str = { sql, "WHERE 上级ID = ", ToSqlInt(str_上级ID), " AND 下级ID = ", ToSqlInt(str_下级ID) };
            sql = string.Concat(str);

            return dbFunction.GetDataSet(sql);
        }
        /// <summary> 按条件查询 </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql;
            // cond is appended verbatim after a space, so it must be an empty string or a full
            // clause such as "WHERE 下级ID = 3". An empty cond returns every row, as SelectAll does.
            sql = "SELECT * FROM [GoodsBili] " + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #region ═ 按字段删除 ════════════════════════════════════
        /// <summary> 通过关联ID删除记录 </summary>
        public bool Delete_关联ID(string str_ID)
        {
            string sql;

            sql = "DELETE FROM [GoodsBili]";
            sql = sql + "   ";
            // OR removes every pair the ID appears in on either side; ID 7 deletes both (7,3) and
            // (2,7).
            string[] str = { sql, "WHERE 上级ID = ", ToSqlInt(str_ID), " OR 下级ID = ", ToSqlInt(str_ID) };
            sql = string.Concat(str);

            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        /// <summary> 转换为整数SQL值,无法解析时为NULL </summary>
        private static string ToSqlInt(string value)
        {
            int n;
            // " 42" gives "42", while "4.5", "abc" or null give "NULL". Under SQL Server's default
            // ANSI_NULLS setting, "= NULL" is never true, so such a key matches no row.
            return int.TryParse(value, out n) ? n.ToString() : "NULL";
        }

    }// Class_end
}
