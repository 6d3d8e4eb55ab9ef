/*
 * Holds the program's settings as public static fields and saves them to, and reads them from, one
 * XML file. SaveAll_LocalSetting writes an explicit list of fields, passing both each element name
 * and each value through Add_Pass. LoadAll_LocalSetting instead walks every public static field by
 * reflection and looks for an element named Add_Pass of that field's name. It then decodes the
 * element with Dec_Pass and converts it to the field's type. So a field is restored only if its
 * tag written on save equals that encoding. Constant strings come from LoadString by integer id.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace service_Manage
{
    public class global_Set
    {
        public static bool Is_启用服务_动态IP = true; //启用动态IP服务   
        public static string str_新海账号 = ""; //启用动态IP服务 新海账号

        public static string str_新海密码 = ""; //启用动态IP服务 新海账号密码

        public static int int_ServerRentID = 0; //动态IP服务 新海账号对应的机器ID

        public static bool Is_启用服务_云备份 = false; //启用云备份数据库服务

        public static string Cloud_卡号 = ""; //云备份卡号

        public static string Cloud_密码 = ""; //云备份卡密码

        public static string Cloud_最新成功云备份日期 = ""; //云备份 最新成功备份的日期
        /// <summary>
        /// Starts from the same id 834 as sDBToolPwd, so both have the same default until a load
        /// overwrites them.
        /// </summary>
        public static string Cloud_用户安全密码 = LoadString(834); //备份数据库加密 设置的默认解密密码


        public static string sLoginName = LoadString(844);
        public static string sPassword = "";
        public static string sServerName = LoadString(852);
        public static string sIniDataBase = LoadString(858);
        public static string str_实例名或端口号 = "";
        public static string sDBToolPwd = LoadString(834);
        public static bool Is_真正发送IP到服务器 = false;


        public static int sIP获取方式 = 1;




        /// <summary>
        /// Static initializers run in textual order, so this must stay above xmlFileName; moved
        /// below it, xmlFileName would be built from a null prefix.
        /// </summary>
        public static string AppStartPath = Application.StartupPath + LoadString(876);

        public static string xmlFileName = AppStartPath + LoadString(882);

        public static string save_log_Path = Application.StartupPath + LoadString(920);
        public static string DB_备份目录 = Application.StartupPath + LoadString(876);
        public static bool willThrowSqlError = false;
        public static bool is_租用服务器模式 = false;
        public static string _ftpPath = LoadString(876);
        public static bool isAccessDatabase = false;
        public static string str_单机数据库类型 = LoadString(934);

        /// <summary>
        /// Returns true after the whole document is written. On any exception it logs the message
        /// with the prefix from id 662 and returns false.
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {
            try
            {
                string fileName = xmlFileName;
                // Creating the writer replaces any existing file; Encoding.Unicode writes it as
                // UTF-16.
                XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.Unicode);

                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement(LoadString(202));

                // Values go through ToString inside Add_Pass, so a bool is stored as "True" or
                // "False" and an int as its decimal digits before encryption.
                writer.WriteElementString(Add_Pass(LoadString(232)), Add_Pass(Is_启用服务_动态IP));
                writer.WriteElementString(Add_Pass(LoadString(260)), Add_Pass(str_新海账号));
                writer.WriteElementString(Add_Pass(LoadString(280)), Add_Pass(str_新海密码));
                writer.WriteElementString(Add_Pass(LoadString(300)), Add_Pass(int_ServerRentID));

                writer.WriteElementString(Add_Pass(LoadString(336)), Add_Pass(Is_启用服务_云备份));
                writer.WriteElementString(Add_Pass(LoadString(362)), Add_Pass(Cloud_卡号));
                writer.WriteElementString(Add_Pass(LoadString(382)), Add_Pass(Cloud_密码));
                writer.WriteElementString(Add_Pass(LoadString(402)), Add_Pass(Cloud_最新成功云备份日期));
                writer.WriteElementString(Add_Pass(LoadString(436)), Add_Pass(Cloud_用户安全密码));

                writer.WriteElementString(Add_Pass(LoadString(464)), Add_Pass(sLoginName));
                writer.WriteElementString(Add_Pass(LoadString(488)), Add_Pass(sPassword));

                writer.WriteElementString(Add_Pass(LoadString(510)), Add_Pass(sServerName));
                writer.WriteElementString(Add_Pass(LoadString(536)), Add_Pass(sIniDataBase));

                writer.WriteElementString(Add_Pass(LoadString(564)), Add_Pass(str_实例名或端口号));
                writer.WriteElementString(Add_Pass(LoadString(590)), Add_Pass(sDBToolPwd));
                writer.WriteElementString(Add_Pass(LoadString(614)), Add_Pass(Is_真正发送IP到服务器));

                writer.WriteElementString(Add_Pass(LoadString(644)), Add_Pass(sIP获取方式));

                writer.WriteEndElement();
                //EndElement

                writer.WriteEndDocument();
                //EndDocument

                writer.Close();
                //close
                return true;
            }
            catch (Exception e)
            {
                string str = LoadString(662) + e.Message;
                SaveLog.Write_App(str, true);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message. A missing file gives a message
        /// built around the path and is not logged; exceptions are logged and returned.
        /// </summary>
        public static string LoadAll_LocalSetting()
        {
            string tempSaveFilePath = xmlFileName;


            if (!File.Exists(tempSaveFilePath))
            {
                return LoadString(690) + xmlFileName + LoadString(706);
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(tempSaveFilePath);

                XmlElement element = xmlDoc.DocumentElement;
                XmlNodeList nodeList;

                Type type = typeof(global_Set);
                // The loop also sees fields that are never saved, such as the paths; they are
                // skipped because no element carries their encoded name.
                System.Reflection.FieldInfo[] fieldArray = type.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                string name;

                for (int i = 0; i < fieldArray.Length; i++)
                {
                    System.Reflection.FieldInfo fieldInfo = fieldArray[i];
                    name = Add_Pass(fieldInfo.Name);

                    nodeList = element.GetElementsByTagName(name);


                    // A field with no matching element keeps its current value; when several
                    // match, only the first is read.
                    if (nodeList.Count > 0)
                    {
                        string valueOfNode = Dec_Pass(nodeList[0].InnerXml);
                        // For example, a bool field whose element decodes to "True" is set to true
                        // by Convert.ChangeType. A value that will not convert throws, which ends
                        // the loop and leaves later fields unset.
                        object value = Convert.ChangeType(valueOfNode, fieldInfo.FieldType);
                        fieldInfo.SetValue(type, value);
                    }
                }
                return "";
            }
            catch (Exception e)
            {
                string str = LoadString(718) + e.Message;
                SaveLog.Write_App(str, true);
                return str;
            }
        }

        /// <summary>
        /// Encrypts the text of any object with a SymmetryCrypt keyed by id 746. It then swaps
        /// three substrings and adds a prefix, and Dec_Pass undoes these steps. A null argument
        /// throws at ToString.
        /// </summary>
        public static string Add_Pass(object oNoMM)
        {
            string strMM = oNoMM.ToString();
            SymmetryCrypt se = new SymmetryCrypt(LoadString(746));
            string str = se.EncryptString(strMM);
            str = str.Replace(LoadString(786), LoadString(792));
            str = str.Replace(LoadString(800), LoadString(806));
            str = str.Replace(LoadString(814), LoadString(820));
            return LoadString(828) + str;
        }


        /// <summary>
        /// Drops exactly one leading character, so it reverses Add_Pass only while the prefix from
        /// id 828 is one character long. It restores the three swapped substrings in the same order
        /// and decrypts with the same key. An empty input throws in Substring.
        /// </summary>
        public static string Dec_Pass(string strMM)
        {
            string strTempMM = strMM;
            strTempMM = strTempMM.Substring(1);
            strTempMM = strTempMM.Replace(LoadString(792), LoadString(786));
            strTempMM = strTempMM.Replace(LoadString(806), LoadString(800));
            strTempMM = strTempMM.Replace(LoadString(820), LoadString(814));
            SymmetryCrypt se = new SymmetryCrypt(LoadString(746));
            return se.DecryptString(strTempMM);
        }

        /// <summary>
        /// Every constant string in the class is fetched here by numeric id and cast from the
        /// returned object.
        /// </summary>
        internal static string LoadString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
