using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Query (001) on a fresh SQLite copy of database/Database.sql.
    /// </summary>
    public class QueryTests : IDisposable
    {
        readonly string dir, oldPath, oldDb;

        public QueryTests()
        {
            oldPath = Frame.global_Set.AppStartPath;
            oldDb = Frame.global_Set.sIniDataBase;
            dir = Path.Combine(Path.GetTempPath(), "query_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Frame.global_Set.AppStartPath = dir;
            Frame.global_Set.sIniDataBase = "Database";
            Frame.global_Set.isAccessDatabase = true;
            Frame.global_Set.str_单机数据库类型 = "SQLite";
            using (System.Data.SQLite.SQLiteConnection c = new System.Data.SQLite.SQLiteConnection("Data Source=" + dir + "/Database.db"))
            {
                c.Open();
                System.Data.SQLite.SQLiteCommand cmd = c.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../database/Database.sql"));
                cmd.ExecuteNonQuery();
            }
            Assert.True(Frame.Database.base_db.dbFunction.IniConnect(new Frame.Database.ConnectMsg()), Frame.Database.base_db.dbFunction.sErrMsg);
        }

        public void Dispose()
        {
            Frame.Database.base_db.dbFunction.CloseConnect();
            Frame.global_Set.AppStartPath = oldPath;
            Frame.global_Set.sIniDataBase = oldDb;
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch { }
        }

        private static void AddCategory(string name, string direction)
        {
            Assert.True(new Parameters.db_Finance_JingYing().Insert(new Parameters.o_Finance_JingYing { 名称 = name, 收入或支出 = direction }));
        }

        [Fact]
        public void CategoryPicker_lists_income_and_expense_apart_and_returns_the_ticked_ones()
        {
            AddCategory("利息", "收入");
            AddCategory("房租", "支出");
            AddCategory("工资", "支出");
            using (Query.FrmD_选择经营分类 frm = new Query.FrmD_选择经营分类())
            {
                frm._ColumnNames = ",利息,工资";
                frm.Show();
                CheckedListBox income = (CheckedListBox)frm.Controls.Find("chk_经营分类_收入", true)[0];
                CheckedListBox expense = (CheckedListBox)frm.Controls.Find("chk_经营分类_支出", true)[0];
                Assert.Equal(new object[] { "全部", "利息" }, new System.Collections.ArrayList(income.Items).ToArray());
                Assert.Equal(new object[] { "全部", "房租", "工资" }, new System.Collections.ArrayList(expense.Items).ToArray());
                expense.SetItemChecked(1, true);
                frm.Close();
                Assert.Equal(",利息,房租,工资", frm._ColumnNames);
            }
        }
    }
}
