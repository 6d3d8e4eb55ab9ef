/*
 * Maps rows of the t_UsedInfo table (date, module name, frequency) to and from o_UsedInfo objects
 * by building SQL text and running it through the inherited dbFunction helper. Inserts and updates
 * assemble their statements with SqlBuilder, while deletes and selects join strings directly. The
 * date and module name together pick out a row in both updates, in Delete and in SelectByID. Each
 * method builds its own statement and keeps no state, so the methods can be called in any order.
 */
using System;
using System.Data;
using Parameters;
using Frame;
using Frame.Database;


namespace Parameters
{
    /// <summary>
    /// t_UsedInfo：(说明)
    ///		Class for db access
    /// </summary>
    public class db_UsedInfo : base_db
    {
        /// <summary>
        /// Holds no fields of its own; all database access goes through members inherited from
        /// base_db.
        /// </summary>
        public db_UsedInfo()
        {
        }

        /// <summary>
        /// Insert into t_UsedInfo values(...)
        /// <param name="日期">(系统时间，自动记录日期)</param>
        /// <param name="模块名称">打开的模块名称</param>
        /// <param name="频率">(一旦打开该模块，就记录1次)</param>
        /// </summary>
        public Boolean Insert(o_UsedInfo obj1)
        {
            SqlBuilder insertSQL = new SqlBuilder();
            insertSQL.SetTableName(Base_t_UsedInfo.cDBName);
            insertSQL.AddField(Base_t_UsedInfo.f日期, obj1.日期);
            insertSQL.AddField(Base_t_UsedInfo.f模块名称, obj1.模块名称);
            insertSQL.AddField(Base_t_UsedInfo.f频率, obj1.频率);
            string ss = insertSQL.GetSql_Insert();
            return dbFunction.ExecuteSQL(ss);
        }
        /// <summary>
        /// Builds the same INSERT as the overload above, but passes autoID by reference to the
        /// ExecuteSQL overload, so the caller receives whatever value that call writes there.
        /// </summary>
        public Boolean Insert(o_UsedInfo obj1, ref int autoID)
        {
            SqlBuilder insertSQL = new SqlBuilder();
            insertSQL.SetTableName(Base_t_UsedInfo.cDBName);
            insertSQL.AddField(Base_t_UsedInfo.f日期, obj1.日期);
            insertSQL.AddField(Base_t_UsedInfo.f模块名称, obj1.模块名称);
            insertSQL.AddField(Base_t_UsedInfo.f频率, obj1.频率);
            string ss = insertSQL.GetSql_Insert();
            return dbFunction.ExecuteSQL(ss, ref autoID);
        }
        /// <summary>
        /// Update t_UsedInfo set ...
        /// </summary>
        public Boolean Update(o_UsedInfo obj1)
        {
            SqlBuilder updateSQL = new SqlBuilder();
            updateSQL.SetTableName(Base_t_UsedInfo.cDBName);
            updateSQL.AddField(Base_t_UsedInfo.f日期, obj1.日期);
            updateSQL.AddField(Base_t_UsedInfo.f模块名称, obj1.模块名称);
            updateSQL.AddField(Base_t_UsedInfo.f频率, obj1.频率);
            // The WHERE clause uses the object's own date and module name, which are also written
            // in SET, so this update can change only 频率 and never moves a row to another key.
            updateSQL.SetUpdateWhere(Base_t_UsedInfo.f日期, obj1.日期);
            updateSQL.SetUpdateWhere(Base_t_UsedInfo.f模块名称, obj1.模块名称);
            string ss = updateSQL.GetSql_Update();
            return dbFunction.ExecuteSQL(ss);
        }
        /// <summary>
        /// Update t_UsedInfo set fieldList
        /// </summary>
        public Boolean Update(o_UsedInfo obj1, String fieldList)
        {
            SqlBuilder updateSQL = new SqlBuilder();
            updateSQL.SetTableName(Base_t_UsedInfo.cDBName);
            // Each comma-separated name is trimmed and its value is read from obj1 by property
            // name; for example "频率, 日期" sets both columns. If AddField rejects any name, the
            // method returns false and runs no SQL.
            string[] fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                if (!updateSQL.AddField(fields[i].Trim(),
                    CommonX.ReturnPropertyResult(obj1, fields[i].Trim()))) return false;
            }
            updateSQL.SetUpdateWhere(Base_t_UsedInfo.f日期, obj1.日期);
            updateSQL.SetUpdateWhere(Base_t_UsedInfo.f模块名称, obj1.模块名称);
            string ss = updateSQL.GetSql_Update();
            return dbFunction.ExecuteSQL(ss);
        }
        /// <summary>
        /// Delete from t_UsedInfo where (日期= str_日期) and (模块名称= str_模块名称)
        /// </summary>
        public Boolean Delete(String str_日期,
                             String str_模块名称)
        {
            // Both arguments are placed into the SQL text exactly as given, so the caller must
            // pass them already written as SQL literals, quotes included where the column type
            // needs them.
            string s = "Delete from " + Base_t_UsedInfo.cDBName + 
		" where (" + Base_t_UsedInfo.f日期 + " = " + str_日期  + ") and (" + Base_t_UsedInfo.f模块名称 + " = " + str_模块名称 + ")";
            return dbFunction.ExecuteSQL(s);
        }
	
        /// <summary>
        /// Select * from t_UsedInfo...
        /// </summary>
        public DataSet SelectAll()
        {
            String ss = "Select * ";
            ss = ss + " from " + Base_t_UsedInfo.cDBName;
            return dbFunction.GetDataSet(ss);
        }
        /// <summary>
        /// select * from t_UsedInfo where (日期=str_日期) and (模块名称=str_模块名称)...
        /// </summary>
        public DataSet SelectByID(String str_日期,
                             String str_模块名称)
        {
            string ss = "Select *";
            ss = ss + " FROM " + Base_t_UsedInfo.cDBName;
            ss = ss + " WHERE (" + Base_t_UsedInfo.f日期 + " = " + str_日期 + ") and (" + Base_t_UsedInfo.f模块名称 + " = " + str_模块名称 + ")";
            return dbFunction.GetDataSet(ss);
        }
        /// <summary>
        /// cond is appended after WHERE as raw SQL text, so an empty string leaves a bare WHERE
        /// with nothing after it.
        /// </summary>
        public DataSet SelectByCond(String cond)
        {
            string ss = "Select * From " + Base_t_UsedInfo.cDBName + " Where " + cond;
            return dbFunction.GetDataSet(ss);
        }
        /// <summary>
        /// Select min(日期) from t_UsedInfo
        /// </summary>
        public String Select_最小日期()
        {
            // The earliest stored date comes back as a string, in the form GetStringValue gives
            // it.
            string ss = "Select min(" + Base_t_UsedInfo.f日期 + ") from " + Base_t_UsedInfo.cDBName;
            return dbFunction.GetStringValue(ss);
        }

    }
}
