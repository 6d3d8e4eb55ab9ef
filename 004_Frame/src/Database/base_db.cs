/*
 * Keeps one shared DBConnect, created once by the static constructor, and lets callers point it at
 * another database.
 */
using System.Windows.Forms;
using System.Net.Mail;
using System.Management;


namespace Frame.Database
{
    public class base_db
    {

        public static DBConnect dbFunction;

        static base_db()
        {
            dbFunction = new DBConnect();
        }


        public static bool changeDatabase(string databaseName)
        {
            // Closes the current connection, stores the new name in conMsg, then reconnects with
            // it and returns IniConnect's result.
            dbFunction.DbConnect1.Close();
            dbFunction.conMsg.sIniDataBase = databaseName;
            return dbFunction.IniConnect(dbFunction.conMsg);
        }

    }
}
