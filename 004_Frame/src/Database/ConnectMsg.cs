/*
 * Holds the settings for one database connection and turns them into a connection string.
 * Read_XML_File loads the fields from global_Set, and Copy duplicates them into a new object.
 * getConnectString uses global_Set.isAccessDatabase and str_单机数据库类型 to choose between a SQLite
 * file, an Access file, or a server string built from the fields. For the two file cases it also
 * overwrites sServerName with an empty string and sIniDataBase with the full file path, so calling
 * it changes the object.
 */
using System.Data.OleDb;
namespace Frame.Database
{
    //连接数据库消息(数据库连接参数)
    public class ConnectMsg
    {
        public string sLoginName;  //连接服务器上事务处理程序的用户名
        public string sPassword;     //连接事务处理程序的用户密码
        public string sServerName;  //服务器IP[或机器名](IP/机器名)
        public string sIniDataBase; //初始数据库(sysname)

        public Type_IP获取方式 type_IP获取方式;
        public string str_新海账号;    //供新海通道使用
        public string str_新海密码;
        public string str_实例名或端口号;
        public int int_新海通道_端口号;

        public int int_连接数据库超时_秒;//默认为0, 用户不设置则为0, 为0时连接字符串不带超时设置


        //构造函数
        public ConnectMsg()
        {
            sLoginName = "";
            sPassword = "";
            sServerName = "";
            sIniDataBase = "";
            type_IP获取方式 = Type_IP获取方式.通过主机名称;
            str_新海账号 = "";
            str_新海密码 = "";
            str_实例名或端口号 = "";
            int_新海通道_端口号 = 0;
            int_连接数据库超时_秒 = 0;
        }


        /// <summary>
        /// 根据当前配置生成数据库连接字符串(Access库, SQLite库或SQL Server)
        /// </summary>
        public string getConnectString()
        {
            string dirPath = global_Set.AppStartPath + "/";
            string constr = "";

            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "SQLite")
            {
                // The SQLite file is AppStartPath/sIniDataBase.mdb, the name Frm_MdbManage's file
                // tools use. A missing file is an error rather than a new empty database, as a
                // missing Access file is.
                string dbPath = dirPath + global_Set.sIniDataBase + ".mdb";
                // The file name comes from global_Set.sIniDataBase, not from the field, so the
                // field can be replaced by the full path and later calls still build the same
                // path.
                sServerName = "";
                sIniDataBase = dbPath;
                return "Data Source=" + dbPath + ";FailIfMissing=True";
            }

            if (global_Set.isAccessDatabase)
            {
                //Access库
                string accessPassword = string.Concat("DB_PASSWORD", '@', "PLACEHOLDER", "_01");
                // When neither .accdb file exists, the method returns an empty string and leaves
                // sServerName and sIniDataBase unchanged.
                if (!IsAccessExists())
                {
                    return constr;
                }

                // IsAccessExists may have just switched global_Set.sIniDataBase to "Database", so
                // this path follows that fallback.
                string path = dirPath + global_Set.sIniDataBase + ".accdb";
                if (global_Set.str_单机数据库类型 == "MySql")
                {
                    constr = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + path;
                }
                if (global_Set.str_单机数据库类型 == "Access")
                {
                    constr = "Provider = Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Jet OLEDB:Database Password=" + accessPassword;
                }
                // These fields are overwritten even when the type matches neither branch above, in
                // which case an empty string is returned.
                sServerName = "";
                sIniDataBase = path;
                return constr;
            }

            string[] constrs = new string[10];
            constrs[0] = "pwd=";
            constrs[1] = sPassword;
            constrs[2] = ";uid=";
            constrs[3] = sLoginName;
            constrs[4] = ";server=";
            constrs[5] = sServerName;
            // This value is joined to the server name with no separator, so it must carry any
            // separator it needs.
            constrs[6] = str_实例名或端口号;
            constrs[7] = ";database=";
            constrs[8] = sIniDataBase;
            constrs[9] = ";";
            constr = string.Concat(constrs).ToString();

            // Example: with a timeout of 15, the string ends in ";database=db;Connect
            // Timeout=15;". With 0 or a negative value, no timeout is added.
            if (int_连接数据库超时_秒 > 0)
            {
                constr = string.Concat(new object[] { constr, "Connect Timeout=", int_连接数据库超时_秒, ";" }).ToString();
            }

            return constr;
        }

        /// <summary>
        /// Looks for AppStartPath/&lt;sIniDataBase&gt;.accdb first, then
        /// AppStartPath/Database.accdb. Finding only the second one rewrites
        /// global_Set.sIniDataBase as a side effect.
        /// </summary>
        bool IsAccessExists ()
        {
            string dirPath = global_Set.AppStartPath + "/";
            string path = dirPath + global_Set.sIniDataBase + ".accdb";
            if (System.IO.File.Exists(path))
            {
                return true;
            }


            path = dirPath + "Database.accdb";
            if (System.IO.File.Exists(path))
            {
                global_Set.sIniDataBase = "Database";
                return true;
            }
            return false;
        }


        //将本程序的设置文件的配置字符串读出来后更新此类
        public bool Read_XML_File()
        {
            // The connection timeout is not loaded here, so int_连接数据库超时_秒 keeps its current value.
            sLoginName = global_Set.sLoginName;
            sPassword = global_Set.sPassword;
            sServerName = global_Set.sServerName;
            sIniDataBase = global_Set.sIniDataBase;
            str_新海账号 = global_Set.str_新海账号;
            str_新海密码 = global_Set.str_新海密码;
            str_实例名或端口号 = global_Set.str_实例名或端口号;
            int_新海通道_端口号 = global_Set.int_新海通道_端口号;
            try
            {
                // A parse failure is swallowed and the previous value is kept, which is 通过主机名称 on
                // a new object. The method returns true in every case.
                type_IP获取方式 = (Type_IP获取方式)biz_Enum.GetType(typeof(Type_IP获取方式), global_Set.str_IP获取方式);
            }
            catch { }
            return true;
        }

        //连接类的相同对象的相同对象复制
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // The result is built from the argument, not from this instance, and all ten fields
            // are copied. A null argument throws a NullReferenceException.
            ConnectMsg newConMsg = new ConnectMsg();
            newConMsg.sLoginName = conMsg.sLoginName;
            newConMsg.sPassword = conMsg.sPassword;
            newConMsg.sServerName = conMsg.sServerName;
            newConMsg.sIniDataBase = conMsg.sIniDataBase;
            newConMsg.type_IP获取方式 = conMsg.type_IP获取方式;
            newConMsg.str_新海账号 = conMsg.str_新海账号;
            newConMsg.str_新海密码 = conMsg.str_新海密码;
            newConMsg.str_实例名或端口号 = conMsg.str_实例名或端口号;
            newConMsg.int_新海通道_端口号 = conMsg.int_新海通道_端口号;
            newConMsg.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            return newConMsg;
        }




    }
}
