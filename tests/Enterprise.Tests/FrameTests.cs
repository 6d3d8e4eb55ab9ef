using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Frame;
using Frame.Database;
using Xunit;

// global_Set is one static state for the whole process, and tests of every part set it (the
// program's folder, the database name), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>
    /// Frame's database layer on the single-machine edition (SQLite): the tests point
    /// global_Set at a temporary database file that each makes with its own small table.
    /// </summary>
    public class FrameTests : IDisposable
    {
        readonly string dir, oldPath, oldDb, oldLog;

        public FrameTests()
        {
            oldPath = global_Set.AppStartPath;
            oldDb = global_Set.sIniDataBase;
            oldLog = global_Set.save_log_Path;
            dir = Path.Combine(Path.GetTempPath(), "ft_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.AppStartPath = dir;
            global_Set.sIniDataBase = "t";
            global_Set.save_log_Path = dir + "/Log/";
            Directory.CreateDirectory(global_Set.save_log_Path);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            using (var c = new SQLiteConnection("Data Source=" + dir + "/t.db"))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "create table 商品表 (ID integer primary key autoincrement, 名称 text, 数量 numeric);" +
                    "insert into 商品表 (名称, 数量) values ('a', 1), ('b', null), ('c', 3);";
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            global_Set.AppStartPath = oldPath;
            global_Set.sIniDataBase = oldDb;
            global_Set.save_log_Path = oldLog;
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch { }
        }

        static DBConnect Connect()
        {
            var db = new DBConnect();
            Assert.True(db.IniConnect(new ConnectMsg()), db.sErrMsg);
            return db;
        }

        [Fact]
        public void SqlBuilder_WritesInsertAndUpdate()
        {
            var b = new SqlBuilder();
            b.SetTableName("商品表");
            b.AddField("名称", "O'Neil");
            b.AddField("数量", 2);
            Assert.Equal("INSERT INTO 商品表 (名称,数量) VALUES  ('O''Neil',2)", b.GetSql_Insert());
            Assert.Equal("", b.GetSql_Update());
            b.SetUpdateWhere("ID", 5);
            Assert.Equal("UPDATE 商品表 SET 名称='O''Neil',数量=2 WHERE ID=5", b.GetSql_Update());
        }

        [Fact]
        public void SqlConvert_RewritesTopAndIsnullForSQLite()
        {
            Assert.Equal("select 名称 from 商品表 where ifnull(数量,0)>0 order by ID desc limit 1",
                SqlConvert.AutoConvertSql("select top 1 名称 from 商品表 where isnull(数量,0)>0 order by ID desc"));
            Assert.Equal("select * from t where a in (select b from u limit 5)",
                SqlConvert.AutoConvertSql("select * from t where a in (select top 5 b from u)"));
            Assert.Equal("select substr(名称,1,2), substr(名称,-(1)), length(名称) from 商品表",
                SqlConvert.AutoConvertSql("select left(名称,2), right(名称,1), len(名称) from 商品表"));
        }

        [Fact]
        public void RewrittenSql_RunsOnSQLiteThroughDBConnect()
        {
            var db = Connect();
            Assert.Equal("c", db.GetStringValue("select top 1 名称 from 商品表 with (nolock) where isnull(数量,0)>0 order by ID desc"));
            Assert.Equal(4, db.GetIntValue("select sum(isnull(数量,0)) from 商品表"));
            Assert.Equal(0, db.GetIntValue("select datediff(day, getdate(), getdate())"));
            Assert.Equal("2024-05-06", db.GetStringValue("select convert(varchar(10), '2024-05-06 10:11:12', 120)"));
        }

        [Fact]
        public void RolledBackTransaction_LeavesNoRow()
        {
            var db = Connect();
            db.BeginTransaction();
            Assert.True(db.ExecuteSQL("insert into 商品表 (名称, 数量) values ('d', 4)"));
            Assert.Equal(4, db.GetLastID());
            db.RollBack(null);
            Assert.Equal(0, db.GetIntValue("select count(*) from 商品表 where 名称='d'"));
        }

        [Fact]
        public void SymmetryCrypt_RoundTrip()
        {
            var c = new SymmetryCrypt();
            string secret = c.EncryptString("微信支付秘钥-123");
            Assert.NotEqual("微信支付秘钥-123", secret);
            Assert.Equal("微信支付秘钥-123", new SymmetryCrypt().DecryptString(secret));
        }
    }
}
