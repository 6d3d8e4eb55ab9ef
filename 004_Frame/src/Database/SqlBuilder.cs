/*
 * Builds INSERT and UPDATE SQL text by joining strings from values collected on one SqlBuilder
 * instance. AddField turns each value into a SQL literal through GetStrFromValue and stores the
 * name and the literal in parallel arrays. SetUpdateWhere converts its values the same way and
 * adds equality terms to one WHERE string. SetTableName stores a trimmed table name. GetSql_Insert
 * and GetSql_Update read this shared state after testAllInputStringOk checks it, and they return
 * an empty string when a check fails, so the table and the fields must be set before either is
 * called.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Frame.Database
{
    /// <summary>
    /// 使用查询插入、修改操作的Sql的构造类（包括Insert into带字段类型的Sql构造）
    /// 使用方法：
    /// 1、定义一个SqlBuilder变量，创建对象
    ///    SqlBuilder sqlBuilder = new SqlBuilder();
    /// 2、调用对象方法，向对象的成员增加设置
    ///    sqlBuilder.AddField("aaa","aaa");
    ///    sqlBuilder.SetTableName("");
    ///    sqlBuilder.SetUpdateWhere("aa","1");
    /// 3、调用sql构造方法，生成相应结果
    ///    sqlinsert = sqlBuilder.GetSql_Insert();
    ///    sqlupdate = sqlBuilder.GetSql_Update();
    /// </summary>
    public class SqlBuilder
    {
        /// <summary>
        /// Sql语句主体：表名
        /// </summary>
        string strTableName;
        /// <summary>
        /// Sql语句主体：Where约束条件式
        /// </summary>
        string WhereSql;
        /// <summary>
        /// Sql语句主体：设置的字段名列表
        /// </summary>
        string[] Field_Names;
        /// <summary>
        /// Sql语句主体：设置的字段的数据
        /// </summary>
        string[] Field_Values;
        /// <summary>
        /// 添加字段时使用：下一个可用的字段数据槽
        /// </summary>
        int iNextFieldIndex;

        //以上是构造Sql语句所要使用的基本数据。
           

        /// <summary>
        /// 构造函数：创建对象时初始化Sql语句主体数据
        /// </summary>
        public SqlBuilder()
        {
            strTableName = "";
            WhereSql = "";
            iNextFieldIndex = 0;
            // Both arrays have a fixed 100 slots. AddField refuses the 101st field, and
            // iNextFieldIndex counts the filled slots, so slots at or beyond it are ignored.
            Field_Names = new string[100];
            Field_Values = new string[100];
        }

        /// <summary>
        /// 成员方法：清除所有的字段设置（不包括Sql目标语句类型）
        /// </summary>
        public void ClearAllFields()
        {
            // Only the counter is reset. Old names and values stay in the arrays until later
            // AddField calls overwrite them. The table name and WHERE text are kept, so a later
            // SetUpdateWhere keeps adding " and " terms to the earlier condition.
            iNextFieldIndex = 0;
        }


        /// <summary>
        /// 成员方法：从数据构造SQL的值
        /// </summary>
        /// <param name="value1"></param>
        /// <returns>构造好的值的字符串</returns>
        private string GetStrFromValue(object value1)
        {
            string strType, strValue;

            DateTime oDateTime;
            Double iValuDouble;
            Int32 iValuInt;
            Int64 iValuLong;
            Decimal iValuDecimal;

            // A null value yields the empty string, which AddField and SetUpdateWhere take as a
            // rejection.
            if (value1 == null)
            {
                return "";
            }

            //取得数据类型
            strType = value1.GetType().Name;

            //针对不同数据类型处理
            if (strType == "DateTime")//如果为时间类型，则按照时间方式输出；并且检查是否为一个表示空的时间。
            {
                oDateTime = (DateTime)value1;

                // Dates earlier than this cutoff, DateTime.MinValue among them, are written as SQL
                // null and act as an empty-date marker.
                if (oDateTime < new DateTime(1753, 1, 1))
                {
                    strValue = "null";
                }
                else
                {
                    // The quoted colons stay literal instead of following the culture's time
                    // separator, and HH gives a 24-hour clock, so the output has the same layout
                    // on every machine.
                    strValue = "'" + oDateTime.ToString("yyyy-MM-dd HH':'mm':'ss") + "'";
                }
                return strValue;
            }
            else if (strType == "String")//如果为字符串，则用单引号括起，并转义其中的单引号。
            {
                // Each single quote is doubled inside the quotes, so it's becomes 'it''s'.
                strValue = "'" + ((string)value1).Replace("'", "''") + "'";
                return strValue;
            }
            else
            {
                // The match is on the exact runtime type name. Types such as Int16, Single,
                // Boolean or any enum fall to default and return "", so AddField rejects them.
                switch (strType)//数字类型分别处理，目前定义多个数字类型，用以防止db类型溢出
                {
                    case "Decimal":
                        iValuDecimal = Convert.ToDecimal(value1);
                        // Decimal.MinValue works as a null marker. Other decimals use invariant
                        // culture, so 1.5 is written with a dot in any locale.
                        if (iValuDecimal == Decimal.MinValue)
                            strValue = "null";
                        else
                            strValue = iValuDecimal.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "Double":
                        iValuDouble = Convert.ToDouble(value1);
                        // The "R" round-trip format with invariant culture keeps full precision
                        // and a dot separator. Doubles have no null marker.
                        strValue = iValuDouble.ToString("R", CultureInfo.InvariantCulture);
                        break;
                    case "Int32":
                        iValuInt = Convert.ToInt32(value1);
                        // Int32.MinValue becomes null, and any other value prints as is, so -5
                        // gives -5.
                        if (iValuInt == Int32.MinValue)
                            strValue = "null";
                        else
                            strValue = iValuInt.ToString();
                        break;
                    case "Int64":
                        iValuLong = Convert.ToInt64(value1);
                        if (iValuLong == Int64.MinValue)
                            strValue = "null";
                        else
                            strValue = iValuLong.ToString();
                        break;
                    default:
                        strValue = "";
                        break;
                }
            }

            return strValue;

        }

        /// <summary>
        /// 成员方法：设置要使用insert或者update的字段名和数据
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="addValue">要添加的值</param>
        /// <returns>设置操作执行状态true为成功，false为失败</returns>
        public bool AddField(string fieldName, object addValue)
        {
            string strValue;

            if (fieldName == null)
                return false;
            if (fieldName == "")
                return false;
            // The cap is checked before conversion, so a full builder rejects every further field.
            if (iNextFieldIndex >= 100) //超过最大字段设置个数则返回
                return false;

            strValue = GetStrFromValue(addValue);

            // This covers null and unsupported types. Nothing is stored and the count does not
            // change.
            if (strValue == "")
                return false;

            Field_Names[iNextFieldIndex] = fieldName;
            Field_Values[iNextFieldIndex] = strValue;
            iNextFieldIndex++;

            return true;

        }
        /// <summary>
        /// 成员方法：设置执行update时，取得的查询条件
        /// </summary>
        /// <param name="fieldName">字段名</param>
        /// <param name="addValue">要添加的值</param>
        /// <returns></returns>
        public bool SetUpdateWhere(string fieldName, object addValue)
        {
            string strValue;

            if (fieldName == null)
                return false;
            if (fieldName == "")
                return false;

            strValue = GetStrFromValue(addValue);

            if (strValue == "")
                return false;

            // The first call gives " WHERE Id=7", and a second gives " WHERE Id=7 and Name='x'".
            // The leading space lets GetSql_Update append the text right after the SET list.
            if (WhereSql == "" || WhereSql == null)
            {
                WhereSql = " WHERE " + fieldName + "=" + strValue;
            }
            else
            {
                WhereSql = WhereSql + " and " + fieldName + "=" + strValue;
            }

            return true;


        }
        /// <summary>
        /// 成员方法：设置要进行插入或更新的表名
        /// </summary>
        /// <param name="sTableName">要进行插入或更新的表名</param>
        /// <returns>表名赋值是否成功</returns>
        public bool SetTableName(string sTableName)
        {
            if (sTableName == null)
                return false;

            // Trimming before the empty check rejects names made only of whitespace, and the name
            // is stored trimmed.
            sTableName = sTableName.Trim();

            if (sTableName == "")
                return false;

            strTableName = sTableName;

            return true;
        }

        /// <summary>
        /// 取得Insert语句，按照先前设置进行构造
        /// </summary>
        /// <returns>Insert语句</returns>
        public string GetSql_Insert()
        {
            int i;
            string sql;

            if (!testAllInputStringOk())
                return "";

            // With fields Name='x' and Age=3 on table T, the result is "INSERT INTO T (Name,Age)
            // VALUES  ('x',3)". A comma goes only between items.
            sql = "INSERT INTO " + strTableName + " (";

            //逐个添加字段名和字段值
            for (i = 0; i < iNextFieldIndex; i++)
            {

                sql = sql + Field_Names[i];
                if (i < iNextFieldIndex - 1)
                    sql = sql + ",";

            }
            sql = sql + ") VALUES  (";
            //逐个添加字段名和字段值
            for (i = 0; i < iNextFieldIndex; i++)
            {
                sql = sql + Field_Values[i];
                if (i < iNextFieldIndex - 1)
                    sql = sql + ",";
            }
            sql = sql + ")";
            return sql;

        }

        /// <summary>
        /// 取得update语句，按照先前设置进行构造
        /// </summary>
        /// <returns>update语句</returns>
        public string GetSql_Update()
        {
            int i;
            string sql;

            if (!testAllInputStringOk())
                return "";

            // An UPDATE is produced only when at least one WHERE term was set.
            if (WhereSql == null || WhereSql == "")
            {
                return "";
            }

            // Any "--" in the WHERE text blocks the statement, even one inside a quoted string
            // value.
            if (WhereSql.IndexOf("--") >= 0)
                return "";

            sql = "UPDATE " + strTableName + " SET ";

            for (i = 0; i < iNextFieldIndex; i++)
            {
                // With the same fields and Id=7 as the condition, the result is "UPDATE T SET
                // Name='x',Age=3 WHERE Id=7".
                sql = sql + Field_Names[i] + "=" + Field_Values[i];
                if (i < iNextFieldIndex - 1)
                    sql = sql + ",";
            }

            sql = sql + WhereSql;

            return sql;


        }

        /// <summary>
        /// 成员方法，测试并验证所有设置的字符串是否有效
        /// </summary>
        /// <returns>测试结果</returns>
        private bool testAllInputStringOk()
        {
            int i;

            // The table name, every field name and every field value must pass testStringOk. The
            // WHERE text is checked separately in GetSql_Update.
            if (iNextFieldIndex <= 0)
                return false;

            if (strTableName == "")
                return false;

            if (!testStringOk(strTableName))
                return false;

            for (i = 0; i < iNextFieldIndex; i++)
            {
                if (!testStringOk(Field_Names[i]))
                    return false;
                if (!testStringOk(Field_Values[i]))
                    return false;
            }

            return true;

        }

        /// <summary>
        /// 成员方法，测试字符串是否包含非法字符
        /// </summary>
        /// <param name="testStr">要测试的字符串</param>
        /// <returns>测试结果</returns>
        private bool testStringOk(string testStr)
        {
            // A string wrapped in single quotes, such as a string literal from GetStrFromValue,
            // passes without scanning. Other text fails only if it holds the whole lowercase word
            // delete, because the match is case-sensitive and word-bounded. So "is delete" fails,
            // while "delete_flag" and "DELETE" pass.
            if (testStr.StartsWith("'") && testStr.EndsWith("'"))
                return true;
            if (Regex.IsMatch(testStr, @"\bdelete\b"))
                return false;
            return true;
        }




    }
}
