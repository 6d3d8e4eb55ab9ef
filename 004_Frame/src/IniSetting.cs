/*
 * Reads and writes group/name settings in the globalset table, keeping text in the value column
 * and decimals in the data column. Each load comes in two forms: one queries the database on every
 * call, and the other filters a DataTable that selectAll fetched once, so many settings can be
 * read with a single query. A save reads the current value first, inserts when the lookup yields
 * no data set, updates only when the value differs, and otherwise reports success without writing.
 * Every group, name and text value placed in SQL text or a filter expression passes through
 * EscapeQuote. Most methods swallow failures and return a default, null or false.
 */
using System;

using System.Data;

namespace Frame
{
    public class IniSetting
    {
        public IniSetting()
        {
        }

        #region static
        /// <summary>
        /// 查询全局设置表
        /// </summary>
        /// <returns>全局设置数据集</returns>
        static public DataTable selectAll()
        {
            // Any exception is swallowed, so the caller gets null just as for an empty result; the
            // overloads that take a DataTable call dt.Select and will throw if handed that null.
            try
            {
                string sql = "SELECT * FROM globalset";

                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
                // The null-conditional makes a null data set compare false against 0, so it falls
                // through to return null.
                if (ds?.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// 获得字符串参数
        /// </summary>
        /// <param name="sGroup">设置组</param>
        /// <param name="sName">变量名</param>
        /// <param name="sDefault">无参数时返回的值</param>
        /// <returns>获得数据表中的值，无记录时返回默认值</returns>
        static public string LoadGlobalSet(string sGroup, string sName, string sDefault, DataTable dt)
        {
            // This is a DataTable filter expression, not SQL, evaluated in memory; quotes are
            // doubled, so a group of it's becomes 'it''s'.
            string sql = "group='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
            DataRow[] rows = dt.Select(sql);
            if (rows == null)
            {
                return sDefault;
            }

            // No matching row yields the default; when duplicates match, the first row wins.
            if (rows.Length == 0)
            {
                return sDefault;
            }

            // Reads the value column; a DBNull value turns into an empty string rather than the
            // default.
            return rows[0]["value"].ToString();
        }

        /// <summary>
        /// 获得数值类型参数
        /// </summary>
        /// <param name="sGroup">设置组</param>
        /// <param name="sName">变量名</param>
        /// <param name="dDefault">无参数时返回的默认值</param>
        /// <returns>从数据表中得到的值</returns>
        static public decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
            string sql = "group='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
            DataRow[] rows = dt.Select(sql);
            if (rows == null)
            {
                return dDefault;
            }

            if (rows.Length == 0)
            {
                return dDefault;
            }

            // Unlike the string overload, this reads the data column, where numeric settings are
            // stored.
            return DataType.strToDecimal(rows[0]["data"].ToString());
        }

        /// <summary>
        /// 保存设置值
        /// </summary>
        /// <param name="sGroup">值组</param>
        /// <param name="sName">名称</param>
        /// <param name="sVal">值</param>
        /// <returns>保存是否成功</returns>
        static public bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            try
            {
                string sql;
                bool result;
                // The brackets are needed because GROUP is an SQL keyword.
                sql = "SELECT value FROM globalset WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(sql);
                if (ds == null)
                {
                    sql = "INSERT INTO globalset([group], name, value) VALUES ('" + EscapeQuote(sGroup) + "', '" + EscapeQuote(sName) + "', '" + EscapeQuote(sVal) + "')";
                    return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                }

                // Takes the first column of the first row, the value column selected above.
                string storedValue = ds.Tables[0].Rows[0][0].ToString();
                // An unchanged value skips the write and still returns true.
                if (storedValue != sVal)
                {
                    sql = "UPDATE globalset SET value='" + EscapeQuote(sVal) + "' WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                    return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                }

                result = true;
                return result;
            }
            catch
            {
                // Any exception, from the lookup or the write, is reported as false.
                return false;
            }
        }

        /// <summary>
        /// 保存设置值
        /// </summary>
        /// <param name="sGroup">值组</param>
        /// <param name="sName">名称</param>
        /// <param name="dVal">值</param>
        /// <returns>保存是否成功</returns>
        static public bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {
            try
            {
                string sql;
                bool result;

                sql = "SELECT data FROM globalset WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(sql);
                if (ds == null)
                {
                    // The decimal is appended unquoted as a numeric literal, e.g. 12.5 gives ...,
                    // 'name' ,12.5).
                    sql = "INSERT INTO globalset ([group], name, data) VALUES ('" + EscapeQuote(sGroup) + "', '" + EscapeQuote(sName) + "' ," + dVal.ToString() + ")";
                    result = Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                    return result;
                }

                // An empty or null stored data value makes decimal.Parse throw, which the catch
                // turns into false.
                decimal oldValue = decimal.Parse(ds.Tables[0].Rows[0][0].ToString());
                if (oldValue != dVal)
                {
                    sql = "UPDATE globalset SET data=" + dVal.ToString() + " WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                    result = Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
                    return result;
                }

                result = true;
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获得字符串类型参数
        /// </summary>
        /// <param name="sGroup">分组</param>
        /// <param name="sName">名称</param>
        /// <param name="sDefault">默认值</param>
        /// <returns>获得的值</returns>
        static public string LoadGlobalSet(string sGroup, string sName, string sDefault)
        {
            try
            {
                string sql;
                string sValue;
                sql = "SELECT value FROM globalset WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                sValue = Frame.Database.base_db.dbFunction.GetStringValue(sql);
                // An empty result is treated as missing, so a setting stored as empty text also
                // returns sDefault.
                if (sValue == "")
                {
                    return sDefault;
                }
                else
                {
                    return sValue;
                }
            }
            catch
            {
                // Query failures fall back to the default rather than propagating.
                return sDefault;
            }
        }

        /// <summary>
        /// 获得小数类型参数
        /// </summary>
        /// <param name="sGroup">分组</param>
        /// <param name="sName">名称</param>
        /// <param name="dDefault">默认值</param>
        /// <returns>获得值</returns>
        static public decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault)
        {
            try
            {
                decimal result;
                string sql = "SELECT data FROM globalset WHERE [group]='" + EscapeQuote(sGroup) + "' AND name='" + EscapeQuote(sName) + "'";
                // Counting first means a missing row returns dDefault instead of whatever
                // GetDecimalValue yields for no rows; the same query runs twice.
                if (Frame.Database.base_db.dbFunction.GetRecordCount(sql) < 1)
                {
                    return dDefault;
                }

                result = Frame.Database.base_db.dbFunction.GetDecimalValue(sql);
                return result;
            }
            catch
            {
                return dDefault;
            }
        }
        #endregion

        /// <summary>
        /// 转义文本中的单引号
        /// </summary>
        static private string EscapeQuote(string value)
        {
            // A null input stays null, and string concatenation then inserts nothing, so a null
            // group is matched as ''.
            return value?.Replace("'", "''");
        }
    }
}
