using System;
using System.Windows.Forms;

namespace service_Manage
{
    public class DataType
    {
        /// <summary>
        /// 小数格式定义
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static decimal decimal_from_obj(object obj1)
        {
            // A missing value counts as zero, so callers can sum or compare the result without
            // their own null checks.
            if (null == obj1)
            {
                return 0M;
            }

            // just for test type

            string c_type_name = obj1.GetType().ToString();

            // The check compares the full type name rather than the type itself; a database NULL
            // (DBNull.Value) also maps to zero.
            if (c_type_name == "System.DBNull")
            {
                return 0M;
            }
            else
            {
                try
                {
                    // Parsing goes through the text form, so a boxed int 5 and a string "5" both
                    // give 5M. Text that is not a number, such as "abc", is caught and gives 0M.
                    return decimal.Parse(obj1.ToString());
                }
                catch
                {
                    return 0M;
                }

            }
        }

        /// <summary>
        /// 整数格式定义
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static int int_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return 0;
            }

            // just for test type

            string c_type_name = obj1.GetType().ToString();

            if (c_type_name == "System.DBNull")
            {
                return 0;
            }
            else
            {
                try
                {
                    // Strings with a fraction, such as "3.5", fail int.Parse and give 0, not a
                    // truncated 3.
                    return int.Parse(obj1.ToString());
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 字符串格式定义
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static string string_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return "";
            }
            else
            {
                // Unlike the numeric converters, DBNull is not special-cased here, so it returns
                // whatever DBNull.ToString yields.
                try
                {
                    return obj1.ToString();
                }
                catch
                {
                    return "";
                }

            }
        }

