using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
namespace Common
{
    public class Biz_Goods条码规则
    {

        public static Dictionary<string, string> get_商品规则()
        {
            // The rule is stored as "key=value" pairs separated by ';'. A pair without '=' throws
            // IndexOutOfRange at the [1] index, and a repeated key throws in Add.
            string str_规则 = global_Set.str_商品条码生成规则;
            string[] str_arr = str_规则.Split(';');
            string key;
            string value;
            Dictionary<string, string> dictonary = new Dictionary<string, string>();
            foreach (string str_item in str_arr)
            {
                key = str_item.Split('=')[0];
                value = str_item.Split('=')[1];
                // The keys read elsewhere are IfDate, Ifstr, date, AddText and SeqLen. If any of
                // them is missing, the lookup throws KeyNotFoundException.
                dictonary.Add(key, value);
            }
            return dictonary;
        }

        /// <summary>
        /// 格式化条码规则
        /// </summary>
        /// <param name="str_日期">日期格式</param>
        /// <param name="str_固定文字">固定文字</param>
        /// <param name="str_长度">顺序码长度</param>
        /// <param name="bool_日期文字选中">是否使用日期</param>
        /// <param name="bool_固定文字选中">是否使用固定文字</param>
        /// <returns></returns>
        public static string create_商品条码规则(string str_日期, string str_固定文字, string str_长度, bool bool_日期文字选中, bool bool_固定文字选中)
        {
            string[] str_arr = new string[10];
            // The ';' and '=' form get_商品规则 parses, under the goods editors' keys and then those
            // FrmSystemSet's load reads; booleans are written as "True" or "False".
            str_arr[0] = ("date=");
            str_arr[1] = (str_日期);//日期格式
            str_arr[2] = (";AddText=");
            str_arr[3] = (str_固定文字);//固定字符的值
            str_arr[4] = (";SeqLen=");
            str_arr[5] = (str_长度);//序列码长度
            str_arr[6] = (";IfDate=");
            str_arr[7] = (bool_日期文字选中.ToString());
            str_arr[8] = (";Ifstr=");
            str_arr[9] = (bool_固定文字选中.ToString());
            return string.Concat(str_arr) + ";prefix=" + str_固定文字 + ";size=" + str_长度 + ";dateprefix=" + bool_日期文字选中 + ";randomLetter=" + bool_固定文字选中;
        }

        /// <summary>
        /// 产品管理使用
        /// 从采购单号获取条码号码（用于产品匹配条码匹配）
        /// </summary>
        /// <param name="str_value">采购单</param>
        /// <param name="dictonary">条码规则</param>
        /// <returns></returns>
        public static string get_数字(string str_value, Dictionary<string, string> dictonary)
        {

            if (str_value == "")
            {
                return "0";
            }
            //删除采购字符串
            str_value = str_value.Replace("JH", "");
            int int_length = DataType.strToInt(dictonary["SeqLen"]);
            string str_value1 = str_value.Substring(str_value.Length - int_length);
            // Keeps the last SeqLen characters after "JH" is removed, for example "JH20240005"
            // with SeqLen 4 gives "0005". If SeqLen is larger than the remaining length, Substring
            // throws.
            return str_value1;
        }


        /// <summary>
        /// 验证数字位数
        /// </summary>
        /// <param name="number">输入数字</param>
        /// <returns></returns>
        public static bool is验证数字位数(int number, Dictionary<string, string> dictonary)
        { 
            int int_length = DataType.strToInt(dictonary["SeqLen"]);
            // This is true when the number fits in SeqLen digits, for example 999 with SeqLen 3. A
            // negative number also counts its '-' sign as a character.
            if (number.ToString().Length > int_length)
            {
                return false;
            }  
            return true;
        }

        /// <summary>
        /// 配置文件生成条码
        /// </summary>
        /// <param name="dictonary"></param>
        /// <param name="int_固定数字值"></param>
        /// <returns></returns>
        public static string get_条码(Dictionary<string, string> dictonary, int int_固定数字值)
        {
            return Biz_Goods条码规则.get_条码(dictonary["date"], dictonary["AddText"], DataType.strToInt(dictonary["SeqLen"]), int_固定数字值);
        }

