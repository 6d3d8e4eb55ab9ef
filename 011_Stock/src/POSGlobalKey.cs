/*
 * Keeps a table from POS button name to its shortcut text, seeded with a fixed set of buttons that
 * start with no shortcut. Saved shortcuts are loaded with initDic from the text that getSaveStr
 * produces, and single bindings change through SetKey or addkey. A raw key string is normalised by
 * keyConver, then get按钮名称 finds the button bound to it, while getKey looks up a shortcut from a
 * button name.
 */
using System;
using System.Collections.Generic;

namespace Stock
{
    /// <summary>
    /// POS快捷键用。
    /// </summary>
    public partial class POSGlobalKey
    {
        /// <summary>
        /// Button name to shortcut text; an empty value means the button has no shortcut yet.
        /// </summary>
        Dictionary<string, string> dic;

        public POSGlobalKey()
        {
            dic = new Dictionary<string, string>();
            // init fills dic, so it has to run after dic is created.
            init();
        }

        /// <summary>
        /// 初始化按钮清单：POS设置读取的按钮，快捷键为空，由 initDic 填入已保存的快捷键
        /// </summary>
        void init()
        {
            foreach (string s in new string[] { "收款", "改数量", "改单价", "全清", "打开钱箱", "挂单", "调用顾客", "POS设置", "反审核", "录赠", "调单", "重打小票", "删除小票", "退货状态" })
            {
                addkey(s, "");
            }
        }

        /// <summary>
        /// 添加快捷键行及按钮
        /// </summary>
        /// <param name="str_按钮名称">按钮名称</param>
        /// <param name="str_快捷键">快捷键</param>
        public void addkey(string str_按钮名称, string str_快捷键)
        {
            // Dictionary.Add throws ArgumentException if the name is already present, so this
            // cannot rebind one of the preset buttons; SetKey and initDic overwrite instead.
            dic.Add(str_按钮名称, str_快捷键);
        }

        /// <summary>
        /// 设置按钮快捷键
        /// </summary>
        public void SetKey(string str_按钮名称, string str_快捷键)
        {
            // Indexer assignment overwrites an existing binding, or adds the button if the name is
            // new.
            dic[str_按钮名称] = str_快捷键;
        }

        /// <summary>
        /// 获取保存顺序格式
        /// </summary>
        /// <returns></returns>
        public string getSaveStr()
        {
            string str = "";
            string pstr = "";
            foreach (KeyValuePair<string, string> virtKey in dic)
            {
                // Each entry is wrapped in a fixed prefix and the Sun suffix, e.g. 收款 bound to F1
                // becomes GLYT_NP+Num 0收款=F1Sun; entries are joined with commas and no trailing
                // comma.
                pstr = "GLYT_NP+Num 0" + virtKey.Key + "=" + virtKey.Value + "Sun";
                if (str != "")
                {
                    str = str + "," + pstr;
                }
                else
                {
                    str = pstr;
                }
            }

            return str;
        }

        /// <summary>
        /// 初始化清单
        /// </summary>
        /// <param name="str__快键">格式</param>
        public void initDic(string str__快键)
        {
            // The wrappers written by getSaveStr are stripped from the whole string before
            // splitting, so GLYT_NP+Num 0收款=F1Sun reduces to 收款=F1.
            str__快键 = str__快键.Replace("Sun", "");
            str__快键 = str__快键.Replace("GLYT_NP+Num 0", "");
            string[] strItem = str__快键.Split(',');
            foreach (string s in strItem)
            {
                string[] str = s.Split('=');
                // Pieces that do not split into exactly one name and one shortcut, such as an
                // empty piece, are skipped.
                if (str.Length != 2)
                {
                    continue;
                }
                else if (dic.ContainsKey(str[0]))
                {
                    dic[str[0]] = str[1];
                }
                else
                {
                    // Names outside the preset list are added as new buttons.
                    addkey(str[0], str[1]);
                }
            }
        }

        /// <summary>
        /// 获取按钮快捷键
        /// </summary>
        /// <param name="str_按钮名称">按钮名称</param>
        /// <returns></returns>
        public string getKey(string str_按钮名称)
        {
            if (dic.ContainsKey(str_按钮名称))
            {
                return dic[str_按钮名称];
            }
            // An unknown name gives an empty string, the same as an unbound button.
            return "";
        }

        /// <summary>
        /// 快捷键转换
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string keyConver(string key)
        {
            // Replacements run in sequence and each sees the earlier results: CTRL+PgUp becomes
            // Ctrl+PageUp, and CTRL is already Ctrl before the GLYT_S+Ctrl pattern is tried.
            key = key.Replace("ALT", "Alt");
            key = key.Replace("CTRL", "Ctrl");
            key = key.Replace("SHIFT", "Shift");
            key = key.Replace("NP/Num Lock", "Numlock");
            key = key.Replace("Ins", "Insert");
            key = key.Replace("Del", "Delete");
            key = key.Replace("PgDown", "PageDown");
            key = key.Replace("PgUp", "PageUp");
            key = key.Replace("NP+", "N");
            key = key.Replace("NP-", "S");
            key = key.Replace("NP * ", "X");
            key = key.Replace("NP / ", "Y");
            key = key.Replace("Bksp", "Backspace");
            key = key.Replace("Win", "Lwin");
            key = key.Replace("GLYT_S+Ctrl", "Shift-Ctrl");
            key = key.Replace("GLYT_N+Ctrl", "Shift-Ctrl");
            key = key.Replace("GLYT_NP+Shift", "Shift-Shift");
            key = key.Replace("GLYT_S+Shift", "Shift-Shift");
            key = key.Replace("GLYT_N+Shift", "Shift-Shift");
            key = key.Replace("GLYT_N+Alt", "Alt-Alt");
            key = key.Replace("GLYT_S+Alt", "Alt-Alt");
            // CAPS Lock is replaced before bare CAPS so it yields CapsLock rather than CapsLock
            // Lock.
            key = key.Replace("CAPS Lock", "CapsLock");
            key = key.Replace("CAPS", "CapsLock");
            key = key.Replace("PLUS_KEY_POS", "=");
            key = key.Replace("ZOOM_KEY_POS", "Num 0");
            return key;
        }

        /// <summary>
        /// 转换按钮名称
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public string get按钮名称(string p)
        {
            string key;
            // The raw key is normalised first, then compared to stored shortcuts by exact,
            // case-sensitive string equality.
            string str = keyConver(p);
            foreach (KeyValuePair<string, string> virtKey in dic)
            {
                key = virtKey.Key;
                // An empty converted key matches any button whose shortcut is still empty.
                if (str.Equals(virtKey.Value))
                {
                    return key;
                }
            }
            // When no button is bound to the key, the result is an empty string.
            return "";
        }
    }



}