        public static string decimal_format(object obj1, string strFormat)
        {
            if (null == obj1)
            {
                return "";
            }
            else
            {
                try
                {
                    // The value is parsed to decimal and then formatted. For example, 3.14159 with
                    // format "0.00" becomes "3.14". A parse failure gives "", not "0".
                    decimal cVal = decimal.Parse(obj1.ToString());

                    return cVal.ToString(strFormat);
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 将字符串转为Double类型
        /// </summary>
        /// <param name="strSource">字符串</param>
        /// <returns></returns>
        public static double strToDouble(string strSource)
        {
            double dReturn = 0.0;

            // Empty text returns early. A null string reaches double.Parse, which throws
            // ArgumentNullException; that is caught, and the default 0.0 is kept.
            if (strSource == "")
            {
                return 0.0;
            }

            // Any parse failure, including overflow or bad text, leaves dReturn at its initial
            // 0.0.
            try
            {
                dReturn = double.Parse(strSource);
            }
            catch
            {

            }
            return dReturn;
        }

        /// <summary>
        ///  将字符串转为int类型
        /// </summary>
        /// <param name="strSource">字符串</param>
        /// <returns></returns>
        public static int strToInt(string strSource)
        {
            int nReturn = 0;

            if (strSource == "")
            {
                return 0;
            }

            try
            {
                nReturn = int.Parse(strSource);
            }
            catch
            {

            }

            return nReturn;
        }

        /// <summary>
        /// 将字符串转为Long类型
        /// </summary>
        /// <param name="strSource">字符串</param>
        /// <returns></returns>
        public static long strToLong(string strSource)
        {
            long lReturn = 0;

            if (strSource == "")
            {
                return 0;
            }

            try
            {
                // Values beyond the int range, such as "3000000000", parse here but would give 0
                // through strToInt.
                lReturn = long.Parse(strSource);
            }
            catch { }

            return lReturn;
        }

        /// <summary>
        ///  将字符串转为decimal类型
        /// </summary>
        /// <param name="strSource">字符串</param>
        /// <returns></returns>
        public static decimal strToDecimal(string strSource)
        {
            decimal dReturn = 0.0M;

            if (strSource == "")
            {
                return 0.0M;
            }

            try
            {
                dReturn = decimal.Parse(strSource);
            }
            catch
            {

            }
            return dReturn;
        }

        /// <summary>
        /// 格式化Decimal类型数据
        /// </summary>
        /// <param name="sDecimal"></param>
        /// <returns></returns>
        public static string decimalFormat(string sDecimal, string sFormat)
        {
            // Unlike decimal_format, this overload takes the raw text and checks for empty before
            // parsing.
            if ("" == sDecimal)
            {
                return "";
            }

            decimal irValue = 0.0M;

            try
            {
                irValue = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }

            // Only the parse is guarded. The formatting call sits outside the try, so the format
            // string is applied to any successfully parsed value.
            return irValue.ToString(sFormat);
        }

        /// <summary>
        /// 转化任意对象为Double
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="dateFormat"></param>
        /// <returns></returns>
        public static double ToDouble(object obj1, string dateFormat)
        {
            if (null == obj1)
            {
                return 0.0;
            }

            // just for test type  
            string c_type_name = obj1.GetType().Name;

            // Dispatch uses the runtime type's short Name, so only exact matches on these names
            // are handled. Any other type returns 0.0 from the final branch.
            if (c_type_name == "TextBox")
            {
                // Surrounding whitespace is trimmed before parsing, so " 12.5 " gives 12.5.
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else if (c_type_name == "DateTimePicker")
            {
                // The picker's Value is rendered with dateFormat and then parsed as a number. A
                // nonzero result comes only when the format yields plain digits. Text with
                // separators such as "-" fails to parse and gives 0.0.
                return strToDouble(((DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            else if (c_type_name == "ComboBox" || c_type_name == "UNREADABLE_TYPE_NAME")
            {
                double icb1;
                try
                {
                    // A null SelectedValue throws on ToString; the catch turns that into 0.0. With
                    // no item selected, the result is zero.
                    icb1 = strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    icb1 = 0.0;
                }
                return icb1;
            }
            else
            {
                return 0.0;
            }
        }

        /// <summary>
        /// 转化任意对象为Double
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static double ToDouble(object obj1)
        {
            if (null == obj1)
            {
                return 0.0;
            }

            // This overload applies the "yyyy-MM-dd" date format, which matters only for the
            // DateTimePicker branch.
            return ToDouble(obj1, "yyyy-MM-dd");
        }

        /// <summary>
        /// 转化任意对象为int
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static int ToInt(object obj1, string dateFormat)
        {
            if (null == obj1)
            {
                return 0;
            }

            // just for test type  
            string c_type_name = obj1.GetType().Name;

            if (c_type_name == "TextBox")
            {
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else if (c_type_name == "DateTimePicker")
            {
                return strToInt(((DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            else if (c_type_name == "ComboBox" || c_type_name == "UNREADABLE_TYPE_NAME")
            {
                int icb1;
                try
                {
                    // The catch covers a missing selection (null SelectedValue) and the cast. A
                    // non-numeric selected value already returns 0 from strToInt without throwing.
                    icb1 = strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    icb1 = 0;
                }
                return icb1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 转化任意对象为int
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static int ToInt(object obj1)
        {
            if (null == obj1)
            {
                return 0;
            }

            return ToInt(obj1, "yyyy-MM-dd");
        }

        /// <summary>
        /// 转化任意对象为Str
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static string ToStr(object obj1)
        {
            // This does a plain null check with no try around ToString, unlike string_from_obj.
            if (null == obj1)
            {
                return "";
            }
            return obj1.ToString();
        }

        /// <summary>
        /// 转化字符串到通用日期
        /// </summary>
        /// <param name="strSouce"></param>
        /// <returns></returns>
        public static DateTime strToDatetime(string strSouce)
        {
            try
            {
                // DateTime.Parse uses the current culture's conventions. Null or unparseable text
                // throws, and the catch maps that to DateTime.MinValue, which callers can test as
                // a "no date" sentinel.
                return DateTime.Parse(strSouce);
            }
            catch
            {
                return DateTime.MinValue;


            }
        }

    }

    /// <summary>
    /// An integer value paired with display text. The backing fields are public, so field and
    /// property access read and write the same storage.
    /// </summary>
    public class o_Enum
    {
        public int _SelectedValue;
        public string _DisplayMember;

        public int SelectedValue
        {
            set
            {
                _SelectedValue = value;
            }
            get
            {
                return _SelectedValue;
            }
        }
        public string DisplayMember
        {
            set
            {
                _DisplayMember = value;
            }
            get
            {
                return _DisplayMember;
            }
        }

        public o_Enum()
        {
            // The display text starts as "" rather than null. A value-only object therefore shows
            // as empty text.
            _DisplayMember = "";
        }
        public o_Enum(int value, string display)
        {
            // The empty default is overwritten by display right away, so a null display argument
            // still leaves the field null.
            _DisplayMember = "";
            _SelectedValue = value;
            _DisplayMember = display;
        }
    }

    /// <summary>
    /// Wraps an array of o_Enum with a validity flag.
    /// </summary>
    public class os_Enum
    {
        public o_Enum[] objs;
        public bool isValid;

        public os_Enum()
        {
            // A new instance starts out invalid, and objs starts out null. Callers must assign the
            // array and set isValid themselves.
            isValid = false;
        }
    }

}
