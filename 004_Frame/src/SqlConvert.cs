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
                // the single-machine edition on SQLite.
                sql = SqlConvert.SqlLite_去掉str函数(sql);

                if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite")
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
            return lg.Replace((string)s, w.ReplaceKeyword);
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

            sql_new = SqlLite_TSql函数转换(sql_new);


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
            // The positional TOP pass runs first, then each isnull( goes through
            // CorrectString.
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            return Regex.Replace((string)str_Old,@"\bisnull\s*\(",CorrectString, RegexOptions.IgnoreCase|RegexOptions.Compiled);
        }

        /// <summary>
        /// SqlLiteSql专用转换
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            // "select top n" loses its "top n", and " limit n" goes at the end of that select:
            // before the parenthesis that closes the subquery it stands in, or at the end of the
            // statement. Each pass moves the last TOP, so inner selects are done first.
            MatchCollection tops = Regex.Matches((string)str_Old, @"\bselect(\s+distinct)?\s+top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (tops.Count == 0)
            {
                return (string)str_Old;
            }
            Match m = tops[tops.Count - 1];
            string s = (string)str_Old;
            int end = s.Length;
            int depth = 0;
            bool quote = false;
            for (int i = m.Index + m.Length; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'') quote = !quote;
                else if (quote) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) { end = i; break; }
            }
            string body = s.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd();
            string tail = "";
            if (end == s.Length && body.EndsWith(";"))
            {
                body = body.Substring(0, body.Length - 1);
                tail = ";";
            }
            str_Old = s.Substring(0, m.Index) + "select" + m.Groups[1].Value + " " + body + " limit " + m.Groups[2].Value + tail + s.Substring(end);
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
            // isnull(a,b) is ifnull(a,b) in SQLite; isnull itself is an operator keyword there.
            return "ifnull(";
        }

        /// <summary>
        /// Sqlite语句年月日函数专用转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string SqlLite_年月日函数转换(object s)
        {
            // year(d), month(d) and day(d) become the number strftime reads from d.
            s = ReplaceCall((string)s, "year", a => "cast(strftime('%Y'," + a[0] + ") as integer)");

            s = ReplaceCall((string)s, "month", a => "cast(strftime('%m'," + a[0] + ") as integer)");

            s = ReplaceCall((string)s, "day", a => "cast(strftime('%d'," + a[0] + ") as integer)");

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
            // left(a,n) is the first n characters, right(a,n) the last n.
            s = ReplaceCall((string)s, "left", a => a.Count == 2 ? Left_to_substr_once("substr(" + a[0] + ",1," + a[1] + ")") : "left(" + string.Join(",", a) + ")");

            return ReplaceCall((string)s, "right", a => a.Count == 2 ? Left_to_substr_once("substr(" + a[0] + ",-(" + a[1] + "))") : "right(" + string.Join(",", a) + ")");
        }

        /// <summary>
        /// Left_to_substr and right_to_substr
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string Left_to_substr_once(object match)
        {
            string var = (string)match;

            // A double-quoted "Y" inside a converted call becomes a single-quoted literal.
            var = Regex.Replace(var, @"""Y""", "'Y'");


            return var;
        }

        /// <summary>
        /// The T-SQL forms the program's SQL uses that SQLite lacks: getdate(), len(), datediff(),
        /// convert(), table hints (nolock), the dbo schema and the N prefix of text literals.
        /// </summary>
        static string SqlLite_TSql函数转换(string sql)
        {
            // T-SQL session settings (set nocount on, set xact_abort on) mean nothing
            // to SQLite; such a statement becomes one that does nothing and succeeds.
            sql = Regex.Replace(sql, @"^\s*set\s+(nocount|xact_abort)\s+(on|off)\s*;?\s*$", "select 0", RegexOptions.IgnoreCase);

            // getdate()-7 is a date seven days back, not a number.
            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)\s*([-+])\s*(\d+)\b", "datetime('now','localtime','$1$2 days')", RegexOptions.IgnoreCase);

            sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);

            sql = Regex.Replace(sql, @"\blen\s*\(", "length(", RegexOptions.IgnoreCase);

            sql = Regex.Replace(sql, @"\s*\bwith\s*\(\s*(nolock|readuncommitted|repeatableread)\s*\)|\s*\(\s*nolock\s*\)", "", RegexOptions.IgnoreCase);

            // SQLite has no schemas: dbo.Table and [dbo].[Table] are Table and [Table].
            sql = Regex.Replace(sql, @"(?<![\w\.])(?:dbo|\[dbo\])\.", "", RegexOptions.IgnoreCase);
            // Nor databases: parameters_data..BusyState is BusyState.
            sql = Regex.Replace(sql, @"(?<![\w\.])\w+\.\.(?=[\w\[])", "");

            sql = Regex.Replace(sql, @"(?<=[\s,(=<>+]|^)N'", "'");

            // T-SQL lets FROM be left out of DELETE: delete Table where ... is delete from Table where ...
            sql = Regex.Replace(sql, @"(?<=^|;|\s)delete\s+(?!from\b)(?=[\w\[`""])", "delete from ", RegexOptions.IgnoreCase);

            // T-SQL's second FROM names the rows to delete by its sources:
            // delete from T from T ... where ... is delete from T where rowid in (select T.rowid from T ... where ...)
            sql = Regex.Replace(sql, @"(?<=^|;|\s)delete\s+from\s+([\w\[\]`""]+)\s+from\s+([^;]*)", "delete from $1 where rowid in (select $1.rowid from $2)", RegexOptions.IgnoreCase);

            sql = ReplaceCall(sql, "datediff", a => a.Count == 3 ? SqlLite_datediff(a[0].Trim().ToLower(), a[1], a[2]) : "datediff(" + string.Join(",", a) + ")");

            sql = ReplaceCall(sql, "convert", a => a.Count >= 2 ? SqlLite_convert(a[0].Trim().ToLower(), a[1], a.Count > 2 ? a[2].Trim() : "") : "convert(" + string.Join(",", a) + ")");

            return sql;
        }

        static string SqlLite_datediff(string part, string a, string b)
        {
            switch (part)
            {
                case "d": case "dd": case "day":
                    return "cast(julianday(date(" + b + ")) - julianday(date(" + a + ")) as integer)";
                case "m": case "mm": case "month":
                    return "((cast(strftime('%Y'," + b + ") as integer) - cast(strftime('%Y'," + a + ") as integer)) * 12 + cast(strftime('%m'," + b + ") as integer) - cast(strftime('%m'," + a + ") as integer))";
                case "yy": case "yyyy": case "year":
                    return "(cast(strftime('%Y'," + b + ") as integer) - cast(strftime('%Y'," + a + ") as integer))";
                case "hh": case "hour":
                    return "cast(round((julianday(strftime('%Y-%m-%d %H:00:00'," + b + ")) - julianday(strftime('%Y-%m-%d %H:00:00'," + a + "))) * 24) as integer)";
                case "mi": case "n": case "minute":
                    return "cast(round((julianday(strftime('%Y-%m-%d %H:%M:00'," + b + ")) - julianday(strftime('%Y-%m-%d %H:%M:00'," + a + "))) * 1440) as integer)";
                case "ss": case "s": case "second":
                    return "cast(round((julianday(" + b + ") - julianday(" + a + ")) * 86400) as integer)";
                case "ms": case "millisecond":
                    return "cast(round((julianday(" + b + ") - julianday(" + a + ")) * 86400000) as integer)";
            }
            return "datediff(" + part + "," + a + "," + b + ")";
        }

        /// <summary>
        /// convert(type, value[, style]): dates are kept as text yyyy-MM-dd HH:mm:ss, so a date
        /// style is the part of that text it shows (23: the date, 108: the time, 120: both).
        /// </summary>
        static string SqlLite_convert(string type, string value, string style)
        {
            Match n = Regex.Match(type, @"^n?(var)?char\s*(\(\s*(\d+)\s*\))?$");
            if (n.Success)
            {
                int start = 1;
                int length = n.Groups[3].Success ? int.Parse(n.Groups[3].Value) : 0;
                if (style == "23" || style == "111" || style == "112") { start = 1; length = length == 0 ? 10 : Math.Min(length, 10); }
                else if (style == "108" || style == "8") { start = 12; length = length == 0 ? 8 : Math.Min(length, 8); }
                else if (style == "120" || style == "20") { length = length == 0 ? 19 : Math.Min(length, 19); }
                return length == 0 ? "cast(" + value + " as text)" : "substr(" + value + "," + start + "," + length + ")";
            }
            if (type.StartsWith("datetime") || type == "date" || type == "smalldatetime")
            {
                return "datetime(" + value + ")";
            }
            Match d = Regex.Match(type, @"^(decimal|numeric)\s*\(\s*\d+\s*,\s*(\d+)\s*\)$");
            if (d.Success)
            {
                return "round(cast(" + value + " as real)," + d.Groups[2].Value + ")";
            }
            if (type == "int" || type == "bigint" || type == "smallint")
            {
                return "cast(" + value + " as integer)";
            }
            if (type == "float" || type == "real" || type == "money" || type.StartsWith("decimal") || type.StartsWith("numeric"))
            {
                return "cast(" + value + " as real)";
            }
            return value;
        }

        /// <summary>
        /// Replaces every call name(...) outside text literals, arguments split at their top-level
        /// commas; calls nested in the arguments are replaced first.
        /// </summary>
        static string ReplaceCall(string sql, string name, Func<List<string>, string> make)
        {
            Regex head = new Regex(@"\b" + name + @"\s*\(", RegexOptions.IgnoreCase);
            int from = 0;
            while (true)
            {
                Match m = head.Match(sql, from);
                if (!m.Success)
                {
                    return sql;
                }
                if (sql.Substring(0, m.Index).Split('\'').Length % 2 == 0)
                {
                    from = m.Index + m.Length;
                    continue;
                }
                List<string> args = new List<string>();
                int depth = 0, start = m.Index + m.Length, i = start;
                bool quote = false;
                for (; i < sql.Length; i++)
                {
                    char c = sql[i];
                    if (c == '\'') quote = !quote;
                    else if (quote) continue;
                    else if (c == '(') depth++;
                    else if (c == ')') { if (depth == 0) break; depth--; }
                    else if (c == ',' && depth == 0) { args.Add(sql.Substring(start, i - start)); start = i + 1; }
                }
                if (i >= sql.Length)
                {
                    return sql;
                }
                args.Add(sql.Substring(start, i - start));
                for (int k = 0; k < args.Count; k++)
                {
                    args[k] = ReplaceCall(args[k], name, make);
                }
                string rep = make(args);
                sql = sql.Substring(0, m.Index) + rep + sql.Substring(i + 1);
                from = m.Index + rep.Length;
            }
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
