/*
 * Wraps one database connection, one shared command and an optional transaction behind a single
 * API that works with SQL Server or, in single-machine mode, with Access through OleDb or with
 * SQLite; the engine is picked from global_Set on each factory call. Most methods first call
 * IniConnect, which resolves the server address, builds and opens a fresh connection and command,
 * and then rewrite the SQL through SqlConvert. They run it on the shared command, log it with
 * SaveLog and call CloseConnect, which closes only in single-machine mode outside a transaction.
 * BeginTransaction, Commit and RollBack toggle _isDoing_事务; while it is set, IniConnect reuses the
 * open connection and failures are rethrown so the caller can roll back. Otherwise failures go to
 * the log and sErrMsg and become a default return value, unless global_Set.willThrowSqlError asks
 * for them to be thrown. IniConnect(ConnectMsg) must succeed once first, because later calls
 * reconnect with the stored conMsg, which starts as null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// SQL数据对象
    /// </summary>
    public class DBConnect
    {
        /// <summary>
        /// The connection built by the latest IniConnect, exposed to callers; it is the same object
        /// as dbConnectBase.
        /// </summary>
        public IDbConnection DbConnect1;
        /// <summary>
        /// Settings stored by the last IniConnect call and reused by every later reconnect; in the
        /// two lookup modes its sServerName holds the looked-up address.
        /// </summary>
        public ConnectMsg conMsg;
        /// <summary>
        /// Text of the latest failure: the lookup or open message, or the database message followed
        /// by the SQL that raised it. A successful connect clears it.
        /// </summary>
        public string sErrMsg;
        /// <summary>
        /// Set by _ExecuteSQL when a plain statement affected fewer than one row, and reset at the
        /// start of each such call.
        /// </summary>
        public bool isModiZero;

        /// <summary>
        /// The live connection, the one command reused by every statement, and the current
        /// transaction; IniConnect replaces the first two, and the command must carry
        /// dbTransactionBase while a transaction runs.
        /// </summary>
        private IDbConnection dbConnectBase;
        private IDbCommand dbCommandBase;
        private IDbTransaction dbTransactionBase;
        /// <summary>
        /// True from BeginTransaction until Commit or RollBack; while set, IniConnect keeps the
        /// open connection, CloseConnect does nothing and errors are rethrown instead of swallowed.
        /// </summary>
        public bool _isDoing_事务;

        public DBConnect()
        {
            str_数据库服务器IP = "";
            DbConnect1 = null;
            conMsg = null;
            dbCommandBase = null;
            dbTransactionBase = null;
            sErrMsg = "";
            isModiZero = false;
        }

        /// <summary>
        /// Server address cached from the web-service lookup; it is empty until the first lookup
        /// and is kept for this instance until a forced lookup or a non-IP value triggers a new
        /// one.
        /// </summary>
        private string str_数据库服务器IP;

        #region ************** 连接数据库 ■■■■

        public bool IniConnect(ConnectMsg conMsg1)
        {
            // Reuses a cached server address when there is one; the overload below with true looks
            // it up again.
            return IniConnect(conMsg1, false);
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns></returns>
        public bool IniConnect(ConnectMsg conMsg1, bool is_强制获取IP)
        {
            string getConnectString = "";
            // A null settings object, or an empty login name outside single-machine mode, fails at
            // once and leaves sErrMsg untouched.
            if (conMsg1 == null)
            {
                return false;
            }
            // The single-machine edition has no login name.
            if (conMsg1.sLoginName == "" && !global_Set.isAccessDatabase)
            {
                return false;
            }
            // Inside a transaction the open connection has to be kept: rebuilding it here would
            // also replace the command that carries dbTransactionBase. If the connection is no
            // longer open, the code falls through and builds a new one whose command has no
            // transaction.
            if (this._isDoing_事务)
            {
                if (this.dbConnectBase.State == ConnectionState.Open)
                {
                    return true;
                }
            }

            // Work continues on the value returned by Copy, and it is that value's sServerName
            // that the lookup below overwrites.
            this.conMsg = conMsg1.Copy(conMsg1);
            if (conMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号)
            {
                // The lookup runs only when forced or when the cache does not hold an IP; the
                // first call finds it empty and fetches, and later calls reuse the result.
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                {
                    str_数据库服务器IP = WebService_API.MibeRix_GetIP(this.conMsg.str_新海账号, this.conMsg.str_新海密码, ref getConnectString);
                    // The web-service call reports failure through the ref string; any non-empty
                    // text becomes sErrMsg and the connect fails before a connection is built.
                    if ("" != getConnectString)
                    {
                        sErrMsg = getConnectString;
                        return false;
                    }
                }
                conMsg.sServerName = str_数据库服务器IP;
            }
            else if (conMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)
            {
                if (is_强制获取IP || !MyString.IsIP(str_数据库服务器IP))
                {
                    str_数据库服务器IP = WebService_API.ServerRent_GetIP(this.conMsg.str_新海账号, this.conMsg.str_新海密码, ref getConnectString);
                    if ("" != getConnectString)
                    {
                        sErrMsg = getConnectString;
                        return false;
                    }
                }
                conMsg.sServerName = str_数据库服务器IP;
            }

            // Outside a transaction a fresh connection is built on every call and simply replaces
            // the previous one in the fields.
            this.dbConnectBase = iMakeConnect();
            this.dbConnectBase.ConnectionString = conMsg.getConnectString();
            this.DbConnect1 = this.dbConnectBase;
            // Opening is the only step here that can fail; its message goes to sErrMsg and false
            // is returned.
            try
            {
                this.dbConnectBase.Open();
                // The command is rebuilt too, so it is bound to the new connection and carries no
                // transaction.
                this.dbCommandBase = iMakeCommand();
                this.dbCommandBase.Connection = this.dbConnectBase;
                sErrMsg = "";
                // The connection string is published to global_Set only after the open has
                // succeeded.
                global_Set.ConnectString = conMsg.getConnectString();
                // In seconds, so a statement may run five minutes before the provider aborts it.
                this.dbCommandBase.CommandTimeout = 300;
                return true;
            }
            catch (Exception ex)
            {
                sErrMsg = ex.Message;
                return false;
            }
        }



        #endregion ************** 连接数据库 ■■■■

        #region **************  关闭数据库连接■■■■

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnect()
        {
            // Inside a transaction the connection stays open until Commit or RollBack clear the
            // flag.
            if (this._isDoing_事务 == true)
            {
                return;
            }
            // Only single-machine connections are closed; in networked mode this returns at once
            // and the SQL Server connection stays open.
            if (!global_Set.isAccessDatabase)
            {
                return;
            }
            try
            {
                if (this.dbConnectBase.State == ConnectionState.Open)
                {
                    this.dbConnectBase.Close();
                }
            }
            catch
            {
            }

        }

        #endregion **************  关闭数据库连接■■■■

        #region *****创建下面的方法为的只是适应于不同的数据库****■■■■✬-


        /// <summary>
        /// 创建Connection
        /// </summary>
        /// <returns></returns>
        private IDbConnection iMakeConnect()
        {
            // The three factories follow one rule: in single-machine mode "Access" gives OleDb and
            // "SQLite" gives SQLite, with null for any other name; networked mode gives SqlClient.
            // Connection, command and adapter therefore come from the same branch, which the casts
            // in UpdateDataTable rely on.
            if (global_Set.isAccessDatabase)
            {
                //通常是单机
                if (global_Set.str_单机数据库类型 == "Access") return new OleDbConnection();
                if (global_Set.str_单机数据库类型 == "SQLite") return new SQLiteConnection();

            }
            else
            {
                return new SqlConnection();
            }
            // Reached only in single-machine mode with an engine name that matches neither
            // literal.
            return null;
        }

        /// <summary>
        /// 创建Command
        /// </summary>
        /// <returns></returns>
        public IDbCommand iMakeCommand()
        {
            if (global_Set.isAccessDatabase)
            {

                //通常是单机
                if (global_Set.str_单机数据库类型 == "Access") return new OleDbCommand();
                if (global_Set.str_单机数据库类型 == "SQLite") return new SQLiteCommand();

            }
            else
            {
                return new SqlCommand();
            }
            return null;
        }

        /// <summary>
        /// 创建Adapter,
        /// </summary>
        /// <returns></returns>
        public IDbDataAdapter iMakeAdapter()
        {
            // The concrete adapter type returned here decides which command builder
            // UpdateDataTable casts to.
            if (global_Set.isAccessDatabase)
            {
                //通常是单机
                if (global_Set.str_单机数据库类型 == "Access") return new OleDbDataAdapter();
                if (global_Set.str_单机数据库类型 == "SQLite") return new SQLiteDataAdapter();

            }
            else
            {
                return new SqlDataAdapter();
            }
            return null;
        }

        #endregion *****创建上面的方法为的只是适应于不同的数据库****■■■■

        #region ************** 事务处理 ■■■■✬■✪■☤-

        /// <summary>
        /// 开始事务处理
        /// </summary>
        public void BeginTransaction()
        {
            // Needs a prior successful IniConnect, since dbConnectBase is null until then. The
            // flag is set first, so it remains set even if the open or the begin below throws.
            this._isDoing_事务 = true;
            if (this.dbConnectBase.State != ConnectionState.Open)
            {
                this.dbConnectBase.Open();
            }
            // Binding the transaction to the shared command makes later statements join it, and
            // IniConnect keeps this command while the flag is set.
            this.dbTransactionBase = this.dbConnectBase.BeginTransaction();
            this.dbCommandBase.Transaction = this.dbTransactionBase;
        }


        /// <summary>
        /// 提交,关闭连接
        /// </summary>
        public void Commit()
        {
            // If Commit throws, the flag stays set and the connection open, so the caller still
            // has to call RollBack, as ExecuteUpdateSQL does in its catch.
            this.dbTransactionBase.Commit();
            this._isDoing_事务 = false;
            // CloseConnect runs after the flag is cleared; with the flag still set it would return
            // without closing.
            this.CloseConnect();
        }
        //回滚
        public void RollBack(Exception ex)
        {
            if (this.dbConnectBase.State != ConnectionState.Open)
            {
                this.dbConnectBase.Open();
            }
            // A failing rollback is only logged, so the flag is still cleared and the caller's
            // exception is still logged below.
            try
            {
                this.dbTransactionBase.Rollback();
            }
            catch (Exception ex2)
            {
                // NoSendMessageException instances are not logged, which keeps expected, application-raised
                // errors out of the SQL error log.
                if ((ex2 != null) && (ex2.GetType() != typeof(NoSendMessageException)))
                {

                    SaveLog.Write_Sql("StackTrace:" + ex2.Message + "Source:" + ex2.StackTrace, SqlLogType.Error);
                }
            }
            this._isDoing_事务 = false;
            // ex may be null; the exception that caused the rollback is logged unless it is a
            // NoSendMessageException.
            if ((ex != null) && (ex.GetType() != typeof(NoSendMessageException)))
            {
                SaveLog.Write_Sql("StackTrace:" + ex.Message + "Source:" + ex.StackTrace, SqlLogType.Error);
            }
            this.CloseConnect();
        }

        #endregion ************** 获取不同数据对象 ■■■■

        #region ************** 不绑定数据对象Sql方法 ■■■■

        #region 基本Sql语法

        /// <summary>
        /// 执行SQL语句, 返回bool, 内, erow全是0, 则,是修改记录数0
        /// </summary>
        /// <returns></returns>
        public bool ExecuteSQL(string strSql)
        {
            // AutoID fills both ref slots; with getAutoID false only the row-count slot is
            // written, and the value is discarded.
            int AutoID = 0;
            return _ExecuteSQL(strSql, false, false, ref AutoID, ref AutoID);
        }


        /// <summary>
        /// 执行SQL语句,不返回布尔值,而是抛出异常
        /// </summary>
        /// <returns></returns>
        public void ExecuteSQL_throw(string strSql)
        {
            int AutoID = 0;
            // mustThrow makes any database error propagate even outside a transaction; a failed
            // connect still comes back as false, and that result is not used here.
            _ExecuteSQL(strSql, true, false, ref AutoID, ref AutoID);

        }


        //取出自动ID=new.id
        public bool ExecuteSQL(string strSql, ref int AutoID)
        {
            // With getAutoID true, the new identity of the insert is written to AutoID and no row
            // count is measured.
            int rowCount = 0;
            return _ExecuteSQL(strSql, false, true, ref AutoID, ref rowCount);
        }

        //取出影响的行数
        public bool ExecuteSQL_GetRowCount(string strSql, ref int rowCount)
        {
            // rowCount fills both slots; only getRowCount is written, so it receives the
            // ExecuteNonQuery result, for example 3 for an update that matched three rows.
            return _ExecuteSQL(strSql, false, false, ref rowCount, ref rowCount);
        }

        /// <summary>
        /// 执行SQL语句,返回的不是受影响的行数
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        private bool _ExecuteSQL(string strSql, bool mustThrow, bool getAutoID, ref int AutoID, ref int getRowCount)
        {
            // Reconnects with the stored conMsg; inside a transaction this keeps the open
            // connection and its transaction-bound command.
            if (!IniConnect(conMsg))
            {
                return false;
            }
            bool flag = true;
            isModiZero = false;
            // Every statement passes through AutoConvertSql; the multilingual conversion is
            // applied only in networked mode.
            strSql = SqlConvert.AutoConvertSql(strSql);
            if (!global_Set.isAccessDatabase)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            // erow stays 0 on the networked identity path, which is why the zero-row check below
            // excludes getAutoID calls.
            int erow = 0;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                if (!getAutoID)
                {
                    erow = dbCommandBase.ExecuteNonQuery();
                    getRowCount = erow;
                }
                else
                {
                    if (global_Set.isAccessDatabase)//单机版
                    {
                        erow = dbCommandBase.ExecuteNonQuery();
                        // This runs as a second command on the same open connection, so the last
                        // identity still refers to the insert just executed. Closing the connection between
                        // the two commands would lose it.
                        dbCommandBase.CommandText = LastIdSql();
                        AutoID = System.Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                    else//联网版
                    {
                        // Both statements run as one batch; an insert returns no result set, so
                        // ExecuteScalar yields the value of the select that follows it.
                        dbCommandBase.CommandText = dbCommandBase.CommandText + ";select @@identity";
                        AutoID = System.Convert.ToInt32(dbCommandBase.ExecuteScalar());
                    }
                }
            }
            catch (Exception exp)
            {
                // Each branch of this catch leaves the method, so the result at the end is true
                // whenever the end is reached.
                flag = false;
                try
                {
                    // Logging is guarded so that a logging failure cannot replace the database
                    // exception being handled.
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);//记到日志中
                }
                catch
                {
                }


                // Checks run in order: mustThrow, then willThrowSqlError or an open transaction,
                // and any of them rethrows; otherwise false. Inside a transaction the error has to
                // reach the caller so that it can call RollBack.
                if (mustThrow)
                {
                    throw exp;
                }
                else if (global_Set.willThrowSqlError || _isDoing_事务)
                {//抛出异常,由主程序处理.
                    throw exp;
                }
                else
                {
                    return false;
                }
            }

            // A statement touching no rows still succeeds but is logged with its own type and
            // flagged in isModiZero; deleting id 5 when no such row exists gives erow 0.
            if (erow < 1 && !getAutoID)//SQL修改的记录数为0
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit_0_Line);//正确的更新
                isModiZero = true;
            }
            else
            {
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);//正确的更新
            }
            if (this._isDoing_事务 == false)
            {
                CloseConnect();
            }
            return flag;
        }

        #endregion

        #region 版本控制方法

        /// <summary>
        /// 执行更新SQL语句
        /// </summary>
        /// <param name="strSql">以分号分隔的SQL语句</param>
        /// <returns></returns>
        public bool ExecuteUpdateSQL(string strSql, string old_ver, string new_ver)
        {
            // Records whether BeginTransaction ran, so the catch rolls back only a transaction
            // that exists.
            bool bTrans = false;
            if (!IniConnect(conMsg))
            {
                return false;
            }

            try
            {
                // The upgrade goes ahead only when the first lookup returns this fixed text and
                // the stored version equals old_ver; either mismatch returns false before anything
                // changes.
                if (GetStringValue("sys_dbver|devcode") != "GUANGDONG")
                {
                    return false;
                }
                if (GetStringValue("select ver from sys_version") != old_ver)
                {
                    return false;
                }
                BeginTransaction();
                bTrans = true;

                // The script is split at every semicolon and blank pieces are skipped, so no
                // single statement may contain a semicolon of its own, such as one inside a
                // literal. For "a;;b;" the pieces are "a", "", "b" and "", and only a and b run.
                string[] sqlArray = strSql.Split(';');
                for (int i = 0; i < sqlArray.Length; i++)
                {
                    if (sqlArray[i].Trim() != "")
                    {
                        // The throwing variant sends any failing statement to the catch, so the
                        // whole script is rolled back; each call reuses the transaction's
                        // connection.
                        ExecuteSQL_throw(sqlArray[i].Trim());
                    }
                }
                // Single quotes are doubled before quoting, so O'1 is written as 'O''1' and a null
                // version is stored as an empty string.
                ExecuteSQL_throw("update sys_version set ver='" + (new_ver ?? "").Replace("'", "''") + "'");
                // Commit clears the flag and closes the connection; the finally then calls
                // CloseConnect again, which only closes an open connection.
                Commit();
                return true;
            }
            catch (Exception exp)
            {
                // A failure before BeginTransaction, such as an exception from a version lookup,
                // leaves nothing to roll back.
                if (bTrans)
                {
                    RollBack(exp);
                }
                return false;
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
        }
        #endregion

        #region 自建表
        /// <summary>
        /// SQL快速批量插入数据
        /// </summary>
        /// <returns></returns>
        public string SqlBulkCopy(string tableName_Old, string tableName_New)
        {
            // The whole source table is read through base_db.dbFunction.GetDataSet and then
            // written to tableName_New in one bulk operation.
            string sql = "select * from " + tableName_Old;
            //创建DataSet(相当于内存中的数据库)，用于存储从源表中读取出的数据
            System.Data.DataSet newDataSet = base_db.dbFunction.GetDataSet(sql);
            // A missing data set returns the same empty string as success.
            if (newDataSet == null)
            {
                return "";
            }
            System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
            // Works only in networked mode, because the connection is cast to SqlConnection;
            // KeepIdentity copies source identity values unchanged, and the current transaction
            // (null when none runs) is passed so the copy joins it.
            bulkCopy = new System.Data.SqlClient.SqlBulkCopy((System.Data.SqlClient.SqlConnection)this.dbConnectBase, System.Data.SqlClient.SqlBulkCopyOptions.KeepIdentity, (System.Data.SqlClient.SqlTransaction)this.dbTransactionBase);
            try
            {
                //指定目标表的名称
                bulkCopy.DestinationTableName = tableName_New;
                //对表的每一行的每一列开始复制
                try
                {
                    //使用WriteToServer开始将所有的数据插入到目标表
                    bulkCopy.WriteToServer(newDataSet.Tables[0]);
                }
                catch (Exception ex)
                {
                    // The provider's message is returned instead of thrown, and the finally still
                    // disposes the bulk copier.
                    return ex.Message;
                }
            }
            finally
            {
                if (bulkCopy != null)
                {
                    //关闭bulkCopy
                    ((IDisposable)bulkCopy).Dispose();
                }
            }
            return "";
        }
        #endregion

        #region 查询
        /// <summary>
        /// 取出一个DataSet
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSql)
        {
            // SpaceIsNull is true, so an empty result comes back as null.
            return GetDataSet(strSql, "", true);
        }
        public DataSet GetDataSet(string strSql, string strTableName)
        {

            return GetDataSet(strSql, "", true);
        }

        /// <summary>
        /// 取出一个DataSet
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string strSql, string strTableName, bool SpaceIsNull)
        {
            return _GetDataSet(strSql, strTableName, SpaceIsNull, false, true);
        }
        public DataSet GetDataSet_throw(string strSql)
        {
            // Rethrows database errors even outside a transaction; an empty result is still null.
            return _GetDataSet(strSql, "", true, true, true);
        }

        public DataSet GetDataSet_NoSendMessage(string strSql)
        {
            return _GetDataSet(strSql, "", true, true, false);
        }
        /// <summary>
        /// 取出一个DataSet
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        private DataSet _GetDataSet(string strSql, string strTableName, bool SpaceIsNull, bool mustThrow, bool is发送错误日志)
        {
            // A failed connect returns null whatever mustThrow says.
            if (!IniConnect(conMsg))
            {
                return null;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            if (!global_Set.isAccessDatabase)
            {
                strSql = SqlConvert.AutoConvert_多国语言(strSql);
            }
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            // The adapter uses the shared command as its select command, so the converted SQL and
            // any transaction on that command apply to the fill.
            IDbDataAdapter objDataAdapter = iMakeAdapter();
            objDataAdapter.SelectCommand = dbCommandBase;
            DataSet dsRet = new DataSet();
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                if (strTableName.Trim() != "")
                {
                    objDataAdapter.Fill(dsRet);
                }
                else
                {
                    objDataAdapter.Fill(dsRet);
                }
                // SQLite results are narrowed to Int32 where the values fit, before the empty
                // check.
                if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite")
                {
                    NarrowIntegers(dsRet);
                }
                // With SpaceIsNull an empty first table gives null, the same value a swallowed
                // error returns.
                if (SpaceIsNull == true && dsRet.Tables[0].Rows.Count < 1)
                {
                    dsRet = null;
                }
            }
            catch (Exception exp)
            {
                dsRet = null;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, is发送错误日志);//记到日志中
                }
                catch
                {

                }
                // Rethrow rules match _ExecuteSQL; when none applies, null is returned after the
                // finally.
                if (mustThrow)
                {
                    throw exp;
                }
                else if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return dsRet;
        }

        #region 简易查询

        /// <summary>
        /// 运行SQL并返回一个整数结果
        /// </summary>
        /// <returns></returns>
        ///
        public int GetIntValue_ThrowException(string strSql)
        {
            return GetIntValue(strSql, true);
        }


        public int GetIntValue(string strSql)
        {
            return GetIntValue(strSql, false);
        }
        /// <summary>
        /// 运行SQL并返回一个整数结果
        /// </summary>
        /// <returns></returns>
        private int GetIntValue(string strSql, bool is抛出异常)
        {
            // 0 stands for a null result as well as for any failure that is swallowed.
            int uiValue = 0;
            if (!IniConnect(conMsg))
            {
                // With is抛出异常, a failed connect becomes an exception as well.
                if (is抛出异常)
                {
                    throw new Exception("数据库连接失败.");
                }
                return uiValue;
            }
            // Only AutoConvertSql is applied; scalar reads skip the multilingual conversion that
            // _ExecuteSQL and _GetDataSet use.
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object rObj = dbCommandBase.ExecuteScalar();
                if (rObj != null && rObj.GetType() != typeof(DBNull))
                {
                    // The scalar is parsed from its text, so 12.5 fails with a FormatException and
                    // takes the catch; DBNull or no row gives 0.
                    uiValue = int.Parse(rObj.ToString());
                }
            }
            catch (Exception exp)
            {
                uiValue = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);//记到日志中
                }
                catch
                {

                }
                // is抛出异常 forces the rethrow even outside a transaction, which the other scalar
                // readers do not offer.
                if ((global_Set.willThrowSqlError || _isDoing_事务) || is抛出异常)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return uiValue;
        }
        /// <summary>
        /// 运行SQL并返回一个长整数结果
        /// </summary>
        /// <returns></returns>
        public Int64 GetLongValue(string strSql)
        {
            // Same flow as GetIntValue but parsed as Int64, so a value such as 3000000000 comes
            // back intact.
            Int64 uiValue = 0;
            if (!IniConnect(conMsg))
            {
                return uiValue;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object rObj = dbCommandBase.ExecuteScalar();
                if (rObj != null && rObj.GetType() != typeof(DBNull))
                {
                    uiValue = Int64.Parse(rObj.ToString());
                }
            }
            catch (Exception exp)
            {
                uiValue = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);//记到日志中
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return uiValue;
        }

        /// <summary>
        /// 运行SQL并返回一个字符串结果
        /// </summary>
        /// <returns></returns>
        public string GetStringValue(string strSql)
        {
            // Null and DBNull give the empty string, the same value as a failed connect or a
            // swallowed error.
            string uiValue = "";
            if (!IniConnect(conMsg))
            {
                return uiValue;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object rObj = dbCommandBase.ExecuteScalar();
                if (rObj != null && rObj.GetType() != typeof(DBNull))
                {
                    uiValue = rObj.ToString();
                }
            }
            catch (Exception exp)
            {
                uiValue = "";
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);
                }
                catch
                {

                }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return uiValue;
        }

        /// <summary>
        /// 运行SQL并返回一个Decimal结果
        /// </summary>
        /// <returns></returns>
        public decimal GetDecimalValue(string strSql)
        {
            decimal uiValue = 0;
            if (!IniConnect(conMsg))
            {
                return uiValue;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object rObj = dbCommandBase.ExecuteScalar();
                // The inner try swallows parse failures without logging, so text such as "abc"
                // gives 0 and is still logged as a successful query.
                try
                {
                    if (rObj != null && rObj.GetType() != typeof(DBNull))
                    {
                        uiValue = decimal.Parse(rObj.ToString());
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception exp)
            {
                uiValue = 0;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);//记到日志中
                }
                catch
                {

                }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            return uiValue;
        }

        /// <summary>
        /// 运行SQL返回一个DateTime
        /// </summary>
        /// <returns></returns>
        public DateTime GetDateTimeValue(string strSql)
        {
            // MinValue is returned for no row, for DBNull and for any swallowed failure.
            DateTime uiValue = DateTime.MinValue;
            if (!IniConnect(conMsg))
            {
                return uiValue;
            }
            strSql = SqlConvert.AutoConvertSql(strSql);
            dbCommandBase.CommandText = strSql;
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                object rObj = dbCommandBase.ExecuteScalar();
                if (rObj != null && rObj.GetType() != typeof(DBNull))
                {
                    // A DateTime scalar is unboxed; SQLite keeps dates as text, which is read as a
                    // date. Any other type goes to the catch.
                    uiValue = rObj is string ? DateTime.Parse((string)rObj) : (DateTime)rObj;
                }
            }
            catch (Exception exp)
            {
                uiValue = DateTime.MinValue;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);//记到日志中
                }
                catch
                {
                }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(strSql, SqlLogType.OK_Query);
            // The value goes through text: an empty format means the general pattern, which drops
            // fractions of a second, so 12:30:45.678 returns as 12:30:45. Both steps use the
            // current culture.
            return DateTime.Parse(uiValue.ToString(""));
        }

        /// <summary>
        /// 取出一个数据集中数据的记录数
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public int GetRecordCount(string strSql)
        {
            int uiReturnNumber = 0;
            // Counting loads every row; an empty result makes GetDataSet return null, so the count
            // is 0.
            DataSet tmpDataSet = GetDataSet(strSql);//根据SQL取出一个DataSet
            {
                if (tmpDataSet != null && tmpDataSet.Tables.Count > 0)
                {
                    uiReturnNumber = tmpDataSet.Tables[0].Rows.Count;
                }
            }
            return uiReturnNumber;
        }
        #endregion

        /// <summary>
        /// 取出刚刚新建的自动ID
        /// </summary>
        /// <returns></returns>
        public int GetLastID()
        {
            // -1 marks any failure.
            int nID = -1;
            // This only reflects an insert made earlier on the same open connection, so it is
            // meaningful only inside a transaction, where the connection is kept open; an open
            // connection is therefore used as it is, not replaced by a new one.
            if ((this.dbConnectBase == null || this.dbConnectBase.State != ConnectionState.Open) && !IniConnect(conMsg))
            {
                return nID;
            }
            dbCommandBase.CommandType = CommandType.Text;
            dbCommandBase.Connection = this.dbConnectBase;
            dbCommandBase.CommandText = LastIdSql();
            try
            {
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                // A NULL identity arrives as DBNull and fails the conversion; a 64-bit SQLite id
                // beyond int range overflows. Both take the catch.
                nID = System.Convert.ToInt32(dbCommandBase.ExecuteScalar());
            }
            catch (Exception exp)
            {
                nID = -1;
                try
                {
                    SaveSqlThrow(dbCommandBase.CommandText, exp.Message, true);
                }
                catch
                {

                }
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            SaveLog.Write_Sql(dbCommandBase.CommandText, SqlLogType.OK_Query);
            return nID;
        }

        /// <summary>
        /// SQLite reads every INTEGER column as Int64, where Access and SQL Server give the Int32
        /// that the entities' int fields hold; a list bound to an Int64 column matches no int set
        /// as its SelectedValue. Columns whose values all fit are read as Int32.
        /// </summary>
        private static void NarrowIntegers(DataSet ds)
        {
            foreach (DataTable t in ds.Tables)
            {
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    DataColumn c = t.Columns[i];
                    // Only Int64 columns qualify, and each row must be null or lie within the
                    // Int32 range.
                    bool fits = c.DataType == typeof(long);
                    foreach (DataRow r in t.Rows)
                    {
                        // A column that is all null fits, and so does any Int64 column of a table
                        // with no rows. Values 5 and null fit, while 3000000000 exceeds 2147483647
                        // and keeps the column Int64.
                        fits = fits && (r.IsNull(c) || ((long)r[c] >= int.MinValue && (long)r[c] <= int.MaxValue));
                    }
                    if (!fits) continue;
                    // A new column is filled and swapped in, because a DataColumn's DataType
                    // cannot be changed once the column holds data; the null name gets a generated
                    // one until the rename below.
                    DataColumn n = t.Columns.Add(null, typeof(int));
                    foreach (DataRow r in t.Rows)
                    {
                        r[n] = r.IsNull(c) ? (object)DBNull.Value : (int)(long)r[c];
                    }
                    string name = c.ColumnName;
                    // The old column is removed before the rename so that its name is free, and
                    // SetOrdinal puts the new column back at index i, so the loop continues with
                    // the next original column.
                    t.Columns.Remove(c);
                    n.ColumnName = name;
                    n.SetOrdinal(i);
                }
                // Filling the new column marked the rows as modified; AcceptChanges returns them
                // to unchanged so that a later adapter update does not treat them as edits.
                t.AcceptChanges();
            }
        }

        /// <summary>
        /// The statement that reads the last identity made on this connection: SQLite keeps it
        /// as last_insert_rowid(), Access and SQL Server as @@identity.
        /// </summary>
        private static string LastIdSql()
        {
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite")
            {
                return "select last_insert_rowid()";
            }
            return "select @@identity";
        }

        /// <summary>
        /// 记录错误
        /// </summary>
        /// <param name="SqlText"></param>
        /// <param name="Message"></param>
        /// <param name="is发送错误日志"></param>
        private void SaveSqlThrow(string SqlText, string Message, bool is发送错误日志)
        {
            // Both sErrMsg and the SQL log get the message together with the command text.
            sErrMsg = Message + " 命令为:" + SqlText;
            SaveLog.Write_Sql("错误原因:" + Message + ".进入位置:" + SqlText, SqlLogType.Error);
        }
        #endregion

        #region 交叉分析查询

        public DataSet CrossQuery(string str_Query, string Vname, string Hname, string Value, int Hsum, int Vsum)
        {
            string sql;

            // Each space followed by an asterisk is deleted, so "t1 *" becomes "t1".
            str_Query = str_Query.Replace(" *", "");//交叉查询时，如果出现 * 将生成的SQL语义错误

            // The pieces are joined with nothing between them, so each argument has to bring its
            // own spaces and keywords; the integers are appended as digits, so Hsum 1 and Vsum 0
            // end the text with "10".
            string[] tmpStr = { "select ", str_Query, "", Vname, "", Hname, "", Value, "", Hsum.ToString(), "", Vsum.ToString() };
            sql = string.Concat(tmpStr);
            return GetDataSet(sql);
        }

        #endregion
        #region 更新DataTable中的数据

        /// <summary>
        /// 更新整个DataTable的数据
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="dtNewData"></param>
        /// <returns></returns>
        public int UpdateDataTable(string strSql, System.Data.DataTable dtNewData)
        {
            // -1 means no connection or a swallowed error; otherwise the result is the number of
            // rows the adapter wrote.
            if (!IniConnect(conMsg))
            {
                return -1;
            }
            try
            {
                // strSql has to be a select on the single table being updated, because the builder
                // derives insert, update and delete statements from it; updates and deletes need a
                // primary key or unique column in that result. No SqlConvert step is applied here.
                dbCommandBase.CommandText = strSql;
                IDbDataAdapter objDataAdapter = iMakeAdapter();
                objDataAdapter.SelectCommand = dbCommandBase;
                if (dbCommandBase.Connection.State != ConnectionState.Open)
                {
                    dbCommandBase.Connection.Open();
                }
                int iResult = 0;
                // The adapter class created here must match the builder used: iMakeAdapter
                // returns the adapter of the engine, so the casts below rely on that type.
                if (global_Set.isAccessDatabase)
                {
                    if (global_Set.str_单机数据库类型 == "SQLite")
                    {
                        SQLiteDataAdapter a_test = (SQLiteDataAdapter)objDataAdapter;
                        SQLiteCommandBuilder w_test = new SQLiteCommandBuilder(a_test); //生成Insert,update,和delete等语句
                        // Update sends the rows of dtNewData according to each row's RowState, and
                        // rows marked unchanged are not sent.
                        iResult = a_test.Update(dtNewData);
                        a_test.Dispose();
                    }
                    else if (global_Set.str_单机数据库类型 != "Access")
                    {
                        MessageBox.Show("没找到DbCommand!");
                    }
                    else
                    {
                        System.Data.OleDb.OleDbDataAdapter a_test = (System.Data.OleDb.OleDbDataAdapter)objDataAdapter;
                        OleDbCommandBuilder w_test = new OleDbCommandBuilder(a_test); //生成Insert,update,和delete等语句
                        iResult = a_test.Update(dtNewData);
                        a_test.Dispose();
                    }
                }
                else
                {
                    System.Data.SqlClient.SqlDataAdapter a_test = (System.Data.SqlClient.SqlDataAdapter)objDataAdapter;
                    SqlCommandBuilder w_test = new SqlCommandBuilder(a_test); //生成Insert,update,和delete等语句
                    iResult = a_test.Update(dtNewData);
                    a_test.Dispose();
                }
                SaveLog.Write_Sql(strSql, SqlLogType.OK_Edit);

                return iResult;
            }
            catch (Exception exp)
            {
                try
                {
                    SaveSqlThrow(strSql, exp.Message, true);//发送错误日志
                }
                catch
                {

                }
                // Same rethrow rule as the scalar readers; when it does not apply, -1 is returned
                // after the finally.
                if (global_Set.willThrowSqlError || _isDoing_事务)
                {
                    throw exp;
                }
            }
            finally
            {
                if (this._isDoing_事务 == false)
                {
                    CloseConnect();
                }
            }
            return -1;
        }

        #endregion
        #endregion ************** 不绑定数据对象Sql方法 ■■■■
    }
}
