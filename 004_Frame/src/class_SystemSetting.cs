/*
 * Holds application settings and helpers for storing them. A POS defaults class fills its fields
 * in its constructor. Four small wrappers each pair a save name with a public value, and their
 * Save writes that value either through IniSetting.SaveGlobalSet or through a new IniFiles
 * instance, reporting success as a bool. SerializeObj turns objects into Base64 text with
 * BinaryFormatter and back. safeSetting picks a number and a character from the edition and
 * database flags in global_Set.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Frame
{
    /// <summary>
    /// POS机设置类
    /// </summary>
    public class class_POS设置_不需保存
    {
        /// <summary>
        /// 钱箱端口
        /// </summary>
        public string sMoneyBoxPort;

        /// <summary>
        /// 客显端口
        /// </summary>
        public string sCustomerDisplayPort;

        /// <summary>
        /// 自动弹出钱箱
        /// </summary>
        public int iAutoUnLockMoneyBox;

        /// <summary>
        /// 报表样式
        /// 0：扫码试吃；1：网络试吃
        /// </summary>
        public string sReportStyle;

        /// <summary>
        /// 报表第一大标题
        /// </summary>
        public string sReportTitle1;

        /// <summary>
        /// 报表第二大标题
        /// </summary>
        public string sReportTitle2;

        /// <summary>
        /// 报表第一页脚
        /// </summary>
        public string sReportFootnote1;

        /// <summary>
        /// 报表第二页脚
        /// </summary>
        public string sReportFootnote2;

        /// <summary>
        /// 打印小票时，打印支付信息
        /// </summary>
        public int iPrintPiaoWithPay;

        /// <summary>
        /// 退出时需要验证的
        /// </summary>
        public string Pos_OutLib;
        public bool Pos_OutLib_Fixed;

        public string PosKey;//POS简单加密校验：先加密POSid查，后查Order
        /// <summary>
        /// Report titles, footnotes and Pos_OutLib start empty and the two int flags start at 1,
        /// while the ports, report style and PosKey come from Globals.ly keys rather than literals.
        /// </summary>
        public class_POS设置_不需保存()
        {
            sMoneyBoxPort = Globals.ly("1");
            sCustomerDisplayPort = Globals.ly("1");
            iAutoUnLockMoneyBox = 1;
            sReportStyle = Globals.ly("0");
            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;
            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;
            PosKey = Globals.ly("0");
        }
    }

    /// <summary>
    /// Callers set the public value and then call Save, which stores it under the name given at
    /// construction.
    /// </summary>
    public class stringDB
    {
        private string _saveName;
        public string value;

        public stringDB(string saveName, string defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// 保存参数到数据库
        /// </summary>
        public bool Save()
        {
            // This returns whatever SaveGlobalSet reports, under the fixed key from
            // Globals.ly("36").
            if (!IniSetting.SaveGlobalSet(Globals.ly("36"), _saveName, value)) return false;
            return true;
        }
    }

    /// <summary>
    /// This is the int counterpart of stringDB and uses the same Globals.ly("36") key, so string
    /// and int settings are saved alongside each other.
    /// </summary>
    public class intDB
    {
        private string _saveName;
        public int value;
        public intDB(string saveName, int defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// 保存参数到数据库
        /// </summary>
        public bool Save()
        {
            if (!IniSetting.SaveGlobalSet(Globals.ly("36"), _saveName, value)) return false;
            return true;
        }
    }

    /// <summary>
    /// This is the file-backed counterpart of stringDB, writing through IniFiles instead of
    /// IniSetting.
    /// </summary>
    public class stringFile
    {
        private string _saveName;
        public string value;

        public stringFile(string saveName, string defaultValue)
        {
            _saveName = "";
            value = "";
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// 保存参数到文件
        /// </summary>
        public bool Save()
        {
            // Each Save builds a fresh IniFiles on the Globals.ly("37") key, so nothing is kept
            // open between saves.
            IniFiles ip_Setting = new IniFiles(Globals.ly("37"));
            try
            {
                // Any exception from the write becomes false, so callers learn only whether the
                // save succeeded and not why it failed.
                ip_Setting.WriteString(Globals.ly("38"), _saveName, value);
                return true;
            }
            catch
            {
                return false;
            }
            
        }
    }

    /// <summary>
    /// This matches stringFile, except that Save uses WriteInteger with the same section key from
    /// Globals.ly("38").
    /// </summary>
    public class intFile
    {
        private string _saveName;
        public int value;
        
        public intFile(string saveName,int defaultValue)
        {
            _saveName = "";
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// 保存参数到文件
        /// </summary>
        public bool Save()
        {
            IniFiles ip_Setting = new IniFiles(Globals.ly("37"));
            try
            {
                ip_Setting.WriteInteger(Globals.ly("38"), _saveName, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 序列化/反序列对象
    /// </summary>
    public class SerializeObj
    {
        /// <summary>
        /// 序列化
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            try
            {
                // BinaryFormatter throws if obj's type is not serializable, and the catch then
                // turns that into an empty string.
                IFormatter formatter = new BinaryFormatter();
                MemoryStream ms = new MemoryStream();
                formatter.Serialize(ms, obj);
                byte[] bytes = ms.ToArray();
                // Base64 lets the binary payload be stored as text; for example, 3 bytes become 4
                // characters.
                return Convert.ToBase64String(bytes);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 反置列化
        /// </summary>
        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // The incoming obj is replaced by default(T) before decoding, so on any failure
                // the caller gets default(T) back, not the value they passed in; the parameter
                // mainly lets T be inferred.
                obj = default(T);
                byte[] bytes = Convert.FromBase64String(str);
                MemoryStream ms = new MemoryStream(bytes);
                IFormatter formatter = new BinaryFormatter();
                obj = (T)formatter.Deserialize(ms);
                ms.Close();
            }
            catch (Exception)
            {
            }
            return obj;
        }

        /// <summary>
        /// 反置列化
        /// </summary>
        public static T Desrialize<T>(string str_Obj)
        {
            // This overload gives the same result as the other one, but T must be given
            // explicitly; bad Base64 or a payload of another type ends in the catch and returns
            // default(T).
            T a = default(T);

            try
            {
                byte[] bytes = Convert.FromBase64String(str_Obj);
                MemoryStream ms = new MemoryStream(bytes);
                IFormatter formatter = new BinaryFormatter();
                a = (T)formatter.Deserialize(ms);
                ms.Close();
            }
            catch (Exception)
            {
            }
            return a;
        }
        
    }

    /// <summary>
    /// These values depend only on the edition and database flags in global_Set, which are read
    /// each time a property is used.
    /// </summary>
    public static class safeSetting
    {
        public static readonly int checkCode = 39;

        /// <summary>
        /// The edition test comes first, so a 精简版 edition that also uses Access yields 121; Access
        /// alone yields 122, and any other case yields 0.
        /// </summary>
        public static int xor_add
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                    return 121;

                if (global_Set.isAccessDatabase)
                    return 122;

                return 0;
            }
        }

        /// <summary>
        /// The checks run in the same order as in xor_add: '9' for 精简版, then 'F' for Access,
        /// otherwise 'E'.
        /// </summary>
        public static char dog_UserPinChar
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                    return '9';

                if (global_Set.isAccessDatabase)
                    return 'F';

                return 'E';

            }
        }
    }
}
