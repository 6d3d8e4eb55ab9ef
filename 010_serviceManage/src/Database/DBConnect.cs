/*
 * Wraps one ADO.NET connection and one reusable command in string-SQL helpers. It picks OLE DB or
 * SQL Server classes from the global_Set flags. Each query and update helper first calls
 * IniConnect with the stored conMsg, so IniConnect must have been called once with a valid
 * ConnectMsg. IniConnect rebuilds the connection from conMsg, opens it and creates the shared
 * command. Each helper then overwrites that command's text, runs it, logs through SaveLog, and
 * closes the connection unless _isDoing_事务 is set. On error a helper records sErrMsg and either
 * returns a default value or rethrows when global_Set.willThrowSqlError is true.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

namespace service_Manage.Database
{
    /// <summary>
    /// Instances keep per-call state in public fields (isModiZero, sErrMsg) and in the shared
    /// command, so a caller must read a call's results before the next call on the same instance
    /// overwrites them.
    /// </summary>
    public class DBConnect
    {
        public int _int_本机号 = -1;

        /// <summary>
        /// When true, IniConnect keeps an already open connection instead of rebuilding it, and
        /// every helper skips CloseConnect. Several statements then run on one connection and one
        /// command.
        /// </summary>
        public bool _isDoing_事务 = false;
        // 是否正在做 数据库事务
        public System.Data.IDbConnection DbConnect1 = null;
        /// <summary>
        /// Assigned by the first IniConnect call that passes its argument checks, even if opening
        /// then fails. Every helper passes it back into IniConnect.
        /// </summary>
        public service_Manage.Database.ConnectMsg conMsg = null;
        /// <summary>
        /// Cleared only when IniConnect opens a connection; filled by a failed open or by
        /// SaveSqlThrow, so it describes the most recent failure.
        /// </summary>
        public string sErrMsg = "";
        //isModiZero=true表示影响行数=0
        public bool isModiZero = false;

        private System.Data.IDbConnection dbConnectBase = null;
        /// <summary>
        /// One command object reused for every statement. Each helper overwrites CommandText, so
        /// its text is only meaningful until the next call.
        /// </summary>
        private System.Data.IDbCommand dbCommandBase = null;
        /// <summary>
        /// Set by BeginTransaction and attached to dbCommandBase; Commit and RollBack use it
        /// without a null check, so BeginTransaction must come first.
        /// </summary>
        private System.Data.IDbTransaction dbTransactionBase = null;

        /// <summary>
        /// Leaves the instance unconnected; the query helpers all pass conMsg to IniConnect, which
        /// returns false while it is null.
        /// </summary>
        public DBConnect()
        {
            this.DbConnect1 = null;
            this.dbCommandBase = null;
            this.dbTransactionBase = null;
            this.conMsg = null;
            this.isModiZero = false;
            this.sErrMsg = "";
        }

        #region 连接基本函数
        /// <summary>
        /// Returns false for null settings or an empty sLoginName. If _isDoing_事务 is true and the
        /// connection is open, it returns true at once and keeps the connection and command that
        /// carry the transaction. In that branch dbConnectBase must already exist. Otherwise it
        /// replaces the connection and, after a successful open, the command.
        /// </summary>
        public bool IniConnect(service_Manage.Database.ConnectMsg conMsg1)
        {
            if (conMsg1 == null)
            {
                return false;
            }
            else if (conMsg1.sLoginName == "")
            {
                return false;
            }
            else if (this._isDoing_事务 && this.dbConnectBase.State == System.Data.ConnectionState.Open)
            {
                return true;
            }
            else
            {
                this.conMsg = (service_Manage.Database.ConnectMsg)conMsg1.Copy(conMsg1);
                // iMakeConnect returns null when isAccessDatabase is true but the type string is
                // not "ACCESS". That case throws on the next line, outside the try, instead of
                // returning false.
                this.dbConnectBase = this.iMakeConnect();
                this.dbConnectBase.ConnectionString = this.conMsg.getConnectString();
                this.DbConnect1 = this.dbConnectBase;
            }
            try
            {
                // The connection is opened before the command is created. A failed open leaves the
                // previous command in place, returns false, and puts the provider message in
                // sErrMsg.
                this.dbConnectBase.Open();

                this.dbCommandBase = this.iMakeCommand();
                this.dbCommandBase.Connection = this.dbConnectBase;
                this.sErrMsg = "";
                return true;
            }
            catch (System.Exception e)
            {
                this.sErrMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns without closing while _isDoing_事务 is set, so the transaction's connection
        /// survives between statements. Errors from Close are swallowed.
        /// </summary>
        public void CloseConnect()
        {
            if (this._isDoing_事务)
            {
                return;
            }

            if (this.dbConnectBase == null)
            {
                return;
            }
            try
            {
                if (this.dbConnectBase.State == System.Data.ConnectionState.Open)
                {
                    this.dbConnectBase.Close();
                }
            }
            catch
            {            	
            }
        }

        /// <summary>
        /// Three-way choice: isAccessDatabase with str_单机数据库类型 equal to "ACCESS" gives OLE DB;
        /// isAccessDatabase false gives SqlClient; any other combination gives null.
        /// </summary>
        private System.Data.IDbConnection iMakeConnect()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                {
                    return new System.Data.OleDb.OleDbConnection();
                }
            }
            else
            {
                return new System.Data.SqlClient.SqlConnection();
            }
            return null;
        }

        /// <summary>
        /// Same provider choice as iMakeConnect, so the command matches the connection it is
        /// attached to.
        /// </summary>
        public System.Data.IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                {
                    return new System.Data.OleDb.OleDbCommand();
                }
            }
            else
            {
                return new System.Data.SqlClient.SqlCommand();
            }
            return null;
        }
        #endregion

        #region 连接特有功能
        /// <summary>
        /// Same provider choice as iMakeConnect and iMakeCommand. UpdateDataTable casts the result
        /// to the concrete adapter type, which depends on this agreement.
        /// </summary>
        public System.Data.IDbDataAdapter iMakeAdapter()
        {
            if (global_Set.isAccessDatabase)
            {
                if (global_Set.str_单机数据库类型 == "ACCESS")
                {
                    return new System.Data.OleDb.OleDbDataAdapter();
                }
            }
            else
            {
                return new System.Data.SqlClient.SqlDataAdapter();
            }
            return null;
        }

        /// <summary>
        /// Must follow a successful IniConnect, since it uses dbConnectBase and dbCommandBase
        /// without checks. It raises the _isDoing_事务 flag held by base_db.dbFunction, opens the
        /// connection if needed and starts a transaction on it.
        /// </summary>
        public void BeginTransaction()
        {
            base_db.dbFunction._isDoing_事务 = true;

            if (this.dbConnectBase.State != System.Data.ConnectionState.Open)
                this.dbConnectBase.Open();

            this.dbTransactionBase = this.dbConnectBase.BeginTransaction();

            // ADO.NET requires the command to carry the connection's pending transaction. Without
            // this assignment, statements through the shared command would fail to execute while
            // the transaction is open.
            this.dbCommandBase.Transaction = this.dbTransactionBase;
        }

        /// <summary>
        /// Commits, clears base_db.dbFunction's flag, then calls CloseConnect, which closes only
        /// when this instance's _isDoing_事务 is false.
        /// </summary>
        public void Commit()
        {
            this.dbTransactionBase.Commit();
            base_db.dbFunction._isDoing_事务 = false;
            this.CloseConnect();
        }

        /// <summary>
        /// Reopens the connection if it is closed, rolls back, logs the exception message and stack
        /// trace as an SQL error, clears the flag and closes.
        /// </summary>
        public void RollBack(System.Exception ex)
        {
            if (this.dbConnectBase.State != System.Data.ConnectionState.Open)
                this.dbConnectBase.Open();

            this.dbTransactionBase.Rollback();

            SaveLog.Write_Sql("异常信息:" + ex.Message + "。提示：请先执行SQL语句:[" + ex.StackTrace, SqlLogType.Error);

            base_db.dbFunction._isDoing_事务 = false;

            this.CloseConnect();
        }
        #endregion

        #region 查询类方法
        /// <summary>
        /// Returns false on a failed connect or statement; it throws only when
        /// global_Set.willThrowSqlError is set.
        /// </summary>
        public bool ExecuteSQL(string strSql)
        {
            int i = 0;
            return this._ExecuteSQL(strSql, false, false, ref i);
        }

        /// <summary>
        /// Rethrows exceptions raised while executing, regardless of willThrowSqlError.
        /// ExecuteUpdateSQL relies on this to reach its rollback.
        /// </summary>
        public void ExecuteSQL_throw(string strSql)
        {
            int i = 0;
            this._ExecuteSQL(strSql, true, false, ref i);
        }

        /// <summary>
        /// Runs an insert and writes the new identity into AutoID; AutoID keeps its old value when
        /// the call fails.
        /// </summary>
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            return this._ExecuteSQL(strSql, false, true, ref AutoID);
        }

        /// <summary>
        /// Shared body of the ExecuteSQL overloads. mustThrow forces a rethrow, and getAutoID
        /// switches to an identity-returning path. Success returns true and sets isModiZero when no
        /// row changed.
        /// </summary>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID)
        {
            // Outside a transaction, IniConnect gives each statement a freshly opened connection.
            if (! this.IniConnect(this.conMsg))
            {
                return false;
            }
            bool result = true;
            this.isModiZero = false;
            // The SQL passes through CommFun.AutoConvertSql before execution, but the log calls
            // below record the unconverted strSql.
            this.dbCommandBase.CommandText = CommFun.AutoConvertSql(strSql);
            this.dbCommandBase.CommandType = System.Data.CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;
            int num = 0;
            try
            {
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                if (! getAutoID)
                {
                    num = this.dbCommandBase.ExecuteNonQuery();
                }
                else if (global_Set.isAccessDatabase)
                {
                    // With OLE DB the insert and the identity query run as two separate commands
                    // on the same open connection, since Access does not accept a multi-statement
                    // batch.
                    num = this.dbCommandBase.ExecuteNonQuery();
                    this.dbCommandBase.CommandText = "SELECT @@IDENTITY";
                    // If the statement produced no identity, @@IDENTITY is NULL and
                    // Convert.ToInt32 throws on DBNull. The catch below then returns false or
                    // rethrows.
                    AutoID = System.Convert.ToInt32(this.dbCommandBase.ExecuteScalar());
                }
                else
                {
                    // For SQL Server the identity query is appended to the same batch and read
                    // with ExecuteScalar. num stays 0 on this path, which is why the zero-row
                    // check below excludes getAutoID.
                    this.dbCommandBase.CommandText = this.dbCommandBase.CommandText + ";SELECT @@IDENTITY";
                    AutoID = System.Convert.ToInt32(this.dbCommandBase.ExecuteScalar());
                }
            }
            catch (System.Exception ex)
            {
                result = false;
                // A failure while logging is ignored so that the statement's own exception is what
                // gets reported or rethrown.
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (mustThrow)
                {
                    throw ex;
                }
                else if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
                else
                {
                    return false;
                }
            }
            // Example: an UPDATE matching no rows gives num 0, logs OK_Edit_0_Line, sets
            // isModiZero and still returns true. Callers must read isModiZero to detect it.
            if (num < 1 && !getAutoID)
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);
                this.isModiZero = true;
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
            }
            if (!this._isDoing_事务)
            {
                this.CloseConnect();
            }
            return result;
        }

        /// <summary>
        /// Applies a semicolon-separated script only if table t_计算机更新记录 exists and the ver of its
        /// 计算机号 -1 row equals old_ver. In the same transaction it then inserts a -1 row carrying
        /// new_ver. It returns false when either check fails or any statement throws.
        /// </summary>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            if (!this.IniConnect(this.conMsg))
            {
                return false;
            }
            bool flag = false;
            try
            {
                bool result;
                // GetStringValue returns "" on any failure, so an unreachable server reads the
                // same as a missing table, unless willThrowSqlError is set.
                if (this.GetStringValue("SELECT TOP 1 'Y' FROM information_schema.tables WHERE 0=0 AND TABLE_NAME='t_计算机更新记录'") != "Y")
                {
                    result = false;
                }
                else
                {
                    // The with(repeatableread) table hint and the getdate() call below are SQL
                    // Server syntax, so this method expects the SqlClient provider.
                    if (this.GetStringValue("select ver from t_计算机更新记录 with(repeatableread) where 计算机号=-1 ") != old_ver)
                    {
                        result = false;
                    }
                    else
                    {
                        this.BeginTransaction();
                        // Records that the transaction has started, so the catch rolls back only
                        // failures that occur after BeginTransaction.
                        flag = true;
                        // The split is purely textual, so the script must not contain ';' inside
                        // literals or procedure bodies. Blank pieces, such as the one after a
                        // trailing ';', are skipped.
                        string[] array = strSql.Split(new char[]{
                    ';'
                });
                        for (int i = 0; i < array.Length; i++)
                        {
                            if (array[i].Trim() != "")
                            {
                                // Each piece goes through ExecuteSQL_throw, so the first failing
                                // statement jumps to the catch and rolls back every earlier piece.
                                this.ExecuteSQL_throw(array[i].Trim());
                            }
                        }
                        // Single quotes are doubled so the version text can sit inside the SQL
                        // string literal; a null new_ver becomes an empty string.
                        string safe_ver = (new_ver ?? "").Replace("'", "''");
                        this.ExecuteSQL_throw("insert into t_计算机更新记录(计算机号,ver,更新时间,计算机名,IP,安装好SQL,firstVer) select -1,'" + safe_ver + "',getdate(),'version','version','Y','" + safe_ver + "'");
                        this.Commit();
                        result = true;
                    }
                }
                return result;
            }
            catch (System.Exception ex)
            {
                // Without a started transaction there is nothing to roll back, so a failure in
                // either check returns false directly.
                if (flag)
                {
                    this.RollBack(ex);
                }
                return false;
            }
            finally
            {
                // Closes the connection unless a transaction flag is still set.
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

        }

        /// <summary>
        /// SpaceIsNull is true, so an empty result comes back as null rather than as an empty
        /// table.
        /// </summary>
        public System.Data.DataSet GetDataSet(string strSql)
        {
            return this.GetDataSet(strSql, "", true);
        }

        public System.Data.DataSet GetDataSet(string strSql, string strTableName)
        {
            return this.GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// Returns null when IniConnect fails, when the query fails and is not rethrown, or when
        /// SpaceIsNull is true and the first table has no rows. Callers must null-check before
        /// reading Tables.
        /// </summary>
        public System.Data.DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            if (!this.IniConnect(this.conMsg))
            {
                return null;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            this.dbCommandBase.CommandText = strSql;
            this.dbCommandBase.CommandType = System.Data.CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;

            System.Data.IDbDataAdapter dbDataAdapter = this.iMakeAdapter();
            // The adapter uses the shared command as its SelectCommand, so the command's text
            // remains this query afterwards.
            dbDataAdapter.SelectCommand = this.dbCommandBase;
            System.Data.DataSet dataSet = new System.Data.DataSet();
            try
            {
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }

                if (strTableName.Trim() == "")
                {
                    dbDataAdapter.Fill(dataSet);
                }
                else
                {
                    dbDataAdapter.Fill(dataSet);
                }

                // A statement that returns no result set fills no table, so Tables[0] throws here
                // and the catch treats it as a query error.
                if (SpaceIsNull && dataSet.Tables[0].Rows.Count < 1)
                {
                    dataSet = null;
                }
            }
            catch (System.Exception ex)
            {
                dataSet = null;
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return dataSet;
        }

        /// <summary>
        /// Returns 0 on a failed connect, a failed query, no rows or a NULL first column, so 0
        /// cannot be told apart from a real zero. The value is converted through its string form: a
        /// result of 3.5 makes int.Parse throw, and the catch also returns 0.
        /// </summary>
        public int GetIntValue(string strSql)
        {
            int result=0;

            if ( ! this.IniConnect(this.conMsg))
            {
                return result;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            try
            {
                this.dbCommandBase.CommandType = System.Data.CommandType.Text;
                this.dbCommandBase.CommandText = strSql;
                this.dbCommandBase.Connection = this.dbConnectBase;

                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }

                object obj = this.dbCommandBase.ExecuteScalar();

                // ExecuteScalar gives null when there are no rows and DBNull for an SQL NULL; both
                // keep the default value.
                if (obj != null && obj.GetType() != System.Type.GetType("System.DBNull"))
                {
                    result = int.Parse(obj.ToString());
                }
            }
            catch (System.Exception ex)
            {
                result = 0;
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return result;
        }


        /// <summary>
        /// Same flow as GetIntValue but parsed with long.Parse. A value such as 3000000000 fits
        /// here, where int.Parse would throw and return 0.
        /// </summary>
        public long GetLongValue(string strSql)
        {
            long num = 0L;

            if (! this.IniConnect(this.conMsg))
            {
                return num;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            try
            {
                this.dbCommandBase.CommandType = System.Data.CommandType.Text;
                this.dbCommandBase.CommandText = strSql;
                this.dbCommandBase.Connection = this.dbConnectBase;
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                object obj = this.dbCommandBase.ExecuteScalar();
                if (obj != null && obj.GetType() != System.Type.GetType("System.DBNull"))
                {
                    num = long.Parse(obj.ToString());
                }
            }
            catch (System.Exception ex)
            {
                num = 0L;
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return num;
        }

        /// <summary>
        /// Returns "" for no row, NULL or failure. ExecuteUpdateSQL depends on this, since any of
        /// these cases fails its equality checks.
        /// </summary>
        public string GetStringValue(string strSql)
        {
            string result = "";

            if (! this.IniConnect(this.conMsg))
            {
                return result;
            }
            strSql = CommFun.AutoConvertSql(strSql);

            try
            {
                this.dbCommandBase.CommandType = System.Data.CommandType.Text;
                this.dbCommandBase.CommandText = strSql;
                this.dbCommandBase.Connection = this.dbConnectBase;
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                object obj = this.dbCommandBase.ExecuteScalar();
                if (obj != null && obj.GetType() != System.Type.GetType("System.DBNull"))
                {
                    result = obj.ToString();
                }
            }
            catch (System.Exception ex)
            {
                result = "";
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return result;
        }

        /// <summary>
        /// ToString and decimal.Parse both use the current culture, so a decimal result such as
        /// 12.50 round-trips through its string form.
        /// </summary>
        public decimal GetDecimalValue(string strSql)
        {
            decimal result = new System.Decimal(0);

            if (! this.IniConnect(this.conMsg))
            {
                return result;
            }
            strSql = CommFun.AutoConvertSql(strSql);
            try
            {
                this.dbCommandBase.CommandType = System.Data.CommandType.Text;
                this.dbCommandBase.CommandText = strSql;
                this.dbCommandBase.Connection = this.dbConnectBase;
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                object obj = this.dbCommandBase.ExecuteScalar();
                if (obj != null && obj.GetType() != System.Type.GetType("System.DBNull"))
                {
                    result = decimal.Parse(obj.ToString());
                }
            }
            catch (System.Exception ex)
            {
                result = new System.Decimal(0);
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return result;
        }

        /// <summary>
        /// DateTime.MinValue is the value returned for no row, NULL or failure. The result is
        /// converted through ToString and DateTime.Parse, both under the current culture.
        /// </summary>
        public System.DateTime GetDateTimeValue(string strSql)
        {
            System.DateTime minValue = System.DateTime.MinValue;

            if (! this.IniConnect(this.conMsg))
            {
                return minValue;
            }
            strSql = CommFun.AutoConvertSql(strSql);

            try
            {
                this.dbCommandBase.CommandText = strSql;
                this.dbCommandBase.CommandType = System.Data.CommandType.Text;
                this.dbCommandBase.Connection = this.dbConnectBase;
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                object obj = this.dbCommandBase.ExecuteScalar();
                if (obj != null && obj.GetType() != System.Type.GetType("System.DBNull"))
                {
                    minValue = System.DateTime.Parse(obj.ToString());
                }
            }
            catch (System.Exception ex)
            {
                minValue = System.DateTime.MinValue;
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return minValue;
        }

        /// <summary>
        /// Counts rows by loading the whole result through GetDataSet. An empty result returns null
        /// there because of SpaceIsNull, and it counts as 0 here, as a failed query does.
        /// </summary>
        public int GetRecordCount(string strSql)
        {
            int num = 0;
            System.Data.DataSet dataSet = this.GetDataSet(strSql);
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    num = dataSet.Tables[0].Rows.Count;
                }
            }
            return num;
        }

        /// <summary>
        /// The identity is per connection, and outside a transaction IniConnect opens a new
        /// connection first, so this call needs the flag held by an open transaction. If the query
        /// returns NULL, ToString gives "" and int.Parse throws, so the result is -1.
        /// </summary>
        public int GetLastID()
        {
            int result = -1;

            if (! this.IniConnect(this.conMsg))
            {
                return result;
            }
            this.dbCommandBase.CommandType = System.Data.CommandType.Text;
            this.dbCommandBase.Connection = this.dbConnectBase;
            // Chooses the identity query from the type string alone, without checking
            // isAccessDatabase.
            if (global_Set.str_单机数据库类型 == "ACCESS")
            {
                this.dbCommandBase.CommandText = "SELECT @@IDENTITY";
            }
            else
            {
                this.dbCommandBase.CommandText = "SELECT SCOPE_IDENTITY()";
            }
            try
            {
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                result = int.Parse(this.dbCommandBase.ExecuteScalar().ToString());
            }
            catch (System.Exception ex)
            {
                result = -1;
                try
                {
                    this.SaveSqlThrow((string)this.dbCommandBase.CommandText, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            SaveLog.Write_Sql(this.dbCommandBase.CommandText, SqlLogType.OK_Query);
            return result;
        }

        /// <summary>
        /// Fills sErrMsg, which callers read after a false or default return, and writes the same
        /// message with the failing statement to the SQL error log.
        /// </summary>
        private void SaveSqlThrow(string SqlText, string Message)
        {
            this.sErrMsg = Message + ";提示：请先执行SQL语句:" + SqlText;

            SaveLog.Write_Sql("异常信息:" + Message + "。提示：请先执行SQL语句:[" + SqlText, SqlLogType.Error);
        }

        /// <summary>
        /// 交叉查询
        /// </summary>
        /// <param name="str_Query">查询语句</param>
        /// <param name="Vname">分类字段</param>
        /// <param name="Hname">统计字段</param>
        /// <param name="Hsum">分类个数</param>
        /// <param name="Vsum">记录行数</param>
        public System.Data.DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            str_Query = str_Query.Replace("", "");
            string strSql = "" + str_Query + "" + Vname + "" + Hname + "" + Value + "" + Hsum.ToString() + "" + Vsum.ToString();
            return this.GetDataSet(strSql);
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of dtNewData back to the database. strSql is
        /// the SELECT the command builder reads to generate the INSERT, UPDATE and DELETE commands,
        /// so it must include the table's key column, and it is used without AutoConvertSql.
        /// Returns the number of rows written, or -1 on a failed connect or update.
        /// </summary>
        public int UpdateDataTable(string strSql, System.Data.DataTable dtNewData)
        {
            if (! this.IniConnect(this.conMsg))
            {
                return -1;
            }
            try
            {
                this.dbCommandBase.CommandText = strSql;
                System.Data.IDbDataAdapter dbDataAdapter = this.iMakeAdapter();
                dbDataAdapter.SelectCommand = this.dbCommandBase;
                if (this.dbCommandBase.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dbCommandBase.Connection.Open();
                }
                int result = 0;
                if (global_Set.isAccessDatabase)
                {
                    System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = (System.Data.OleDb.OleDbDataAdapter)dbDataAdapter;
                    // The builder attaches itself to the adapter and generates commands when
                    // Update runs, so the object does not need to be kept.
                    new System.Data.OleDb.OleDbCommandBuilder(oleDbDataAdapter);
                    // By default Update accepts the changes of each written row, so the rows of
                    // dtNewData are left Unchanged after a successful call.
                    result = oleDbDataAdapter.Update(dtNewData);
                    oleDbDataAdapter.Dispose();
                }
                else
                {
                    System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = (System.Data.SqlClient.SqlDataAdapter)dbDataAdapter;
                    new System.Data.SqlClient.SqlCommandBuilder(sqlDataAdapter);
                    result = sqlDataAdapter.Update(dtNewData);
                    sqlDataAdapter.Dispose();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);
                return result;
            }
            catch (System.Exception ex)
            {
                try
                {
                    this.SaveSqlThrow(strSql, ex.Message);
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError)
                {
                    throw ex;
                }
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }
            return -1;
        }

        #endregion

        #region 修改图片

        /// <summary>
        /// 修改表中的图片
        /// </summary>
        /// <param name="tableName">将要修改的数据表的表名</param>
        /// <param name="columnName">图片列的列名</param>
        /// <param name="content">二进制数据流</param>
        /// <param name="whereSQL">Where查询语句</param>
        public bool Save_图片(String tableName, String columnName, Byte[] content, String whereSQL)
        {
            if (content == null) return false;

            if (!this.IniConnect(this.conMsg))
            {
                return false;
            }

            string update = "UPDATE " + tableName +
                " SET " + columnName + "=@" + columnName +
                " WHERE " + whereSQL;

            try
            {
                // The cast needs a SqlConnection. Under the OLE DB provider it throws
                // InvalidCastException, and the catch returns false.
                SqlCommand cmd = new SqlCommand(update, (SqlConnection)(this.DbConnect1));

                SqlParameter parameter = new SqlParameter("@" + columnName, columnName);
                parameter.Value = content;

                cmd.Parameters.Add(parameter);

                SqlDataAdapter da = new SqlDataAdapter();
                da.UpdateCommand = cmd;

                // The adapter only holds the command; ExecuteNonQuery runs it directly on the
                // connection IniConnect opened.
                return da.UpdateCommand.ExecuteNonQuery() == 1;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (!this._isDoing_事务)
                {
                    this.CloseConnect();
                }
            }

        }
        #endregion
    }
}
