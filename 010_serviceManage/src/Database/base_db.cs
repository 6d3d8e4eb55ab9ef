/*
 * Keeps one shared database connection for the program and switches it to another database file by
 * closing it and reconnecting with the changed settings.
 */
using System.Windows.Forms;

namespace service_Manage.Database
{
    public class base_db
    {
        /* 数据连接类 */
        public static DBConnect dbFunction = new DBConnect();
        public static DBConnect[] dbFunctions = new DBConnect[1000];

        /* 构造函数 */
        public base_db()
        {
        }

        /* 更改数据库名称 */
        public static bool changeDatabase(string databaseName)
        {
            /* 关闭之前的数据库连接 */
            dbFunction.DbConnect1.Close();

            dbFunction.conMsg.sIniDataBase = databaseName;
            /* 重新建立新的数据库连接 */
            return dbFunction.IniConnect(dbFunction.conMsg);
        }
    }
}
