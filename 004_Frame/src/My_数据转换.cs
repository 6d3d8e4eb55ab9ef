/*
 * Static helpers for Chinese text: writing a decimal amount with uppercase Chinese numerals and
 * units, swapping characters between fullwidth and halfwidth forms, deriving pinyin initials, and
 * counting a byte-style length. The pinyin path is a chain. ShuRuMa strips spacing and applies
 * substring substitutions, splits the text into single characters and sends each one through
 * GetPinYin. GetPinYin tries the static lookup table via GetChineseSMSpell, then the GB2312 code
 * ranges in GetPinYin_B, then the collation boundaries in GetPinYin_A, and the result is passed
 * through To_过滤特殊字符. The only shared state is the static table, which the methods here only read,
 * so no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;


namespace Frame
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public class My_数据转换
    {
        /// <summary>
        /// Lookup table read by GetChineseSMSpell: an entry matches a character when that character
        /// occurs at index 1 or later, and the entry's first character is then taken as the
        /// initial.
        /// </summary>
        private static string[] strChineseCharList = new string[]
        {
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", ""
        };

        /// <summary>
        /// 转换为中国大写金额的字符(包含元角分)
        /// </summary>
        /// <param name="DataInput">输入金额</param>
        /// <param name="DisplayZero">当金额为00时是否显示</param>
        /// <returns>中国大写金额字符，输入数据错误时返回 '输入的数据有错'</returns>
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            // Indexed by digit position, not by digit value: the loop below reads entry (remaining
            // digit count - 1 + PointLength), so the highest usable index is 17.
            string[] SourceData = new String[18];
            SourceData[0] = "A";
            SourceData[1] = "零";
            SourceData[2] = "壹";
            SourceData[3] = "贰";
            SourceData[4] = "叁";
            SourceData[5] = "肆";
            SourceData[6] = "伍";
            SourceData[7] = "陆";
            SourceData[8] = "柒";
            SourceData[9] = "捌";
            SourceData[10] = "玖";
            SourceData[11] = "元";
            SourceData[12] = "拾";
            SourceData[13] = "佰";
            SourceData[14] = "仟";
            SourceData[15] = "万";
            SourceData[16] = "亿";
            SourceData[17] = "角";


            // Indexed by the value of a digit (0 to 9), so each entry must stay at the index of
            // its digit.
            string[] MonayUnitData = new String[10];
            MonayUnitData[0] = "";
            MonayUnitData[1] = "拾";
            MonayUnitData[2] = "佰";
            MonayUnitData[3] = "仟";
            MonayUnitData[4] = "万";
            MonayUnitData[5] = "拾";
            MonayUnitData[6] = "佰";
            MonayUnitData[7] = "仟";
            MonayUnitData[8] = "亿";
            MonayUnitData[9] = "分";


            string FormattedData, NumberData, _string;
            int PointLength, Length;


            // "F2" always yields exactly two fractional digits, rounding the decimal, and uses the
            // current culture's separator and sign.
            FormattedData = DataInput.ToString("F2");

            // PointLength is the marker's index plus 3 minus the string length: a marker three
            // characters from the end gives 0, two from the end gives 1, and no marker at all
            // gives 2.
            if (FormattedData.IndexOf("PLACEHOLDER_1") != -1)
            {
                PointLength = FormattedData.IndexOf("PLACEHOLDER_1") + 3 - FormattedData.Length;
            }
            else
            {
                PointLength = 2;
            }

            // A negative PointLength means the marker sits more than three characters from the
            // end, and the fixed error text is returned instead of a conversion.
            if (PointLength < 0)
            {
                return "输入的数据有错";
            }

            // After the marker is removed, NumberData holds only the digits, plus the sign for
            // negative input, which the next block drops.
            NumberData = FormattedData.Replace("PLACEHOLDER_1", "");
            _string = "";

            // The leading sign character is removed so that every remaining character parses as a
            // digit; the result carries no sign marker.
            if (DataInput < 0)
            {
                _string = "";
                NumberData = NumberData.Remove(0, 1);
            }

            // Each pass reads one digit from the left and appends the MonayUnitData entry for that
            // digit value, then the SourceData entry for its position. Example: NumberData "105"
            // with PointLength 0 gives MonayUnitData[1]+SourceData[2], then
            // MonayUnitData[0]+SourceData[1], then MonayUnitData[5]+SourceData[0]. Digit count - 1
            // + PointLength must stay at or below 17, or the indexing throws
            // IndexOutOfRangeException. A non-digit character makes Convert.ToInt16 throw
            // FormatException.
            for (Length = NumberData.Length; Length > 0; Length--)
            {
                _string = _string + MonayUnitData[Convert.ToInt16(NumberData[NumberData.Length - Length].ToString())];
                _string = _string + SourceData[Length - 1 + PointLength];
            }

            // With DisplayZero set, the raw digit/unit pairs are returned without any of the
            // cleanup below.
            if (DisplayZero)
            {
                return _string;
            }

            // The replacements run in sequence, each on the previous result, so a later pattern
            // can match text produced by an earlier one; reordering them changes the output.
            _string = _string.Replace("PLACEHOLDER_2", "");
            _string = _string.Replace("PLACEHOLDER_3", "");
            _string = _string.Replace("PLACEHOLDER_4", "");
            _string = _string.Replace("PLACEHOLDER_5", "壹");
            _string = _string.Replace("PLACEHOLDER_6", "");
            _string = _string.Replace("PLACEHOLDER_7", "");
            _string = _string.Replace("PLACEHOLDER_8", "");
            _string = _string.Replace("PLACEHOLDER_9", "");
            _string = _string.Replace("PLACEHOLDER_10", "");
            _string = _string.Replace("PLACEHOLDER_11", "壹");
            _string = _string.Replace("PLACEHOLDER_12", "伍");
            _string = _string.Replace("PLACEHOLDER_13", "玖");
            _string = _string.Replace("PLACEHOLDER_14", "仟");

            // Only one leading 壹 is removed, and only when the cleaned text starts with it.
            if (_string.StartsWith("壹"))
            {
                _string = _string.Remove(0, 1);
            }

            return _string;
        }

        /// <summary>
        /// 转换为中国大写金额的字符(包含元角分)
        /// </summary>
        /// <param name="DataInput">输入金额</param>
        /// <returns>中国大写金额字符，输入数据错误时返回 '输入的数据有错'</returns>
        public static string ToChineseMoney(decimal DataInput)
        {
            // Same as the two-argument overload with DisplayZero false, so the cleanup
            // replacements always run.
            return ToChineseMoney(DataInput, false);
        }

        /// <summary>
        /// 将金额str 转换为中文
        /// </summary>
        /// <param name="val">待转换的值</param>
        /// <returns>中文</returns>
        public static string getNum(string  val)
        {

            // ToString on a string returns the string itself; a null val throws
            // NullReferenceException here.
            string moneyStr = val.ToString();

            string[] CNum = new string[10];
            CNum[0] = "零";
            CNum[1] = "壹";
            CNum[2] = "贰";
            CNum[3] = "叁";
            CNum[4] = "肆";
            CNum[5] = "伍";
            CNum[6] = "七";
            CNum[7] = "八";
            CNum[8] = "捌";
            CNum[9] = "玖";

            string[] MNum = new string[10];

            MNum[0] = "";
            MNum[1] = "";
            MNum[2] = "佰";
            MNum[3] = "仟";
            MNum[4] = "万";
            MNum[5] = "";
            MNum[6] = "佰";
            MNum[7] = "仟";
            MNum[8] = "亿";
            MNum[9] = "拾";

            string LNum = "";
            string singleNum;

            // Each character is compared with the MNum entries in index order, and the first equal
            // entry selects the CNum entry at the same index. Example: "佰" first equals MNum[2],
            // so CNum[2] "贰" is appended. A character equal to no entry adds nothing, so the
            // output can be shorter than the input.
            for (int i = 0; i < moneyStr.Length; i++)
            {
                singleNum = moneyStr.Substring(i, 1);
                for (int LenNum = 0; LenNum < MNum.Length; LenNum++)
                {
                    if (singleNum.Equals(MNum[LenNum]))
                    {
                        LNum = LNum + CNum[LenNum];
                        break;
                    }
                }
            }
            return LNum;
        }

        /// <summary>
        /// 把输入的文本转换为半角字符。
        /// </summary>
        /// <param name="source">将要转换的全角字符串。</param>
        /// <returns>返回转换为半角的字符。</returns>
        public static string str_转换全角为半角(string source)
        {
            // Empty input returns at once; null passes this test and then throws
            // NullReferenceException at source.Length.
            if (source == "")
                return "";
            // Capacity and maximum capacity are both the input length, which is enough because
            // exactly one character is appended per input character.
            StringBuilder sb = new StringBuilder(source.Length, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                // 12288 is U+3000, the ideographic (fullwidth) space, which maps to an ASCII
                // space.
                if (source[i] == 12288)
                {
                    sb.Append(" ");
                    continue;
                }
                // U+FF01 to U+FF5D map to U+0021 to U+007D by subtracting 65248 (0xFEE0). Example:
                // 'Ａ' is 65313, and 65313 - 65248 = 65 = 'A'. Characters outside the range are
                // copied unchanged.
                if (source[i] >= 65281 && source[i] <= 65373)
                    sb.Append((char)(source[i] - 65248));
                else
                    sb.Append(source[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 把输入的文本转换为全角字符。
        /// </summary>
        /// <param name="input">将要转换为全角的文本。</param>
        /// <returns>返回转换后全角方式显示的字符。</returns>
        public static string str_转换半角为全角(string input)
        {
            // A null input throws NullReferenceException here; the array is changed in place and
            // then turned back into a string.
            char[] Cchar = input.ToCharArray();

            for (int i = 0; i < Cchar.Length; i++)
            {
                // The ASCII space maps to U+3000 instead of taking the offset, because 32 + 65248
                // would not be a fullwidth space.
                if (Cchar[i] == 32)
                {
                    Cchar[i] = (char)12288;
                    continue;
                }
                // Every character below 127 other than the space, control characters included,
                // gains 65248. Example: 'A' (65) becomes 65313 'Ａ'. Characters at 127 or above are
                // left as they are.
                if (Cchar[i] < 127)
                    Cchar[i] = (char)(Cchar[i] + 65248);
            }

            return new string(Cchar);
        }

        /// <summary>
        /// 把用户输入的习惯写法改为系统标准写法
        /// </summary>
        /// <param name="TextStr">要转换的文字</param>
        /// <returns>转换后的文字</returns>
        public static string ShuRuMa(string TextStr)
        {
            // Trimming and removing both the ASCII space and the ideographic space happen before
            // the empty check, so whitespace-only input returns "".
            TextStr = TextStr.Trim();

            TextStr = TextStr.Replace(" ", "");

            TextStr = TextStr.Replace("　", "");

            if (TextStr == "")
                return "";

            // These substitutions run in order on the whole string before it is split, so a
            // multi-character pattern can still match here.
            TextStr = TextStr.Replace("PLACEHOLDER_15", "");

            TextStr = TextStr.Replace("PLACEHOLDER_16", "");

            TextStr = TextStr.Replace("PLACEHOLDER_17", "");

            TextStr = TextStr.Replace("PLACEHOLDER_18", "S");

            TextStr = TextStr.Replace("PLACEHOLDER_19", "");

            TextStr = TextStr.Replace("PLACEHOLDER_20", "");

            TextStr = TextStr.Replace("PLACEHOLDER_21", "");

            TextStr = TextStr.Replace("PLACEHOLDER_22", "");

            // After this step 零 becomes the ASCII letter Y, which GetChineseSMSpell uppercases and
            // GetPinYin then lowercases to "y".
            TextStr = TextStr.Replace("零", "Y");

            int s = TextStr.Length;

            // The text is split into single UTF-16 units, so a surrogate pair is handled as two
            // separate halves.
            string[] strText = new string[s];
            for (int i = 0; i < s; i++)
            {
                strText[i] = TextStr.Substring(i, 1);
            }

            string strMing = "";
            for (int i = 0; i < s; i++)
            {
                // A character matching either pattern is skipped and adds nothing to the result.
                if (Regex.IsMatch(strText[i], "PLACEHOLDER_23"))
                {
                    continue;
                }

                if (Regex.IsMatch(strText[i], "PLACEHOLDER_24"))
                {
                    continue;
                }

                // GetPinYin returns one initial per character, lowercase when taken from the
                // table, or uppercase or the character itself from the fallbacks.
                string m = GetPinYin(strText[i]);
                strMing = strMing + m;
            }

            // The filter runs once, on the joined initials, rather than per character.
            return Frame.My_数据转换.To_过滤特殊字符(strMing);
        }

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="TextStr">要过滤的文字</param>
        /// <returns>过滤后的文字</returns>
        public static string To_过滤特殊字符(string TextStr)
        {
            // Both removals run in sequence, so the second works on the output of the first.
            TextStr = TextStr.Replace("PLACEHOLDER_25", "");
            TextStr = TextStr.Replace("PLACEHOLDER_26", "");
            return TextStr;
        }

        /// <summary>
        /// 汉字转拼音（头个字母）
        /// </summary>
        static string GetPinYin(object str)
        {
            // The fallbacks run in a fixed order: the table lookup, then the GB2312 range check,
            // then the collation comparisons. A non-empty result from an earlier step wins.
            string Value;

            // The object is cast to string, so any other type throws InvalidCastException. Only
            // this first step lowercases its result.
            Value = GetChineseSMSpell((string)str, true);

            if (Value != "")
            {
                return Value.ToLower();
            }

            // Indexing [0] throws IndexOutOfRangeException for an empty string, which reaches here
            // because GetChineseSMSpell returns "" for it.
            Value = GetPinYin_B(((string)str)[0]);

            if (Value != "")
            {
                return Value;
            }

            // The last fallback always returns something: a letter or the input unchanged.
            Value = GetPinYin_A(str);
            return Value;

        }

        private static string GetPinYin_A(object str)
        {
            // String.Compare uses current-culture ordering, so the letter chosen depends on the
            // culture's collation. The first boundary that the input sorts below decides the
            // letter. Input before the first boundary, or at or after the last, comes back
            // unchanged, and the letters I, U and V are never produced.
            if (String.Compare((string)str, "吖") < 0)
            {
                return (string)str;
            }
            if (String.Compare((string)str, "八") < 0)
            {
                return "A";
            }
            if (String.Compare((string)str, "咑") < 0)
            {
                return "B";
            }
            if (String.Compare((string)str, "嚓") < 0)
            {
                return "C";
            }
            if (String.Compare((string)str, "妸") < 0)
            {
                return "D";
            }
            if (String.Compare((string)str, "发") < 0)
            {
                return "E";
            }
            if (String.Compare((string)str, "旮") < 0)
            {
                return "F";
            }
            if (String.Compare((string)str, "铪") < 0)
            {
                return "G";
            }
            if (String.Compare((string)str, "讥") < 0)
            {
                return "H";
            }
            if (String.Compare((string)str, "咔") < 0)
            {
                return "J";
            }
            if (String.Compare((string)str, "垃") < 0)
            {
                return "K";
            }
            if (String.Compare((string)str, "嘸") < 0)
            {
                return "L";
            }
            if (String.Compare((string)str, "拏") < 0)
            {
                return "M";
            }
            if (String.Compare((string)str, "噢") < 0)
            {
                return "N";
            }
            if (String.Compare((string)str, "妑") < 0)
            {
                return "O";
            }
            if (String.Compare((string)str, "七") < 0)
            {
                return "P";
            }
            if (String.Compare((string)str, "亽") < 0)
            {
                return "Q";
            }
            if (String.Compare((string)str, "仨") < 0)
            {
                return "R";
            }
            if (String.Compare((string)str, "他") < 0)
            {
                return "S";
            }
            if (String.Compare((string)str, "哇") < 0)
            {
                return "T";
            }
            if (String.Compare((string)str, "夕") < 0)
            {
                return "W";
            }
            if (String.Compare((string)str, "丫") < 0)
            {
                return "X";
            }
            if (String.Compare((string)str, "帀") < 0)
            {
                return "Y";
            }
            if (String.Compare((string)str, "咗") < 0)
            {
                return "Z";
            }
            else
            {
                return (string)str;
            }
        }

        /// <summary>
        /// 汉字转拼音（头个字母）
        /// </summary>
        private static string GetPinYin_B(char chinese)
        {
            byte[] ZW;
            int N;
            string Value;
            try
            {
                // The character is re-encoded from UTF-16 to GB2312. On runtimes where that
                // encoding is not registered, GetEncoding throws, and the catch below turns the
                // failure into "".
                ZW = Encoding.Convert(Encoding.Unicode, Encoding.GetEncoding("GB2312"), Encoding.Unicode.GetBytes(new char[] { chinese }));

                // A result shorter than two bytes, such as an ASCII character, returns the
                // character itself rather than a letter.
                if (ZW.Length < 2)
                {
                    Value = chinese.ToString();
                }
                else
                {
                    // The two GB2312 bytes are combined big-endian into one code. Example: bytes
                    // 176 and 161 give 176*256+161 = 45217, the lower bound of the first range.
                    N = ZW[0] << 8;
                    N += ZW[1];

                    Value = "";

                    // 按照声母表示，这个表是在GB2312中的出现的第一个汉字，也就是说“啊”是代表首字母a的第一个汉字。
                    if (isIn(45217, 45252, N))
                    {
                        Value = "A";
                    }
                    else if (isIn(45253, 45760, N))
                    {
                        Value = "B";
                    }
                    else if (isIn(45761, 46317, N))
                    {
                        Value = "C";
                    }
                    else if (isIn(46318, 46825, N))
                    {
                        Value = "D";
                    }
                    else if (isIn(46826, 47009, N))
                    {
                        Value = "E";
                    }
                    else if (isIn(47010, 47296, N))
                    {
                        Value = "F";
                    }
                    else if (isIn(47297, 47613, N))
                    {
                        Value = "G";
                    }
                    else if (isIn(47614, 48118, N))
                    {
                        Value = "H";
                    }
                    else if (isIn(48119, 49061, N))
                    {
                        Value = "J";
                    }
                    else if (isIn(49062, 49323, N))
                    {
                        Value = "K";
                    }
                    else if (isIn(49324, 49895, N))
                    {
                        Value = "L";
                    }
                    else if (isIn(49896, 50370, N))
                    {
                        Value = "M";
                    }
                    else if (isIn(50371, 50613, N))
                    {
                        Value = "N";
                    }
                    else if (isIn(50614, 50621, N))
                    {
                        Value = "O";
                    }
                    else if (isIn(50622, 50905, N))
                    {
                        Value = "P";
                    }
                    else if (isIn(50906, 51386, N))
                    {
                        Value = "Q";
                    }
                    else if (isIn(51387, 51445, N))
                    {
                        Value = "R";
                    }
                    else if (isIn(51446, 52208, N))
                    {
                        Value = "S";
                    }
                    else if (isIn(52218, 52697, N))
                    {
                        Value = "T";
                    }
                    else if (isIn(52698, 52979, N))
                    {
                        Value = "W";
                    }
                    else if (isIn(52980, 53640, N))
                    {
                        Value = "X";
                    }
                    else if (isIn(53689, 54480, N))
                    {
                        Value = "Y";
                    }
                    else if (isIn(54481, 55289, N))
                    {
                        Value = "Z";
                    }
                    else
                    {
                        Value = "";
                    }
                }
            }
            catch
            {
                // Any exception during conversion yields "", which lets GetPinYin move on to
                // GetPinYin_A.
                Value = "";
            }
            return Value;
        }

        /// <summary>
        /// 指定字符串是不是在指定的字符串区间之内
        /// </summary>
        /// <param name="Lp">区间下限</param>
        /// <param name="Hp">区间上限</param>
        /// <param name="Value">需要比较的字符串</param>
        /// <returns>True在区间之内，False不在区间之内</returns>
        private static bool isIn(int Lp, int Hp, int Value)
        {
            // Both bounds are inclusive.
            return (Value <= Hp && Value >= Lp);
        }

        /// <summary>
        /// 强进行字符串格式化处理
        /// </summary>
        /// <param name="chineseString">原字符串值</param>
        /// <param name="isReturnFirst">true返回第一个字符，false返回字符串</param>
        /// <returns>格式化后的值</returns>
        public static string GetChineseSMSpell(string chineseString, bool isReturnFirst)
        {
            // Null and empty input both return "" before any work.
            if (chineseString == null)
            {
                return "";
            }

            if (chineseString.Length == 0)
            {
                return "";
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            string[] strChineseCharList;
            string singleSpell;
            string words;
            int current;
            char singleChar;

            words = chineseString;

            current = 0;
            while (current < words.Length)
            {
                // Characters are handled one at a time; anything that is neither an ASCII letter
                // nor in the ideograph range is skipped.
                singleChar = words[current];

                // ASCII letters pass through uppercased, so "ab" gives "AB".
                if ((singleChar >= 'a' && singleChar <= 'z') || (singleChar >= 'A' && singleChar <= 'Z'))
                {
                    stringBuilder.Append(char.ToUpper(singleChar));
                }
                else if (singleChar >= 19968 && singleChar <= 40869)// 字符值位于[19968,40869]之间的，是汉字
                {
                    // 19968 to 40869 is U+4E00 to U+9FA5. The table is scanned in order, and the
                    // first entry containing the character after its first position supplies that
                    // entry's first character. A character found in no entry adds nothing.
                    strChineseCharList = My_数据转换.strChineseCharList;
                    for (int index = 0; index < strChineseCharList.Length; index++)
                    {
                        singleSpell = strChineseCharList[index];
                        if (singleSpell.IndexOf(singleChar) > 0)
                        {
                            stringBuilder.Append(singleSpell[0]);
                            break;
                        }
                    }
                }
                current++;
            }

            // If nothing matched, "" is returned, which GetPinYin treats as a signal to fall back.
            if (stringBuilder.Length < 1)
            {
                return "";
            }

            // With isReturnFirst, only the first collected character is returned. Example: "ab"
            // gives "A".
            if (isReturnFirst)
            {
                return stringBuilder.ToString().Substring(0, 1);
            }

            return stringBuilder.ToString();

        }

        /// <summary>
        /// 把用户输入的习惯写法改为系统标准写法
        /// </summary>
        /// <param name="TextStr">要转换的文字</param>
        /// <param name="maxLength">最大长度</param>
        /// <returns>转换后的文字</returns>
        public static string ShuRuMa(string TextStr, int maxLength)
        {
            // Unlike the one-argument overload, this version does not remove inner spaces or apply
            // the substitutions; it maps each character with GetPinYin_FirstNumber.
            string strMing = "";
            string Maxing;
            string strLetters;

            TextStr = TextStr.Trim();

            if (TextStr == "")
            {
                return "";
            }

            strLetters = "";

            Int32 s = TextStr.Length;
            string[] strText = new string[s];

            for (Int32 i = 0; i <= s - 1; i++)
            {
                strText[i] = TextStr.Substring(i, 1);
            }

            for (Int32 i = 0; i <= s - 1; i++)
            {
                // Each character's initial is lowercased and kept only when strLetters contains
                // it.
                Maxing = GetPinYin_FirstNumber(strText[i]).ToLower();
                if (strLetters.Contains(Maxing))
                {
                    strMing = strMing + Maxing;
                }

                // The length check runs after each character, so a maxLength of 0 or less returns
                // after the first character.
                if (strMing.Length >= maxLength)
                {
                    return strMing;
                }

            }
            return strMing;
        }

        /// <summary>
        /// 汉字转拼音（头个字母）
        /// </summary>
        public static string GetPinYin_FirstNumber(string str)
        {
            // This exact-match special case is checked before any collation comparison.
            if (str == "PLACEHOLDER_27")
            {
                return "M";
            }

            // String.Compare orders null before any string, so a null input is returned as null
            // here.
            if (String.Compare(str, "吖") < 0)
            {
                return str;
            }

            if (String.Compare(str, "八") < 0)
            {
                return "A";
            }

            if (String.Compare(str, "咑") < 0)
            {
                return "B";
            }

            if (String.Compare(str, "嚓") < 0)
            {
                return "C";
            }

            if (String.Compare(str, "妸") < 0)
            {
                return "D";
            }

            if (String.Compare(str, "发") < 0)
            {
                return "E";
            }

            if (String.Compare(str, "旮") < 0)
            {
                return "F";
            }

            if (String.Compare(str, "铪") < 0)
            {
                return "G";
            }

            if (String.Compare(str, "讥") < 0)
            {
                return "H";
            }

            if (String.Compare(str, "咔") < 0)
            {
                return "J";
            }

            if (String.Compare(str, "垃") < 0)
            {
                return "K";
            }

            if (String.Compare(str, "嘸") < 0)
            {
                return "L";
            }

            if (String.Compare(str, "拏") < 0)
            {
                return "M";
            }

            if (String.Compare(str, "噢") < 0)
            {
                return "N";
            }

            if (String.Compare(str, "妑") < 0)
            {
                return "O";
            }

            if (String.Compare(str, "七") < 0)
            {
                return "P";
            }

            if (String.Compare(str, "亽") < 0)
            {
                return "Q";
            }

            if (String.Compare(str, "仨") < 0)
            {
                return "R";
            }

            if (String.Compare(str, "他") < 0)
            {
                return "S";
            }

            if (String.Compare(str, "哇") < 0)
            {
                return "T";
            }

            if (String.Compare(str, "夕") < 0)
            {
                return "W";
            }

            if (String.Compare(str, "丫") < 0)
            {
                return "X";
            }

            if (String.Compare(str, "帀") < 0)
            {
                return "Y";
            }

            if (String.Compare(str, "咗") < 0)
            {
                return "Z";
            }

            // Input at or after the last boundary is returned unchanged, as in GetPinYin_A.
            return str;
        }

        /// <summary>
        /// 计算输入文本的字节数（非单字节字符按2个计）。
        /// </summary>
        /// <param name="words">将要计算的文本。</param>
        /// <returns>返回文本的字节数。</returns>
        public static Int32 Get_BytesCount(string words)
        {
            // The count is per UTF-16 unit; null input throws NullReferenceException at
            // words.Length.
            Int32 intCode;
            char singChar;
            Int32 i;
            intCode = 0;

            i = 0;
            while (i < words.Length)
            {
                singChar = words[i];
                // Code units above 255 count two, the rest one. Example: "a中" gives 1 + 2 = 3, and
                // a surrogate pair counts 4.
                if (singChar > 255)
                    intCode += 2;
                else
                    intCode++;

                i++;
            }

            return intCode;
        }
    }
}