        /// <summary>
        /// 根据数字值生成条码
        /// </summary>
        /// <param name="str_日期"></param>
        /// <param name="str_固定文字"></param>
        /// <param name="int_长度"></param>
        /// <param name="int_开始值"></param>
        /// <returns></returns>
        public static string get_条码(string str_日期, string str_固定文字, int int_长度, int int_开始值)
        {
            string str_条码 = "";
            //获取配置文件信息
            Dictionary<string, string> dictonary = get_商品规则();
            // These flags are read from the stored global rule and not from the caller's
            // arguments, so the date and text are added only when both the argument is non-empty
            // and the stored flag is true.
            bool bool_使用日期 = bool.Parse( dictonary["IfDate"] );
            bool bool_使用文字 = bool.Parse(dictonary["Ifstr"]); 
            if (str_固定文字 != null)
            {
                if (str_日期 != "")
                {
                    if (bool_使用日期)
                    {
                        // str_日期 is a .NET custom date format, so the barcode takes today's date
                        // in that pattern, for example "yyyyMMdd" gives 8 digits.
                        str_条码 += DateTime.Now.ToString(str_日期);
                    }
                }
            }
            if (str_固定文字 != null)
            {
                if (str_固定文字 != "")
                {
                    if (bool_使用文字)
                    {
                        str_条码 += str_固定文字;
                    }
                }
            }
            //计算数字位数，用0填充，得出如果数字全为0的值
            int int_数字长度 = int_长度 - int_开始值.ToString().Length;
            string str_数字 = "";


            //开始值如果比配置文件指定长度还大，则不添加顺序码，直接返回
            if (int_开始值.ToString().Length > int_长度)
            {
                // When the value has more digits than the sequence length, the barcode is only the
                // date and text prefix, with no sequence part.
                return str_条码;
            }

            for (int i = 0; i < int_数字长度; i++)
            {
                str_数字 += "0";
            }
            str_数字 += int_开始值.ToString();
            str_条码 += str_数字;
            return str_条码;
        }

        /// <summary>
        /// sql语句条码部分
        /// </summary>
        /// <returns></returns>
        public static string getSqlWhere(Dictionary<string, string> dictonary)
        {
            string str_需要添加的条码 = "";
            //是否使用日期
            bool bool是否添加日期 = bool.Parse( dictonary["IfDate"] );
            //是否添加固定文字
            bool bool是否添加固定文字 = bool.Parse(dictonary[ "Ifstr"] );
            #region 日期
            if (dictonary["date"] != "")//如果当前日期格式不为空
            {
                if (bool是否添加日期)//是否添加日期
                {
                    //日期格式的字符串
                    string str_当前日期条码日期 = dictonary["date"];
                    //字符串替换（把年月日替换成'_',这样就可以精确匹配出年份月份，防止有的都匹配出去了）
                    //例：20121010 会把2012全部匹配出去
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("y", "_");
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("Y", "_");
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("M", "_");
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("d", "_");
                    //条码中日期替换完毕
                    str_需要添加的条码 = str_当前日期条码日期;
                }
            }
            #endregion
            #region  固定文字
            //如果当前固定文字不为空
            if (dictonary["AddText"] != "")
            {
                if (bool是否添加固定文字)
                {
                    str_需要添加的条码 += dictonary["AddText"];
                }
            }
            #endregion
            #region 序列废除条码
            //创建几个"_"=所需序列码的位数
            for (int i = DataType.strToInt( dictonary["SeqLen"]), j = 0; j < i; j++)
            {
                str_需要添加的条码 += "_"; 
            }
            #endregion
            // In SQL LIKE, each '_' matches exactly one character. The pattern is the date format
            // with y, Y, M and d turned into '_', then the fixed text, then SeqLen '_' characters.
            // Single quotes are doubled so the text stays inside the string literal.
            return " and 条码 like '" + str_需要添加的条码.Replace("'", "''") + "'";
        }
        /// <summary>
        /// 查询当天sql语句条码部分 
        /// </summary>
        /// <returns></returns>
        public static string getTodaySqlWhere(Dictionary<string, string> dictonary)
        {
            string str_需要添加的条码 = "";
            //是否使用日期
            bool bool是否添加日期 = bool.Parse(dictonary["IfDate"]);
            //是否添加固定文字
            bool bool是否添加固定文字 = bool.Parse(dictonary["Ifstr"]);
            #region 日期
            if (dictonary["date"] != "")//如果当前日期格式不为空
            {
                if (bool是否添加日期)//是否添加日期
                {
                    //创建当前日期格式的字符串
                    string str_当前日期条码日期 = System.DateTime.Now.ToString(dictonary["date"]);
                    //字符串替换（把年月替换成'_',这样就可以精确匹配出年份月份，防止有的都匹配出去了）
                    //例：20121010 会把2012全部匹配出去
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("y", "_");
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("Y", "_");
                    str_当前日期条码日期 = str_当前日期条码日期.Replace("M", "_");
                    //条码中日期替换完毕
                    str_需要添加的条码 = str_当前日期条码日期;
                }
            }
            #endregion
            #region  固定文字
            //如果当前固定文字不为空
            if (dictonary["AddText"] != "")
            {
                if (bool是否添加固定文字)
                {
                    str_需要添加的条码 += dictonary["AddText"];
                }
            }
            #endregion
            #region 序列废除条码
            //创建几个"_"=所需序列码的位数
            for (int i = DataType.strToInt(dictonary["SeqLen"]), j = 0; j < i; j++)
            {
                str_需要添加的条码 += "_";
            }
            #endregion
            if (global_Set.UseMultiCode == 1)
            {
                // When UseMultiCode is 1, the pattern has a leading "F", so only barcodes (条码) that
                // start with F can match.
                return (" and 条码 like 'F" + str_需要添加的条码.Replace("'", "''") + "' ");
            }
            else
            {
                return (" and 条码 like '" + str_需要添加的条码.Replace("'", "''") + "'");
            }

        }
    }
}
