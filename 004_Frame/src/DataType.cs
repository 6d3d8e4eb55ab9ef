using System;

namespace Frame
{
    /// <summary>
    /// Converters for database values and text. Each one returns a fallback (zero, empty text or
    /// DateTime.MinValue) and does not throw.
    /// </summary>
    public class DataType
    {
        /// <summary>
        /// 小数格式定义
        /// </summary>
        public static decimal decimal_from_obj(object obj1)
        {
            if (null == obj1 || obj1 is DBNull)
            {
                return 0M;
            }
            try
            {
                return decimal.Parse(obj1.ToString());
            }
            catch
            {
                return 0M;
            }
        }

        /// <summary>
        /// 整数格式定义
        /// </summary>
        public static int int_from_obj(object obj1)
        {
            if (null == obj1 || obj1 is DBNull)
            {
                return 0;
            }
            try
            {
                return int.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 字符串格式定义
        /// </summary>
        public static string string_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return "";
            }
            try
            {
                return obj1.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 字符串格式定义
        /// </summary>
        public static string str_from_obj(object obj1)
        {
            return string_from_obj(obj1);
        }

        /// <summary>
        ///  将字符串转为int类型
        /// </summary>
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
        ///  将字符串转为decimal类型
        /// </summary>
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
        /// 转化字符串到日期，不能转换时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(string strSouce)
        {
            try
            {
                return DateTime.Parse(strSouce);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}
