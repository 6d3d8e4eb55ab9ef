using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A fresh SQLite database made from the shipped database/Database.sql in a temp folder,
    /// reached as the program reaches it: global_Set names the folder, the file and the log
    /// folder, and base_db.dbFunction connects to it. Dispose puts global_Set back and deletes
    /// the folder.
    /// </summary>
    public sealed class FreshDatabase : IDisposable
    {
        public readonly string Dir;
        readonly string oldPath, oldDb, oldLog, oldCost, oldRights;
        readonly bool connect;

        /// <param name="extraSql">run after the schema</param>
        /// <param name="connect">false leaves base_db.dbFunction alone (the test opens its own connection)</param>
        /// <param name="emptyRights">global_Set names an empty rights file, as db_Right writes one with no entry</param>
        public FreshDatabase(string extraSql = "", bool connect = true, bool emptyRights = false)
        {
            oldPath = global_Set.AppStartPath; oldDb = global_Set.sIniDataBase; oldLog = global_Set.save_log_Path;
            oldCost = global_Set.str_成本核算; oldRights = global_Set.xml_RightFile;
            global_Set.str_成本核算 = Type_成本核算.移动加权平均法.ToString();
            Dir = Path.Combine(Path.GetTempPath(), "db_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir + "/Log");
            global_Set.AppStartPath = Dir;
            global_Set.sIniDataBase = "Database";
            global_Set.save_log_Path = Dir + "/Log/";
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            using (var c = new SQLiteConnection("Data Source=" + Dir + "/Database.mdb"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../database/Database.sql")) + extraSql;
                    cmd.ExecuteNonQuery();
                }
            }
            if (emptyRights)
            {
                global_Set.xml_RightFile = Path.Combine(Dir, "Right.xml");
                File.WriteAllText(global_Set.xml_RightFile, "<ROOT>X</ROOT>");
            }
            this.connect = connect;
            if (connect)
                Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), base_db.dbFunction.sErrMsg);
        }

        public void Dispose()
        {
            // Statements the code under test left open are finalized while their connection still is.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (connect)
                base_db.dbFunction.CloseConnect();
            global_Set.AppStartPath = oldPath; global_Set.sIniDataBase = oldDb; global_Set.save_log_Path = oldLog;
            global_Set.str_成本核算 = oldCost; global_Set.xml_RightFile = oldRights;
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Dir, true); } catch { }
        }

        // Answers every message box the code under test shows with the given result, on each
        // tick until the timer is disposed.
        public static Timer AnswerMessageBoxes(DialogResult answer = DialogResult.OK)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = answer; break; }
            };
            t.Start();
            return t;
        }
    }
}
