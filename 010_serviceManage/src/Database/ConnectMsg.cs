/*
 * Holds SQL Server login settings, fills them from global_Set and builds a connection string that
 * attaches a database file from the data directory as a user instance. Read_XML_File loads the
 * fields, getConnectString reads whatever they hold at call time, and Copy gives a separate object
 * with the same values.
 */
using System;
using System.IO;

namespace service_Manage.Database
{
    public class ConnectMsg
    {
        /* 数据库连接参数 */
        /// <summary>
        /// 数据库用户名
        /// </summary>
        public string sLoginName;
        /// <summary>
        /// 数据库密码
        /// </summary>
        public string sPassword;
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string sServerName;
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string sIniDataBase;

        /// <summary>
        /// 数据库实例名或端口号
        /// </summary>
        public string str_数据库实例名;

        /// <summary>
        /// 连接超时时间（秒）
        /// </summary>
        public int int_连接数据库超时_秒;

        /* 构造函数 */
        public ConnectMsg()
        {
            // Fields start empty or zero, so getConnectString leaves out the timeout clause until
            // a positive value is set.
            sLoginName = "";
            sPassword = "";
            sServerName = "";
            sIniDataBase = "";

            int_连接数据库超时_秒 = 0;

            str_数据库实例名 = "";
        }

        /* 获取数据连接字符串 */
        public string getConnectString()
        {
            string _返回;

            string[] sString;

            object obj1;

            _返回 = "";
            sString = new string[10];

            /* 连接字符串 */
            sString[0] = "Password=";
            sString[1] = sPassword;
            sString[2] = ";User ID=";
            sString[3] = sLoginName;
            sString[4] = ";Data Source=";
            sString[5] = sServerName;
            // The instance value is joined straight onto the server name with no separator, so it
            // must carry its own: server "srv" and instance "\SQLEXPRESS" give Data
            // Source=srv\SQLEXPRESS.
            sString[6] = str_数据库实例名;
            sString[7] = ";AttachDBFilename=|DataDirectory|";
            sString[8] = sIniDataBase;
            sString[9] = ";User Instance=true";
            _返回 = string.Concat(sString);

            /* 连接超时时间不能为0 */
            if (int_连接数据库超时_秒 > 0)
            {
                obj1 = _返回;
                // A value of 30 appends ";Connection Timeout=30" followed by a further User
                // Instance setting; zero or negative skips this step.
                object[] objArray1 = new object[4] { obj1, ";Connection Timeout=", int_连接数据库超时_秒, ";User Instance=true" };
                _返回 = string.Concat(objArray1);
            }

            return _返回;
        }

        /* 检查数据库文件是否存在 */
        private bool IsAccessExists()
        {
            string sFile;
            string sFile_ini;

            // It first looks for the configured file under dataCenter below the start path. If
            // that is missing, it falls back to a fixed file and writes that path back to
            // global_Set.sIniDataBase so later reads use it.
            sFile = global_Set.AppStartPath + "\\dataCenter\\";
            sFile_ini = sFile + global_Set.sIniDataBase;
            if (File.Exists(sFile_ini))
                return true;

            sFile_ini = sFile + "emtData\\Data\\user_info.mdf";
            if (!File.Exists(sFile_ini))
                return false;

            global_Set.sIniDataBase = "\\emtData\\Data\\user_info.mdf";
            return true;
        }

        /* 读配置文件参数 */
        public Boolean Read_XML_File()
        {
            // Every setting except the timeout comes from global_Set; no file is read here and the
            // result is always true.
            this.sLoginName = global_Set.sLoginName;
            this.sPassword = global_Set.sPassword;
            this.sServerName = global_Set.sServerName;
            this.sIniDataBase = global_Set.sIniDataBase;
            this.str_数据库实例名 = global_Set.str_实例名或端口号;
            return true;
        }

        /* 复制参数类 */
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // A new object is returned, so later edits to the copy leave conMsg untouched; the
            // argument is copied, not this.
            ConnectMsg cm;
            /* 创建实例 */
            cm = new ConnectMsg();

            /* 参数赋值 */
            cm.sServerName = conMsg.sServerName;
            cm.sLoginName = conMsg.sLoginName;
            cm.sPassword = conMsg.sPassword;
            cm.sIniDataBase = conMsg.sIniDataBase;
            cm.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            cm.str_数据库实例名 = conMsg.str_数据库实例名;
            return cm;
        }

    }

}
