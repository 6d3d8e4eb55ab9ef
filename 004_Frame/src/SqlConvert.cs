using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Frame
{
    /// <summary>
    /// SQL语句转换类
    /// </summary>
    public class SqlConvert
    {
        /// <summary>
        /// SQL执行总次数
        /// </summary>
        public static int SqlExecuteCount = 0;

        /// <summary>
        /// 自动转换固定的字符串
        /// </summary>
        /// <param name="sql">需要转换的字符串</param>
        /// <returns>转换后的字符串</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string AutoConvert_多国语言(string sql)
        {
            // Single quotes become $ so the literal regex can match; line 61 turns every $ back
            // into a quote, including any $ that was already in the input.
            sql = sql.Replace("'", "$");

            MatchCollection cs = Regex.Matches(sql, @"\$([\u4e00-\u9fa5]+)\$");//匹配带有$的字符串 用来替换.

            // Keys make each distinct literal be handled once. A repeated literal would otherwise
            // get a second N prefix from the global Replace below.
            Dictionary<string, string> dic = new Dictionary<string, string>();//最终要替换 key - valu e    主要用途是去重

            foreach (Match var in cs)
            {
                if (!(dic.ContainsKey(var.Value)))
                {
                    dic.Add(var.Value, var.Value);
                }
            }

            foreach (string key in dic.Keys)
            {
                // A lowercase n prefix is normalised to N before deciding whether to add one.
                if (sql.Contains("n" + key))
                {
                    sql = sql.Replace("n" + key, "N" + key);
                }

                if (sql.Contains("n" + key))
                {
                    continue;
                }

                // Replace affects every occurrence, so N is added only when no occurrence is
                // already prefixed; $名称$ becomes N$名称$ and then N'名称'.
                if (!(sql.Contains("N" + key)))
                {
                    sql = sql.Replace(key, "N" + key);
                }
            }

            sql = sql.Replace("$", "'");

            return sql;
        }

        /// <summary>
        /// 通过SQL的数据表类型转换对应的SQL语句.使其支持数据库各种引擎.
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string AutoConvertSql(string sql)
        {
            // @表示后面的字符串不用转义.

            SqlConvert.SqlExecuteCount++;

            //**********************数据库类型转换**********************
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                // getutcdate() must become now() here, or line 105 would turn it into GETDATE()
                // for Access.
                sql = sql.Replace("getutcdate()", "now()");

                string lo = Regex.Replace(sql, @"isnull\(", "iif(is null(");

                sql = SqlConvert.AccessSql_多个Case(lo);

                // Every avg(column) with a single word argument is wrapped in
                // CONVERT(DECIMAL(18,2),...).
                sql = Regex.Replace(sql, @"avg\((\w+)\)", "CONVERT(DECIMAL(18,2),avg($1))");//防止偶然出现算出来的数字为小数.

                // The brackets stay inside the backticks, so [名称] becomes `[名称]`.
                sql = Regex.Replace(sql, @"(\[[\w\u4E00-\u9FFF]+\])", "`$1`", RegexOptions.IgnoreCase);
            }
            else
            {
                //是数值类型的字段最大值,最小值进行装换.
                sql = Regex.Replace(sql, @"decimal\(20,4\)", "decimal(9,4)");
                sql = Regex.Replace(sql, @"decimal\(20,2\)", "decimal(9,2)");

                // This runs for every non-Access engine; the functions after it run only for
                // SQLite.
                sql = SqlConvert.SqlLite_去掉str函数(sql);

                if (global_Set.str_单机数据库类型 == "SQLite")
                {
                    sql = SqlConvert.SqlLite_函数转换by_sql(sql);
                }
            }

            // This runs for every engine, after the engine-specific rewrites.
            sql = sql.Replace("getutcdate()", "GETDATE()");//sqlcell oledb ..

            return sql;
        }

        /// <summary>
        /// 用于Access数据库自动转换函数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string AccessSql(string sql)
        {
            // @表示后面的字符串不用转义.

            string lo;

            // Unlike AutoConvertSql, only the engine name is checked here; isAccessDatabase is
            // not.
            if (global_Set.str_单机数据库类型 == "Access")
            {
                lo = Regex.Replace(sql, @"isnull\(", "iif(is null(");

                lo = Regex.Replace(lo, @"getutcdate\(\)", "now()");

            }
            else
            {
                return sql;
            }

            lo = Regex.Replace(lo, @"(\[[\w\u4E00-\u9FFF]+\])", "`$1`", RegexOptions.IgnoreCase);

            lo = SqlConvert.AccessSql_多个Case(lo);

            return lo;
        }

        /// <summary>
        /// 解决 多个 「Case when」嵌套问题
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string AccessSql_多个Case(object s)
        {
            // Only the last marker is searched for, using upper-cased text. Its tail is converted
            // and the result is scanned again, so later CASE blocks are rewritten before earlier
            // ones.
            int i = ((string)s).ToUpper().LastIndexOf("N' OTHER ' END AS");

            if (i < 0)
            {
                return (string)s;
            }

            string caseHead = ((string)s).Substring(0, i);

            string caseTail = ((string)s).Substring(i);

            return SqlConvert.AccessSql_多个Case(caseHead + SqlConvert.AccessSql_Case(caseTail));
        }

        /// <summary>
        /// 内部类不是严格OOP预计方法,但是交给MatchEvaluator委托调用，导致必须是类的方法
        /// </summary>
        private sealed class Info
        {
            /// <summary>
            /// State shared by all matches of one Replace call. AccessSql_Case creates a fresh
            /// instance for each tail, so counts never leak between tails.
            /// </summary>
            public string varr;
            /// <summary>
            /// Number of WHEN keywords seen, which later sets how many closing parentheses are
            /// emitted.
            /// </summary>
            public int count;
            /// <summary>
            /// Set once END is reached; after that, THEN/ELSE output omits the opening parenthesis.
            /// </summary>
            public bool flag;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public string ReplaceKeyword(Match m)
            {
                string str = m.Groups["ch"].Value.ToLower();// 可以是函数直接使用表达式运算

                if (str == "case")
                {
                    varr = m.Groups["str"].Value;

                    // A CASE with an operand wraps it in Nz(...,"") so that a null compares as an
                    // empty string inside iif.
                    return "iif(" + (varr == "" ? "" : "Nz(" + varr + ",\"\")");
                }

                if (str == "when")
                {
                    // The first WHEN joins the iif already opened by CASE; each later WHEN opens a
                    // new nested IIF.
                    if (count == 0)
                    {
                        count++;
                        return m.Groups["str"].Value + "()" + m.Groups["str"].Value;
                    }

                    count++;

                    string[] all = new string[5];

                    all[0] = "IIF(";
                    all[1] = varr == "" ? "" : "Nz(" + varr + ",\"\")";
                    all[2] = m.Groups["str"].Value;

                    all[3] = "()";
                    all[4] = m.Groups["str"].Value;
                    return string.Concat(all);
                }

                if (str == "end")
                {
                    flag = true;
                    return "()" + m.Groups["str"].Value;
                }

                // THEN and ELSE both reach this branch, because the regex only captures the five
                // keywords.
                if (flag)
                    return new string(')', count);
                else
                    return "(" + new string(')', count);
            }
        }

        /// <summary>
        /// 解决Case嵌套使用
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string AccessSql_Case(object s)
        {
            Info w = new Info();
            w.varr = string.Empty;
            w.count = 0;
            w.flag = false;

            // The keywords match lowercase only. Each str capture runs lazily up to the next
            // keyword or the end of the text.
            Regex lg = new Regex(@"(?<ch>case|when|then|else|end)(?<str>.*?(?=when|then|else|end|$))");

            // 替换关键词，达到函数嵌套
            string wer = lg.Replace((string)s, w.ReplaceKeyword);

            return wer;
        }

        /// <summary>
        /// SqlLite格式语句专用转换
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_函数转换by_sql(object sql)
        {
            string sql_new = (string)sql;

            // Every "if exists", in any case, becomes "if not exists".
            sql_new = Regex.Replace(sql_new, "if exists", "if not exists", RegexOptions.IgnoreCase);

            // TOP is handled before the date and left/right rewrites.
            sql_new = SqlLite_top_to_limit(sql_new);

            sql_new = SqlLite_年月日函数转换(sql_new);

            sql_new = Left_to_substr(sql_new);

            sql_new = Regex.Replace(sql_new, "getutcdate\\(\\)", "datetime('now')", RegexOptions.IgnoreCase);


            return sql_new;
        }

        /// <summary>
        /// SqlileSql专用转换
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_top_to_limit(object str_Old)
        {
            // The positional TOP pass runs first, then each SELECT...FROM span goes through
            // CorrectString.
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            return Regex.Replace((string)str_Old,@"SELECT[\w\W]+?FROM",CorrectString, RegexOptions.IgnoreCase|RegexOptions.Compiled);
        }

        /// <summary>
        /// SqlLiteSql专用转换
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            // The match is case-sensitive and needs a trailing space, so "TOP " is left untouched.
            if (!((string)str_Old).Contains("top "))
            {
                return (string)str_Old;
            }

            int p1 = ((string)str_Old).IndexOf("top ");

            // The number is the first digit run found before "top ", not after it.
            string str_Number = Regex.Match(((string)str_Old).Substring(0, p1), @"\d+", RegexOptions.IgnoreCase).Value;

            str_Old = Regex.Replace(((string)str_Old).Substring(0, p1), "(select)+" + str_Number, "", RegexOptions.IgnoreCase) + ((string)str_Old).Substring(p1, ((string)str_Old).Length - p1);

            int p2 = ((string)str_Old).IndexOf("top ");

            // p2+7 covers "top " and the three characters after it. Only that span's "top "
            // becomes "(n)", so each pass removes at least one "top " and the recursion ends.
            string str_Outer = ((string)str_Old).Substring(0, p2 + 7);

            string str_Inner = ((string)str_Old).Substring(p2 + 7, ((string)str_Old).Length - p2 - 7);

            str_Old = str_Outer.Replace("top ", "(" + str_Number + ")") + str_Inner;

            return Replace_Top_to_limit_by_Location(str_Old);
        }

        /// <summary>
        /// SqlLite语句强制转换
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string CorrectString(object match)
        {
            string var = ((Capture)match).Value;

            // The first isnull(...) text found in the span is inserted right after "ifnull(".
            Match m  = Regex.Match(var,@"isnull\([\w\W]+?\)",RegexOptions.IgnoreCase);

            var =  Regex.Replace(var,@"isnull\(","ifnull(" + m.Value,RegexOptions.IgnoreCase);

            // Every opening parenthesis in the SELECT...FROM span is removed, including the one
            // just inserted.
            var = Regex.Replace(var,@"\(" ,"",RegexOptions.IgnoreCase); 

            return var;
        }

        /// <summary>
        /// Sqlite语句年月日函数专用转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_年月日函数转换(object s)
        {

            // $0 already includes the closing parenthesis, so year(d) becomes year(d),1) here and
            // strftime('%Y',d),1) after line 338.
            s = Regex.Replace((string)s, @"(?<=year\()-?[\w' ,:\-]+?(\))", "$0,1)", RegexOptions.IgnoreCase);

            // The month argument must end in a digit that has no / before it; month( itself is not
            // renamed.
            s = Regex.Replace((string)s, @"(?<=month\()-?[\w' ,:\-]+?(?<=(?<!/)\d)(\))", "$0,1)", RegexOptions.IgnoreCase);

            s = Regex.Replace((string)s, @"year\(", "strftime(\'%Y\',", RegexOptions.IgnoreCase);

            return (string)s;
        }

        /// <summary>
        /// 专门用于Sqlite中函数的转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string Left_to_substr(object s)
        {
            // Arguments starting with N' are skipped. The first argument may not contain
            // parentheses, so nested calls are not rewritten.
            return Regex.Replace((string)s, @"(left|right)\((?!N')[^(\)]+?,[^)]+?\)", Left_to_substr_once, RegexOptions.IgnoreCase|RegexOptions.Compiled);
        }

        /// <summary>
        /// Left_to_substr and right_to_substr
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string Left_to_substr_once(object match)
        {
            string var = ((Capture)match).Value;

            var = Regex.Replace(var, "(left|right)\\(", "substr(", RegexOptions.IgnoreCase);

            // A double-quoted "Y" inside a converted call becomes a single-quoted literal.
            var = Regex.Replace(var, @"""Y""", "'Y'");


            return var;
        }

        /// <summary>
        /// 转换SqlLite特有的字符串
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_去掉str函数(object s)
        {
            // Each N'' is replaced by whatever the evaluator returns, which is an empty string
            // when no datepart is found.
            return Regex.Replace((string)s,@"N''", SqlLite_去掉str函数_Once, RegexOptions.IgnoreCase|RegexOptions.Compiled);
        }

        /// <summary>
        /// Sql str to Sqlit only once
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_去掉str函数_Once(object match)
        {
            string  s = ((Capture)match).Value;
            Regex lol = new Regex(@"datepart\((?<_hh_>[^,]+?),(?<_yy_>[^\)]+?)\)");
            Match m = lol.Match(s);

                if(m.Success)
                {
                    // The first argument is turned into a strftime format, so datepart(Y,d)
                    // becomes strftime("%Y",d).
                    return  m.Result(@"strftime(""%${_hh_}"",${_yy_})");
                }else
                {
                    return "";
                }
        }
    }
}
