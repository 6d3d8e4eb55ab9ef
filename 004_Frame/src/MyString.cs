/*
 * Static string helpers that check whether text is a number, an email address, an IP address, a
 * URL prefix, a database name or a backup path, mostly through regular expressions. They also
 * extract the first regex match, count length with non-ASCII characters as two, take a right-hand
 * substring, strip non-alphanumerics and trim menu captions. Each method stands alone and keeps no
 * state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Frame
{
    public class MyString
    {
        /// <summary>
        /// 判断是否为数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static Boolean IsNumber(String strNumber)
        {
            // The input is rejected first if it has any character other than digit, dot or minus,
            // or two dots, or two minus signs; only then are the shape patterns tried.
            Regex objNotNumberPattern = new Regex("[^0-9.-]");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            String strValidRealPattern = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            String strValidIntegerPattern = @"^([-]|[0-9])[0-9]*$";
            // Either shape is enough; e.g. "-1.5" fits the real pattern ('-', '1', '.', '5'),
            // while "1." fails both because the real pattern ends in [0-9]+ and the integer
            // pattern has no dot.
            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");
            if (objNotNumberPattern.IsMatch(strNumber) ||
                objTwoDotPattern.IsMatch(strNumber) ||
                objTwoMinusPattern.IsMatch(strNumber))
            {
                return false;
            }
            return objNumberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// 得到正则表达式匹配的值
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            // The pattern comes first here, but Regex.IsMatch takes the input first, so the two
            // arguments are swapped on purpose.
            return Regex.IsMatch(str_内容, str_正则表达式);
        }

        /// <summary>
        /// 得到正则表达式匹配的值
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static string Match(string str_正则表达式, string str_内容 )
        {
            Regex objRegex = new Regex(str_正则表达式);
            // The loop body always returns at once, so this gives the first match's value, or ""
            // when nothing matches.
            for (Match objMatch = objRegex.Match(str_内容); objMatch.Success; )
            {
                return objMatch.Value;
            } 
            return "";
        }


        /// <summary>
        /// 得到字符串长度，一个汉字长度为2
        /// </summary>
        /// <param name="inputString">参数字符串</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static int GetStrLength(string inputString)
        {
            // ASCIIEncoding writes every non-ASCII character as '?' (byte 63), so counting byte 63
            // as two makes, e.g., "ab中" come out as 4.
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(inputString);
            for (int i = 0; i < s.Length; i++)
            {
                if ((int)s[i] == 63)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen += 1;
                }
            }
            return tempLen;
        }

        /// <summary>
        /// 取右边字符串
        /// </summary>
        /// <param name="strSource">字符串</param>
        /// <param name="iRight">字符长度</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static string RightStr(string strSource, int iRight)
        {
            // A count at or past the length returns the whole string; otherwise e.g. ("abcdef", 2)
            // gives "ef". A negative count makes Substring throw.
            if (iRight >= strSource.Length) return strSource;
            return strSource.Substring(strSource.Length - iRight);
        }


        /// <summary>
        /// 得到格式化的字符串
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static string GetFormatedStr(string str1)
        {
            string s1 = str1;
            // Walking from the end keeps the indices still to be visited valid after each Remove;
            // e.g. "a-b c" becomes "abc".
            for (int i = s1.Length - 1; i >= 0; i--)
            {
                if (Char.IsLetterOrDigit(s1[i]))
                    continue;
                s1 = s1.Remove(i, 1);
            }
            return s1;
        }

        /// <summary>
        /// 得到格式化的菜单字符串
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static string GetMenuFormatedStr(string str1)
        {
            if (str1.EndsWith(".家具"))
            {
                // IndexOf finds the first ".家具", so text is cut there even if that sequence also
                // appears earlier in the string.
                return str1.Substring(0, str1.IndexOf(".家具"));
            }
            if (str1.EndsWith(")"))
            {
                // Captions such as "File(F)" become "File"; a string ending in ')' with no '('
                // makes IndexOf return -1, which Substring rejects with an exception.
                return str1.Substring(0, str1.IndexOf("("));
            }
            return str1;
        }
        #region 格式化有效性

        /// <summary>
        /// 判断是否为Email
        /// </summary>
        /// <param name="str_Email"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsEmail(String str_Email)
        {
            // The local part is word runs joined by '-' or '.', and the domain is alphanumeric
            // labels joined by '.' or '-', ending in a dot and a final label.
            String pattern = @"^(\w+((-\w+)|(\.\w+))*)\@[A-Za-z0-9]+((\.|-)[A-Za-z0-9]+)*\.[A-Za-z0-9]+$";

            Regex objRegex = new Regex(pattern);
            return objRegex.IsMatch(str_Email);

        }
        /// <summary>
        /// 检验IP地址
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsIP(String IP)
        {
            string ip_90 = @"(\d{1,2}|1\d{2}|2[0-4]\d|25[0-5])";
            return System.Text.RegularExpressions.Regex.IsMatch(IP, "^" + ip_90 + @"\." + ip_90 + @"\." + ip_90 + @"\." + ip_90 + "$");
        }
        //简单判断url
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static bool IsUrl(string str_url)
        {
            return Regex.IsMatch(str_url, @"^https?://");
        }
        /// <summary>
        /// 检验数据库名称
        /// </summary>
        /// <param name="str_Value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static bool IsOk_数据库名称( string str_Value)
        {
            // Allows 1 to 50 characters. In .NET, \w already covers digits, underscore and Unicode
            // letters, so names in Chinese pass.
            String str_Expression = @"^[\w\d_.]{1,50}$";
            return Regex.IsMatch(str_Value, str_Expression);
        }
        /// <summary>
        /// 检验数据库备份路径
        /// </summary>
        /// <param name="str_Value"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]  
        public static bool IsOk_数据库备份路径(string str_Value)
        {
            // The path must begin with a drive root such as "C:\" or a UNC "\\". After that come
            // segments without \ / : * ? " < > |, each optionally followed by a backslash; the
            // atomic group (?>...) keeps the engine from backtracking inside a segment.
            String str_Expression = @"^([a-zA-Z]\:\\|\\\\)((?>[^\\/\:\*\?""\<\>\|]+)\\?)*$";
            return Regex.IsMatch(str_Value, str_Expression);
        }
        #endregion

    } 
}
