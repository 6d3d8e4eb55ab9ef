/*
 * Static helpers for a WinForms program: summing numeric columns of a DataTable or DataGridView,
 * selecting grid rows, writing amounts as Chinese capital money, rounding in three modes, small
 * string and reflection utilities, and rewriting SQL into Access or SQLite syntax. The sum helpers
 * report any failure as decimal.MinValue, and GetSumStrFrom_Dgv turns that into an empty string.
 * AutoConvertSql is the entry point for SQL. It counts each call in SqlExecuteCount and reads
 * global_Set to pick a branch. The Access branch turns CASE into nested iif through
 * AccessSql_多个Case, AccessSql_Case and CaseToIifConverter. The other branch strips str() and, for
 * SQLite, runs SqlLite_函数转换by_sql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace service_Manage
{
    /// <summary>
    /// Every member is static. The only static state is SqlExecuteCount; the nested converter keeps
    /// its own per-call state.
    /// </summary>
    public class CommFun
    {
        #region &静态变量

        //执行单机数据库计数器
        public static int SqlExecuteCount = 0;

        #endregion



        #region &电脑查看

        //获取列值【参数：DataTable、要计算SUM的列名】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            // Adds every non-DBNull cell of the column by parsing its ToString() text with
            // Convert.ToDecimal.
            decimal mysum = 0;

            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        mysum = mysum + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing column or non-numeric text, returns
                // decimal.MinValue as a sentinel instead of a partial sum.
                return decimal.MinValue;
            }

            return mysum;
        }

        //获取列值【参数：DataTable、要计算SUM的列名、根据哪一列条件这一列、条件列的竖直内容】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal mysum = 0;

            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The filter compares the condition cell's text exactly, so "5" does not match
                    // "5.0"; a DBNull condition cell gives "" and matches only an empty FindValue.
                    if (dt.Rows[i][ColumnName] != DBNull.Value && dt.Rows[i][FindColumn].ToString() == FindValue)
                    {
                        mysum = mysum + Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }

            return mysum;
        }

        //获取列值【参数：DataGridView、要计算SUM的列名】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName)
        {
            decimal mysum = 0;


            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // Each row's cell is converted by DataType.decimal_from_obj; an exception from
                    // it or from a missing column ends in the MinValue sentinel.
                    mysum = mysum + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                }
            }
            catch
            {
                return decimal.MinValue;
            }

            return mysum;
        }

        //获取列值【参数：DataGridView、要计算SUM的列名、根据哪一列条件这一列、条件列的竖直内容】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal mysum = 0;

            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    // A null condition cell makes ToString() throw, which ends the whole sum with
                    // decimal.MinValue rather than skipping the row.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue)
                    {
                        mysum = mysum + DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }
                }
            }
            catch
            {
                return decimal.MinValue;
            }

            return mysum;
        }

        //根据DataGridView要计算的列合计转换为字符串，如果计算的非数字，返回空字符「参数：DataGridView、标题、要计算SUM的列名、格式化格式」
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal a1 = GetSumFrom_Dgv(dgv_Main, ColumnName);
            string result = "";

            // The sentinel from GetSumFrom_Dgv is the only case that yields "".
            if (a1 == decimal.MinValue)
            {
                return "";
            }

            result = Caption + a1.ToString(Format);

            // An "&" in the caption marks where the sum goes; for example, caption "合计:&元" with
            // format "0.00" and sum 12.5 gives "合计:12.50元". Without "&" the sum is appended after
            // the caption.
            if (Caption.Contains("&"))
            {
                result = Caption.Replace("&", a1.ToString(Format));
            }

            return result;
        }

        //设置DataGridView行头序号
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void setDgvSequence(DataGridView dgv)
        {
            // Row headers are numbered from 1, so row index r-1 shows r.
            for (int r = 1; r <= dgv.Rows.Count; r++)
            {
                dgv.Rows[r - 1].HeaderCell.Value = r.ToString();//行头赋值
            }
        }

        //转换数字为大写金额
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)	//传入 要转的数字，是否保留全部零位   0 - 999999999999999.99
        {
            string result = "";
            int l;
            string[] Units = {"分","角","元","拾","佰","仟","万","拾","佰","仟","亿","拾","佰","仟","万","拾","佰","仟"};
            string[] Number = {"零","壹","贰","叁","肆","伍","陆","柒","捌","玖"};
            // The ".00####" format always has a point, at least two and at most six decimals: 12.5
            // becomes "12.50", while 1.234 stays "1.234".
            string Price = DataInput.ToString(".00####");
            if(Price.IndexOf(".")==-1) l = 2;
            else l = Price.IndexOf(".") + 3 - Price.Length;
            if(l < 0) return "金额的小数位数不能超过两位";
            // With the point removed every character is a digit (after the sign), and its distance
            // from the end selects its unit.
            string Digits = Price.Replace(".","");
            if(DataInput < 0)
            {
                result = "负";
                // The leading "-" is dropped so that only digits reach the loop.
                Digits = Digits.Remove(0,1);
            }
            // Digit k from the right takes Units[k-1+l]. For "1250", l is 0, giving 壹拾贰元伍角零分. The
            // 18 units bound the digit count.
            for(int k = Digits.Length; k > 0; k--)
            {
                result = result + Number[(int)Convert.ToInt16(Digits[Digits.Length-k].ToString())];
                result = result + Units[k-1+l];
            }
            if(DisplayZero) return result;
            // The replacements run in order, collapsing repeated zeros and zero-valued units;
            // reordering them changes the output.
            result=result.Replace("零零","零");
            result=result.Replace("零拾","零");
            result=result.Replace("零佰","零");
            result=result.Replace("零仟","零");
            result=result.Replace("零万","万");
            result=result.Replace("零亿","亿");
            result=result.Replace("零元","元");
            result=result.Replace("零角","零");
            result=result.Replace("零分","分");
            result=result.Replace("叁佰零拾","叁佰零");
            result=result.Replace("元角","元零角");
            result=result.Replace("亿万","亿");
            // A leading 元 appears when the integer part is zero, and it is removed.
            if(result.StartsWith("元")) result = result.Remove(0,1);
            return result;
        }

        //转换超多位精度四舍五入
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal To_四舍五入(decimal value, int i)
        {
            return To_四舍五入(value, i, "四舍五入");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            // i picks the scale factor; only 0, -1, 1 and 2 are handled, and any other value
            // rounds to a whole number like 0.
            decimal decVal = 1;
            //2.68----》换成整数--》进位--》/100 
            switch (i)
            {
                case 0:
                    decVal = 1;
                    break;
                case -1:
                    decVal = 0.1m;
                    break;
                case 1:
                    decVal = 10;
                    break;
                case 2:
                    decVal = 100;
                    break;
                default:
                    decVal = 1;
                    break;
            }

            // The value is scaled, rounded to an integer and scaled back. For i=2, 2.685 becomes
            // 268.5, then 269, then 2.69. For i=-1, 1234 becomes 123.4, then 123, then 1230.
            decimal result = To_四舍五入(value * decVal, mode);

            return result / decVal;
        }

        //转换超多位精度四舍五入
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal To_四舍五入(decimal value, string mode)
        {
            // Whole values are returned unchanged, so no mode moves them.
            decimal i = decimal.Parse(value.ToString("0"));

            if (((decimal)i) == value)
            {
                return value;
            }

            if (value >= 0)
            {
                // 取后 moves away from zero: 2.1 gives 3. In the negative branch, Ceiling(-2.1)-1
                // gives -3.
                if (mode == "取后")
                {
                    return Math.Ceiling(value);
                }

                // 取整 moves toward zero: 2.1 gives 2. In the negative branch, Floor(-2.1)+1 gives
                // -2.
                if (mode == "取整")
                {
                    return Math.Floor(value);
                }
            }
            else
            {
                if (mode == "取后")
                {
                    return Math.Ceiling(value) - 1;
                }

                if (mode == "取整")
                {
                    return Math.Floor(value) + 1;
                }
            }

            // Any other mode string, including 四舍五入, rounds halves away from zero, so 2.5 gives 3
            // and -2.5 gives -3.
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        #endregion



        #region &DataGridView操作

        //DataGridView-选中指定ID的记录，并定位到第一个可见列
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID) //DataGridView控件，记录ID的列名，ID值
        {
            // An empty grid returns at once, before the loop and without a message.
            if (dgv.Rows.Count == 0)
            {
                return;
            }

            try
            {
                int myFoundMark = -1;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // IDs are compared as text. A null cell makes ToString() throw, and the catch
                    // shows the error box.
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)  //查找要编辑的记录的位置
                    {
                        myFoundMark = i;
                        break;
                    }
                }

                if (myFoundMark == -1)
                {
                    return;
                }

                // The selection check below guards the case where the grid does not keep the row
                // selected. In that case the current cell is not moved.
                dgv.Rows[myFoundMark].Selected = true;    //当前行被选中

                if (!dgv.Rows[myFoundMark].Selected)
                {
                    return;
                }

                // CurrentCell is set on the first visible column, because a hidden cell cannot be
                // current.
                for (int j = 0; j < dgv.Columns.Count; j++) //找有效第一列
                {
                    if (dgv.Columns[j].Visible == true)
                    {
                        dgv.CurrentCell = dgv.Rows[myFoundMark].Cells[j];
                        break;
                    }
                }
            }
            catch
            {
                // The message names the column, not the ID that was searched for.
                MessageBox.Show("" + "没找到记录ID" + PrimaryName + "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        //DataGridView-选中主键值最大的记录（新增的记录），并定位到第一个可见列【必须有主键或唯一索引】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SelectAddRow(DataGridView dgv, string PrimaryName) //DataGridView控件，记录ID的列名
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }

            try
            {
                // Starting from 0 means only positive IDs are chosen. If no ID is above 0, row 0
                // is selected.
                int myValue_new = 0;
                int myFoundMark = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // The strict ">" keeps the first row when IDs tie. Convert.ToInt32 on a null
                    // cell gives 0.
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > myValue_new)
                    {
                        myValue_new = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        myFoundMark = i;
                    }
                }

                dgv.Rows[myFoundMark].Selected = true;    //当前行被选中

                for (int j = 0; j < dgv.Columns.Count; j++) //找有效第一列
                {
                    if (dgv.Columns[j].Visible == true)
                    {
                        dgv.CurrentCell = dgv.Rows[myFoundMark].Cells[j];
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("" + "没找到记录ID" + PrimaryName + "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        #endregion



        #region &数字转换函数

        //转换数字为大写金额
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToChineseMoney(decimal DataInput)	//传入 要转的数字  0 - 999999999999999.99
        {
            // Drops redundant zeros by passing false.
            return ToChineseMoney(DataInput, false);
        }

        #endregion



        #region &变量交换

        //交换两值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref string val1, ref string val2)
        {
            // All four overloads swap through a temporary, so the caller's variables exchange
            // values.
            string temp;

            temp = val2;

            val2 = val1;

            val1 = temp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref int val1, ref int val2)
        {
            int temp;

            temp = val2;

            val2 = val1;

            val1 = temp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref long val1, ref long val2)
        {
            long temp;

            temp = val2;

            val2 = val1;

            val1 = temp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapValue(ref double val1, ref double val2)
        {
            double temp;

            temp = val2;

            val2 = val1;

            val1 = temp;
        }

        #endregion



        #region &字符串

        //取数据库的右部分字符串
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RightStr(string strSource, int iRight)
        {
            string result;

            // A count at or above the length returns the whole string, e.g. ("ABC", 5) gives
            // "ABC".
            if (iRight >= strSource.Length)
            {
                result = strSource;
            }
            else
            {
                // ("ABCDE", 2) starts at index 3 and gives "DE"; a negative count puts the start
                // past the end and Substring throws.
                result = strSource.Substring(strSource.Length - iRight);
            }

            return result;
        }

        //去掉字符串中不是字母和数字的字符
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormatedStr(string str1)
        {
            string text1 = str1;

            // Walking backwards keeps the unvisited indices valid after each Remove; "a-b 1"
            // becomes "ab1". char.IsLetterOrDigit also keeps CJK characters.
            for (int i = text1.Length - 1; i >= 0; i--)
            {
                if (!char.IsLetterOrDigit(text1[i]))
                {
                    text1 = text1.Remove(i, 1);
                }
            }

            return text1;
        }

        //得到页顶的新名字
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMenuFormatedStr(string str1)
        {
            // Only a suffix marker triggers the cut, but IndexOf cuts at the first occurrence:
            // "单据[系统须知]" gives "单据".
            if (str1.EndsWith("[系统须知]"))
            {
                return str1.Substring(0, str1.IndexOf("[系统须知]"));
            }
            if (str1.EndsWith("[批量录入]"))
            {
                return str1.Substring(0, str1.IndexOf("[批量录入]"));
            }
            return str1;
        }

        #endregion





        #region &最终代码

        //给某类控件赋值【参数：要修改的类 类实例、控件名称，控件值】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetItValue(object ClassInstance, string ControlName, object Value)
        {
            Type myType = ClassInstance.GetType();
            // Only fields are looked up, not properties, public or non-public instance ones on the
            // object's runtime type. An unknown name leaves info null, and false is returned.
            FieldInfo info = myType.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                try
                {
                    // SetValue throws when the value does not fit the field type; that failure is
                    // swallowed and reported as false.
                    info.SetValue(ClassInstance, Value);
                    return true;
                }
                catch
                {
                }
            }

            return false;
        }

        //取某类控件的值【参数：要修改的类 类实例、控件名称】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object GetItValue(object ClassInstance, string ControlName)
        {
            Type myType = ClassInstance.GetType();
            FieldInfo info = myType.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                try
                {
                    // null means both "no such field" and "the field holds null".
                    return info.GetValue(ClassInstance);
                }
                catch
                {
                }
            }

            return null;
        }

        //取某类控件的值并转换为字符串【参数：要修改的类 类实例、控件名称】
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetItString(object ClassInstance, string ControlName)
        {
            Type myType = ClassInstance.GetType();
            FieldInfo info = myType.GetField(ControlName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            if (info != null)
            {
                try
                {
                    // A null field value makes ToString() throw, so this also returns null.
                    return info.GetValue(ClassInstance).ToString();
                }
                catch
                {
                }
            }

            return null;
        }

        //获取字符串中的数字，转换为中文数字
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getNum(string val)
        {
            val = val.ToString();
            string ks = "";
            for (int i = 0; i < val.Length; i++)
            {
                // ms[j] is the numeral for kp[j]; every character that is not an ASCII digit is
                // dropped, so "A12-0" gives "一二零".
                string[] ms = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "零" };
                string[] kp = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };

                for (int j = 0; j < kp.Length; j++)
                {
                    if (val.Substring(i, 1).Equals(kp[j]))
                    {
                        ks = ks + ms[j];
                        break;
                    }
                }
            }

            return ks;


        }

        //全角半角字符转换
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string str_转换全角为半角(string source)
        {
            if ("" == source)
            {
                return "";
            }

            // Capacity and maximum capacity both equal the input length, and each input char
            // appends exactly one char, so the limit is never passed.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(source.Length, source.Length);

            for (int k = 0; k < source.Length; k++)
            {
                char cor = source[k];

                // Chars 65281 to 65373 shift down by 65248; for example, 65313 becomes 65.
                if (cor >= 65281 && cor <= 65373)
                {
                    sb.Append((char)(cor - 65248));
                }
                else if (cor == 12288)
                {
                    // Char 12288 becomes an ordinary space; all other chars are copied unchanged.
                    sb.Append(" ");
                }
                else
                {
                    sb.Append(cor);
                }
            }

            return sb.ToString();
        }

        //自动转换SQL命令
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AutoConvertSql(string sql)
        {
            string a;

            SqlExecuteCount = SqlExecuteCount + 1;

            // The Access rewrite runs only when both global settings agree. Any other setting
            // takes the else branch.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                sql = sql.Replace("!=", "<>");
                // Only lowercase "now()" is matched here, and CASE conversion runs before
                // "substring" becomes "mid".
                a = System.Text.RegularExpressions.Regex.Replace(sql, "now\\(\\)", "Now()");
                sql = AccessSql_多个Case(a);
                sql = System.Text.RegularExpressions.Regex.Replace(sql, "substring", "mid", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else
            {
                // These type-name replacements are case-sensitive.
                sql = System.Text.RegularExpressions.Regex.Replace(sql, "string32", "text");
                sql = System.Text.RegularExpressions.Regex.Replace(sql, "int32", "integer");
                // str(x) is stripped for every non-Access target, not only SQLite.
                sql = SqlLite_去掉str函数(sql);

                if (global_Set.str_单机数据库类型 == "SQLite")
                {
                    // This step converts every " limit " marker to " LIMIT n ". The case-sensitive
                    // removal below therefore keeps them for SQLite and deletes the bare marker
                    // for other targets.
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }

            sql = sql.Replace(" limit ", " ");

            return sql;
        }



        //access数据库to_date转换
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AccessSql(string sql)
        {
            string sql_new;

            // Unlike AutoConvertSql, this checks only the database type and not
            // global_Set.isAccessDatabase.
            if (global_Set.str_单机数据库类型 != "Access")
            {
                return sql;
            }

            // TO_DATE(x,y) becomes CDate(x,y). The greedy pattern reaches the last ")" that
            // follows a comma on the same line.
            string myOldString = "TO_DATE\\((.+,.+)\\)";
            string myNewString = "CDate($1)";
            sql_new = System.Text.RegularExpressions.Regex.Replace(sql, myOldString, myNewString);

            string myOldString3 = "now\\(\\)";
            string myNewString3 = "Now()";
            sql_new = System.Text.RegularExpressions.Regex.Replace(sql_new, myOldString3, myNewString3);

            string myOldString2 = "substring";
            string myNewString2 = "mid";
            sql_new = System.Text.RegularExpressions.Regex.Replace(sql_new, myOldString2, myNewString2, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            return AccessSql_多个Case(sql_new);
        }

        //从最后一个case开始，逐个把case语句转换为iif
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string AccessSql_多个Case(string s)
        {
            // Only "case" followed by a space counts, in any letter case. Rewriting the last one
            // first removes its "CASE " text, so each recursion finds the previous one, and
            // recursion stops when none remain.
            int myNum = s.ToUpper().LastIndexOf("CASE ");

            if (myNum < 0)
            {
                return s;
            }

            string myString1 = s.Substring(0, myNum);
            string myString2 = s.Substring(myNum);

            // Only the tail from the found CASE is converted; the head is left unchanged until
            // later passes.
            return AccessSql_多个Case(myString1 + AccessSql_Case(myString2));
        }

        //把一个case语句转换为iif
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string AccessSql_Case(string s)
        {
            // A fresh converter per CASE resets the operand, the WHEN count and the ELSE flag.
            CaseToIifConverter myConverter = new CaseToIifConverter();
            myConverter.varr = string.Empty;
            myConverter.count = 0;
            myConverter.flag = false;

            // Matches, in text order: "case" with an optional operand (any token that is not
            // "when"), "when A then B" up to the next when/else/end, "else B" up to end, and
            // "end".
            Regex myRegex = new Regex("(?i)(?<fname>case)\\s+(?:(?<innerfun>(?!when\\b)\\S+)\\s+)?|(?<fname>when)\\s+(?<parm1>.+?)\\s+then\\s+(?<parm2>.+?)(?=\\s+(?:when|else|end)\\b)|(?<fname>else)\\s+(?<parm2>.+?)(?=\\s+end\\b)|\\b(?<fname>end)\\b");

            // "CASE x WHEN 1 THEN 'a' WHEN 2 THEN 'b' ELSE 'c' END" becomes "iif(x=1,'a'
            // ,iif(x=2,'b' ,'c' ))". Unmatched spaces stay.
            return myRegex.Replace(s, new MatchEvaluator(myConverter.Evaluate));
        }

        /// <summary>
        /// Evaluate is called once per regex match, in text order, and the fields carry state
        /// between those calls.
        /// </summary>
        private sealed class CaseToIifConverter
        {
            /// <summary>
            /// Holds the simple-CASE operand, or "" for a searched CASE, so that each condition is
            /// written as "operand=value" or as the bare condition.
            /// </summary>
            public string varr = string.Empty;
            /// <summary>
            /// Number of WHEN branches seen, and so the number of ")" needed at END.
            /// </summary>
            public int count;
            /// <summary>
            /// Set by ELSE; without it END supplies ",null" as the final false branch.
            /// </summary>
            public bool flag = false;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public CaseToIifConverter()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public string Evaluate(Match m)
            {
                string arg = m.Groups["fname"].Value.ToLower();

                if (arg == "case")
                {
                    // The "iif(" opened here is closed by one of the count parentheses at END.
                    this.varr = m.Groups["innerfun"].Value;
                    return "iif(" + ((this.varr == "") ? "" : this.varr + "=");
                }

                if (arg == "when")
                {
                    // The first WHEN fills the iif that CASE already opened.
                    if (this.count == 0)
                    {
                        this.count++;
                        return m.Groups["parm1"].Value + "," + m.Groups["parm2"].Value;
                    }

                    // Each later WHEN nests a new iif in the previous false branch.
                    this.count++;

                    string[] array = new string[5];
                    array[0] = ",iif(";
                    array[1] = (this.varr == "") ? "" : this.varr + "=";
                    array[2] = m.Groups["parm1"].Value;
                    array[3] = ",";
                    array[4] = m.Groups["parm2"].Value;

                    return string.Concat(array);
                }

                if (arg == "else")
                {
                    this.flag = true;
                    return "," + m.Groups["parm2"].Value;
                }

                // Any match that is not case, when or else is "end". It closes one parenthesis per
                // WHEN, e.g. two WHENs give "))".
                if (this.flag)
                {
                    return new string(')', this.count);
                }

                return ",null" + new string(')', this.count);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string CorrectString(Match match)
        {
            string value = match.Value;
            // From "format(price, '0.00')" this captures "price"; the next two replacements leave
            // "round(price)".
            string myString1 = Regex.Match(value, "(?<=format\\().+(?=,\\s*')", RegexOptions.IgnoreCase).Value;
            value = Regex.Replace(value, "format\\(.+,\\s*'", "round(" + myString1 + ")", RegexOptions.IgnoreCase);
            value = Regex.Replace(value, "[0.]+'\\)$", "", RegexOptions.IgnoreCase);
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_年月日函数转换(string s)
        {
            // year(d) becomes cast(strftime('%Y',d) as integer). The argument cannot contain ")",
            // so nested calls are not matched.
            s = Regex.Replace(s, "(year\\()([^)]+)(\\))", "cast(strftime('%Y',$2) as integer)", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "(month\\()([^)]+)(\\))", "cast(strftime('%m',$2) as integer)", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "(day\\()([^)]+)(\\))", "cast(strftime('%d',$2) as integer)", RegexOptions.IgnoreCase);

            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Left_to_substr(string s)
        {
            // Only left(...) calls whose first argument has no parentheses and whose length is a
            // literal number are rewritten.
            return Regex.Replace(s, "left\\([^()]+,\\s*\\d+\\)", new MatchEvaluator(Left_to_substr_once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Left_to_substr_once(Match match)
        {
            string value = match.Value;

            value = Regex.Replace(value, "left", "substr", RegexOptions.IgnoreCase);

            // Every comma in the match gets ",1," inserted, so "left(name, 3)" becomes
            // "substr(name,1, 3)".
            value = Regex.Replace(value, ",", ",1,");
            return value;
        }

        //处理SQLLITE的str()函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_去掉str函数(string s)
        {
            // Only str(...) with no parentheses or commas inside is matched, so multi-argument str
            // calls stay unchanged.
            return Regex.Replace(s, "\\bstr\\([^(),]+\\)", new MatchEvaluator(SqlLite_去掉str函数_Once), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>
        /// 去掉单值的str，如果有逗号则不处理
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_去掉str函数_Once(Match match)
        {
            string value = match.Value;

            Match match2 = new Regex("(?i)str\\(([^()]+)\\)").Match(value);
            if (!match2.Success)
            {
                return "";
            }

            // Returns the inner argument, so "str(qty)" becomes "qty".
            return match2.Result("$1");
        }

        #endregion





        #region &函数转换

        //复合转换
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_函数转换by_sql(string sql)
        {
            // getdate() becomes local time and is wrapped in parentheses so that it stays one
            // expression.
            sql = Regex.Replace(sql, "getdate\\(\\)", "(datetime('now','localtime'))", RegexOptions.IgnoreCase);

            // TOP is handled before the other functions, and it also rewrites format(...,'0.00')
            // into round(...).
            sql = SqlLite_top_to_limit(sql);

            sql = SqlLite_年月日函数转换(sql);

            sql = Left_to_substr(sql);

            // This runs after left(...) is converted, and it covers any remaining substring calls
            // in any letter case.
            sql = Regex.Replace(sql, "substring", "substr", RegexOptions.IgnoreCase);

            return sql;
        }

        //top转换为limit，并去掉sqlserver的format函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SqlLite_top_to_limit(string str_Old)
        {
            str_Old = Replace_Top_to_limit_by_Location(str_Old);

            // Only format calls whose pattern is zeros, a point, then zeros are turned into
            // round(...).
            return Regex.Replace(str_Old, "format\\((.+),\\s*'0{1,8}\\.0{1,8}'\\)", new MatchEvaluator(CorrectString), RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        //把top语句替换到limit标记的位置
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Replace_Top_to_limit_by_Location(string str_Old)
        {
            // The " limit " marker is case-sensitive; a query without it keeps its TOP clause.
            if (!str_Old.Contains(" limit "))
            {
                return str_Old;
            }

            int myNum = str_Old.IndexOf(" limit ");
            // The first "top N" before the first marker supplies N.
            string myString1 = Regex.Match(str_Old.Substring(0, myNum), "(?<=top\\s+)\\d+", RegexOptions.IgnoreCase).Value;

            // Every "top N" with that number in the prefix is removed, and the rest of the string
            // is appended unchanged.
            str_Old = Regex.Replace(str_Old.Substring(0, myNum), "top\\s+" + myString1, "", RegexOptions.IgnoreCase) + str_Old.Substring(myNum, str_Old.Length - myNum);

            myNum = str_Old.IndexOf(" limit ");
            string myString2 = str_Old.Substring(0, myNum + 7);
            string myString3 = str_Old.Substring(myNum + 7, str_Old.Length - myNum - 7);

            // "select top 5 id from t limit " becomes "select  id from t LIMIT 5 ".
            str_Old = myString2.Replace(" limit ", " LIMIT " + myString1 + " ") + myString3;

            // The uppercase LIMIT no longer matches the marker, so each pass consumes one marker
            // and pairs the k-th TOP with the k-th marker.
            return Replace_Top_to_limit_by_Location(str_Old);
        }

        #endregion
    }
}
