/*
 * Buffers the last 50 SQL log calls in memory and appends application and SQL messages to daily
 * text files under global_Set.save_log_Path, in the System_Log and Sql_Log folders. Write_Sql
 * fills three parallel lists in the same order on each call, so one index in each list refers to
 * the same call. Both writers swallow every exception, so a failed log write never reaches the
 * caller. StackTraceInf supplies the call-site text that Write_Sql stores and writes.
 */
using System;
using System.Collections;
using System.Diagnostics;

namespace service_Manage
{
    public class SaveLog
    {
        /// <summary>
        /// Trimmed to 50 entries after each Add, so capacity 51 covers the moment before the oldest
        /// entry is removed.
        /// </summary>
        public static ArrayList listSql = new ArrayList(51);
        public static ArrayList listStack = new ArrayList(51);
        public static ArrayList listTime = new ArrayList(51);

        /// <summary>
        /// 응용프로그램 디버그 로그 보존
        /// </summary>
        /// <param name="sMsg"></param>
        public static void Write_App(string sMsg, bool isSystem)
        {
            try
            {
                // A null sMsg throws here and is caught below, so nothing is written.
                if (sMsg.Trim() == "")
                {
                    return;
                }

                DateTime now = DateTime.Now;
                // One file per day; the yyMMdd name starts a new file after midnight.
                string text = now.ToString("yyMMdd");

                MyFile_Write myFile_Write = new MyFile_Write(string.Concat(new object[]
                {
                    global_Set.save_log_Path,
                    "System_Log\\",
                    text,
                    ".txt"
                }), true);

                DateTime dateTime = DateTime.Now;
                string text2 = dateTime.ToString("yyyy-MM-dd HH:mm:ss");

                // The timestamp is joined to the message with no separator.
                sMsg = text2 + sMsg + "";

                myFile_Write.WriteLine(sMsg);
                myFile_Write.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// sql 로그 보존
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="SqlType"></param>
        public static void Write_Sql(string sMsg, SqlLogType SqlType)
        {
            try
            {
                // The three lists act as a rolling window: adding the 51st entry drops index 0.
                listSql.Add(sMsg);

                if (listSql.Count > 50)
                {
                    listSql.RemoveAt(0);
                }

                string empty = "";

                if (SqlType == SqlLogType.Error)
                {
                    empty = "ERR :";
                }

                if (SqlType == SqlLogType.OK_Edit)
                {
                    empty = "          :";
                }

                if (SqlType == SqlLogType.OK_Edit_0_Line)
                {
                    empty = "EDIT 0 :";
                }

                if (SqlType == SqlLogType.OK_Query)
                {
                    empty = "QUERY :";
                }

                // Stores the type marker plus the matching stack frames, for example "QUERY :"
                // followed by the frame text.
                string text = empty + StackTraceInf();

                listStack.Add(text);
                if (listStack.Count > 50)
                {
                    listStack.RemoveAt(0);
                }

                listTime.Add(DateTime.Now);
                if (listTime.Count > 50)
                {
                    listTime.RemoveAt(0);
                }

                // Successful queries are kept only in the in-memory lists and never reach the
                // file.
                if (SqlType == SqlLogType.OK_Query)
                {
                    return;
                }

                DateTime dateTime2 = DateTime.Now;
                string text4 = dateTime2.ToString("yyMMdd");

                MyFile_Write myFile_Write = new MyFile_Write(string.Concat(new object[]
                {
                    global_Set.save_log_Path,
                    "Sql_Log\\",
                    text4,
                    ".txt"
                }), true);

                DateTime dateTime = DateTime.Now;
                string text3 = dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Header line: padding, "Log : ", the timestamp, then 80 marker characters (*, -
                // or ?) chosen by type.
                string text2 = "          Log : " + text3;

                if (SqlType == SqlLogType.Error)
                {
                    text2 += new string('*', 80);
                    text2 += "\r\n";
                }

                if (SqlType == SqlLogType.OK_Edit)
                {
                    text2 += new string('-', 80);
                    text2 += "\r\n";
                }

                if (SqlType == SqlLogType.OK_Edit_0_Line)
                {
                    text2 += new string('?', 80);
                    text2 += "\r\n";
                }

                // Record layout: header, blank line, stack text, SQL message, blank line.
                string[] array = new string[5];
                array[0] = text2;
                array[1] = "\r\n";
                array[2] = SaveLog.StackTraceInf();
                array[3] = sMsg;
                array[4] = "\r\n";
                text2 = string.Concat(array);

                myFile_Write.WriteLine(text2);

                myFile_Write.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 스택 트레이스 얻기
        /// </summary>
        /// <returns></returns>
        public static string StackTraceInf()
        {
            string result = "";

            // Passing true captures file information; GetFileLineNumber returns 0 when no debug
            // symbols are loaded.
            StackTrace stackTrace = new StackTrace(true);

            StackFrame[] frames = stackTrace.GetFrames();

            // Frames run from innermost to outermost. Frame 0 is this method.
            foreach (StackFrame stackFrame in frames)
            {
                Type declaringType = stackFrame.GetMethod().DeclaringType;
                int fileLineNumber = stackFrame.GetFileLineNumber();
                string name = stackFrame.GetMethod().Name;

                // IndexOf > 0 matches only when the substring occurs after the first character, so
                // a full name beginning with it is skipped.
                if (declaringType.FullName.IndexOf("ClientMain") > 0 ||
                    declaringType.FullName.IndexOf("ClientFunction") > 0 ||
                    declaringType.FullName.IndexOf("ERP_G1") > 0 ||
                    declaringType.FullName.IndexOf("JsonObj") > 0 ||
                    declaringType.FullName.IndexOf("Form") > 0)
                {
                    object[] array = new object[7];
                    array[0] = declaringType.FullName;
                    array[1] = ".";
                    array[2] = fileLineNumber;
                    array[3] = ".";
                    array[4] = name;
                    array[5] = "()";
                    // Each match is placed before the earlier text. If inner frame A.10.m() and
                    // outer frame B.20.n() both match, the result is "B.20.n()A.10.m()", outermost
                    // first with no separator.
                    array[6] = result;
                    result = string.Concat(array);
                }
            }

            return result;
        }
    }
}
