/*
 * Writes application and SQL log entries, each encrypted with RC2 on its own, to a per-month file
 * under the settings' log path, and keeps in memory the last 50 SQL messages with their call
 * stacks and times. Write_Sql updates the three static lists together, so index i in each refers
 * to the same call; return_最近执行过sql reads them back newest first. Failed SQL is also filtered by
 * is_需要上传的异常 and, if it passes, parsed into an o_Error_Log and sent through DataErrorService,
 * while do_上传需要上传的异常 sends a message unparsed. A separate static debug string is appended to and
 * cleared by its own methods.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

using Frame.com.norvovan.www;

namespace Frame
{
    /// <summary>
    /// 保存日志文件
    /// </summary>
    public class SaveLog
    {
        #region 变量

        /// <summary>
        /// 最近执行过的sql语句
        /// </summary>
        public static ArrayList listSql = new ArrayList(51);

        //trace信息
        public static ArrayList listStack = new ArrayList(51);

        //执行时间
        public static ArrayList listTime = new ArrayList(51);

        //用户卡号
        public static string _UserCardNumber = "";

        /*****调试信息********/
        public static string _debugMsg = "";

        /// <summary>
        /// 调试信息  清零
        /// </summary>
        public static void Clear_DebugMsg()
        {
            _debugMsg = "";
        }

        /// <summary>
        /// 用户卡号: the card number saved in the settings (global_Set.str_用户卡号), "" when none.
        /// </summary>
        public static string GetUserCardNumber()
        {
            return global_Set.str_用户卡号 ?? "";
        }
        #endregion


        /// <summary>
        /// 用户操作保存日志文件
        /// </summary>
        /// <param name="sMsg">日志信息</param>
        public static void Write_App(string sMsg)
        {
            // User entries default to non-system, so they end with a '-' rule rather than a '*'
            // one.
            Write_App(sMsg, false);
        }

        /// <summary>
        /// 用户操作保存日志文件
        /// </summary>
        /// <param name="sMsg">日志信息</param>
        /// <param name="isSystem">系统日志标记</param>
        public static void Write_App(string sMsg, bool isSystem)
        {
            DateTime oNow = DateTime.Now;
            // The month goes into the file name: the month's log that Frm_LogManage lists.
            String strWhen = oNow.ToString("yyyyMM");

            SymmetryCrypt oSC = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            MyFile_Write m_FileOut = new MyFile_Write(global_Set.save_log_Path + "Log" + strWhen + ".log", true);

            if (isSystem)
            {
                // The timestamp is joined to the message with no separator, and ten '*' mark a
                // system entry where user entries get ten '-'.
                sMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + sMsg + new string('*', 10) + "\r\n";
            }
            else
            {
                sMsg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + sMsg + new string('-', 10) + "\r\n";
            }

            // The entry is encrypted as a whole before writing, so each WriteLine holds one
            // separately encrypted record, and the file is closed after every entry.
            sMsg = oSC.EncryptString(sMsg);
            m_FileOut.WriteLine(sMsg);
            m_FileOut.Close();
        }

        #region 数据库相关日志
        /// <summary>
        /// 保存数据库操作日志
        /// </summary>
        /// <param name="sMsg">日志信息</param>
        /// <param name="SqlType">操作类型</param>
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            MyFile_Write m_FileOut;
            string strWhen;
            string savedirpath;
            SymmetryCrypt oSC;

            // Each of the three lists grows by one on every call and is trimmed back to 50 by
            // dropping its oldest item, so they stay the same length and aligned by index; for
            // example, the 51st call removes index 0 from all three.
            listSql.Add(sMsg);
            if (listSql.Count > 50)
            {
                listSql.RemoveAt(0);
            }

            // This label goes only into the in-memory stack entry; an Error gets just '操作类型:', and
            // a type matching none of the branches leaves it empty.
            string strLogBuider = "";

            if (SqlType == SqlLogType.Error)
            {
                strLogBuider = "操作类型:";
            }
            else if (SqlType == SqlLogType.OK_Edit)
            {
                strLogBuider = "成功执行sql语句并有记录被影响" + ":";
            }
            else if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                strLogBuider = "成功执行sql语句但是没有记录被影响" + ":";
            }
            else if (SqlType == SqlLogType.OK_Query)
            {
                strLogBuider = "成功执行sql语句无影响记录操作";
            }

            listStack.Add(strLogBuider + StackTraceInf());
            if (listStack.Count > 50)
            {
                listStack.RemoveAt(0);
            }

            listTime.Add(DateTime.Now);
            if (listTime.Count > 50)
            {
                listTime.RemoveAt(0);
            }

            // Queries stop here after the list updates, so they are kept in memory only and are
            // never written to the file or uploaded.
            if (SqlType == SqlLogType.OK_Query)
            {
                return;
            }

            DateTime oNow = DateTime.Now;
            savedirpath = global_Set.save_log_Path;
            strWhen = oNow.ToString("yyyyMM");

            // SQL entries go to the same month's log as the application's, appended to, named by
            // the month taken just above.
            m_FileOut = new MyFile_Write(savedirpath + "Log" + strWhen + ".log", true);

            // The header is the current window name in brackets, a tab and the time, followed by
            // an 80-character rule whose character marks the type: '*' for an error, '-' for an
            // edit and '?' for an edit that changed no rows.
            string strHead = "[" + global_Set.sCurrentWindowName + "]\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            if (SqlType == SqlLogType.Error)
            {
                strHead = strHead + new string('*', 80) + "\r\n";
            }
            if (SqlType == SqlLogType.OK_Edit)
            {
                strHead = strHead + new string('-', 80) + "\r\n";
            }
            if (SqlType == SqlLogType.OK_Edit_0_Line)
            {
                strHead = strHead + new string('?', 80) + "\r\n";
            }

            // The file entry is the header, the stack trace and then the message; StackTraceInf
            // runs again here and once more for the upload, each time taking a fresh trace.
            string strLog = strHead + "\r\n" + StackTraceInf() + sMsg + "\r\n";

            oSC = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            strLog = oSC.EncryptString(strLog);

            m_FileOut.WriteLine(strLog);
            m_FileOut.Close();

            //执行出错的sql，把异常上传到网站
            if (SqlType == SqlLogType.Error)
            {
                //判断是否需要上传的sql函数,在此处实现
                bool bResult = is_需要上传的异常(sMsg);

                if (bResult)
                {
                    o_Error_Log tempModel = new o_Error_Log();
                    // The report's software name is "PC_" followed by the edition name, with the
                    // EditionPrefix text and all underscores removed.
                    tempModel.软件名称 = "PC_" + (global_Set.en_版本名称).ToString().Replace(EditionName_Alias_Internal.EditionPrefix, "").Replace("_", "");
                    tempModel.软件版本 = global_Set.sSoftVersion;
                    tempModel.保存时间 = DateTime.Now;
                    // The report uses the _UserCardNumber field, not GetUserCardNumber's value, so
                    // it stays empty unless the field is assigned.
                    tempModel.用户编号 = _UserCardNumber;
                    tempModel.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
                    tempModel.模块名称 = global_Set.sCurrentWindowName;
                    tempModel.跟踪信息 = StackTraceInf();

                    string strSql = sMsg;
                    tempModel.sql语句 = "";
                    tempModel.异常信息 = "";

                    // The exception text starts from an 'ORA-nnnn:' match, but a later
                    // 'Exception:' match replaces it when both are present; each pattern stops at
                    // the end of its line.
                    if (MyString.isMatch(@"ORA-\d+:[^\r\n]*", strSql))
                    {
                        tempModel.异常信息 = MyString.Match(@"ORA-\d+:[^\r\n]*", strSql).Replace("\r", "").Replace("\n", "");
                    }

                    if (MyString.isMatch(@"Exception:[^\r\n]*", strSql))
                    {
                        tempModel.异常信息 = MyString.Match(@"Exception:[^\r\n]*", strSql).Replace("\r", "").Replace("\n", "");
                    }

                    // (?is) makes the keywords case-insensitive and lets .* cross newlines, so the
                    // SQL runs from the first select/insert/update/delete followed by whitespace
                    // to the end of the message; only \n is removed, and \r stays.
                    if (MyString.isMatch(@"(?is)(select|insert|update|delete)\s.*", strSql))
                    {
                        tempModel.sql语句 = MyString.Match(@"(?is)(select|insert|update|delete)\s.*", strSql).Replace("\n", "");
                    }

                    // Traces passing through data-access classes are tagged '[DAL]'; the tag is
                    // added before the 1999-character cut, so it counts toward that limit.
                    if (tempModel.跟踪信息.Contains("DAL") || tempModel.跟踪信息.Contains("DataAccess"))
                    {
                        tempModel.异常信息 = "[DAL]" + tempModel.异常信息;
                    }

                    if (tempModel.异常信息.Length > 1999)
                    {
                        tempModel.异常信息 = tempModel.异常信息.Substring(0, 1999);
                    }

                    DataErrorService dacContact = new DataErrorService();
                    dacContact.add_ErrorLogAsync(tempModel);
                }
            }
        }

        /// <summary>
        /// 保存数据库操作日志
        /// </summary>
        /// <param name="sMsg">日志信息</param>
        public static void Write_Sql(string sMsg)
        {
            // Writes the message as given, encrypted, to the month's log, with no header or trace,
            // without touching the in-memory lists and without uploading.
            DateTime oNow = DateTime.Now;
            string strWhen = oNow.ToString("yyyyMM");

            MyFile_Write m_FileOut = new MyFile_Write(global_Set.save_log_Path + "Log" + strWhen + ".log", true);
            SymmetryCrypt oSC = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);

            string strLog = oSC.EncryptString(sMsg + "\r\n");
            m_FileOut.WriteLine(strLog);
            m_FileOut.Close();
        }


        /// <summary>
        /// 判断是否需要上传的sql函数
        /// </summary>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        static bool is_需要上传的异常(object sMsg)
        {
            // Returns false for the listed version-conflict, unique-constraint, remote-connection
            // and timeout messages, matched as substrings, so those errors are only logged
            // locally; any other message is uploaded.
            string strMsg = (string)sMsg;

            if (strMsg.Contains(@"Rows affected causes version conflict. Dav exception"))
            {
                return false;
            }

            if (strMsg.Contains(@"ORA-00001: 违反唯一约束条件"))
            {
                return false ;
            }

            if (strMsg.Contains(@"ORA-00001: unique constraint"))
            {
                return false;
            }

            if (strMsg.Contains(@"远程对象通道在地址"))
            {
                return false;
            }

            if (strMsg.Contains(@"远程计算机拒绝网络连接"))
            {
                return false;
            }

            if (strMsg.Contains(@"无法连接到远程服务器"))
            {
                return false;
            }

            if (strMsg.Contains(@"操作超时"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 返回最近执行过的sql语句
        /// </summary>
        /// <param name="sqlCount">执行sql语句的个数</param>
        /// <returns>返回最近执行过的sql语句</returns>
        public static string return_最近执行过sql(int sqlCount)
        {
            string sTemp = "";
            int i = 0;
            // Walks from the newest entry backwards and relies on the three lists sharing indices;
            // each entry adds the time, the SQL and the labelled stack, each preceded by a line
            // break.
            for (int ii = listTime.Count - 1; ii >= 0; ii--)
            {
                sTemp = sTemp + "\r\n";
                sTemp = sTemp + ((DateTime)listTime[ii]).ToString("yyyy-MM-dd HH:mm:ss");
                sTemp = sTemp + "\r\n";
                sTemp = sTemp + listSql[ii].ToString();
                sTemp = sTemp + "\r\n";
                sTemp = sTemp + listStack[ii].ToString();

                i = i + 1;
                if (i > sqlCount) break;
            }

            return sTemp;
        }

        #endregion

        #region 函数

        /// <summary>
        /// 记录系统的StackTrace信息
        /// </summary>
        public static string StackTraceInf()
        {

            string temp="";

            StackTrace myTarce = new StackTrace(true);    //new StackTrace()对象不做任何参数，只是对当前对当前堆栈进行追踪
            StackFrame[] sfs = myTarce.GetFrames();

            // Frame 0 is this method itself. Each kept frame is placed in front of the text built
            // so far, so the result lists outer callers first and the innermost last, one
            // 'Type[line].Method' per line. The line number is 0 when no symbol file is present.
            for (int i = 0; i < sfs.Length; i++)
            {
                StackFrame oFrame = sfs[i];
                Type oType = oFrame.GetMethod().DeclaringType;
                int iRowNumber = oFrame.GetFileLineNumber();
                string sMethodName = oFrame.GetMethod().Name;

                string classname = oType.FullName;
                // A frame is kept when its type's full name contains one of these words at an
                // index above 0.
                if (classname.IndexOf("System") > 0 || classname.IndexOf("Frame") > 0
                    || classname.IndexOf("DevComponents") > 0 || classname.IndexOf("GalaSoft") > 0
                    || classname.IndexOf("kpms") > 0)
                {
                    temp = oType.FullName + "[" + iRowNumber + "]." + sMethodName + "\r\n" + temp;
                }

            }

            return temp;
        }

        #endregion


        #region "调试信息"

        /// <summary>
        /// 增加调试信息
        /// </summary>
        public static void Add_DebugMsg(string msg)
        {
            // Stamps each line with two-digit seconds and the first character of the millisecond
            // text; for example, second 5 and millisecond 734 give '05.7'. Minutes and hours are
            // not included.
            _debugMsg = _debugMsg + DateTime.Now.Second.ToString("00") + "." + DateTime.Now.Millisecond.ToString().Substring(0, 1) + "\t" + msg + "\r\n";
        }

        public static void do_上传需要上传的异常(string sMsg)
        {
            // Builds the same report as Write_Sql's upload, but sends the message whole as the
            // exception text, with no filtering, SQL extraction or DAL tag; only the
            // 1999-character cut applies.
            o_Error_Log tempModel = new o_Error_Log();
            tempModel.软件名称 = "PC_" + (global_Set.en_版本名称).ToString().Replace(EditionName_Alias_Internal.EditionPrefix, "").Replace("_", "");
            tempModel.软件版本 = global_Set.sSoftVersion;
            tempModel.保存时间 = DateTime.Now;
            tempModel.用户编号 = _UserCardNumber;
            tempModel.日志时间 = DataType.ToDateTime(global_Set.date已处理日期);
            tempModel.模块名称 = global_Set.sCurrentWindowName;
            tempModel.跟踪信息 = StackTraceInf();
            tempModel.异常信息 = sMsg;

            DataErrorService dacContact = new DataErrorService();

            if (tempModel.异常信息.Length > 1999)
            {
                tempModel.异常信息 = tempModel.异常信息.Substring(0, 1999);
            }

            dacContact.add_ErrorLogAsync(tempModel);
        }
        #endregion
    }
}
