using System;
using System.Data.SQLite;
using System.IO;
using Frame;
using Frame.Database;
using Xunit;

namespace Enterprise.Tests
{
    public class GlobalSetTests
    {
        [Fact]
        public void LocalSettings_SavedThenLoaded_ComeBack()
        {
            string oldPath = global_Set.AppStartPath;
            string dir = Path.Combine(Path.GetTempPath(), "gs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                global_Set.AppStartPath = dir;
                global_Set.sIniDataBase = "帐套2";
                global_Set.sPassword = "pw'<&>";
                global_Set.LimitLibID = 7;
                global_Set.Pos_OutLib_Fixed = false;
                global_Set.dt_宣传信息不显示 = new DateTime(2024, 5, 6);
                Assert.True(global_Set.SaveAll_LocalSetting());

                global_Set.sIniDataBase = "Database";
                global_Set.sPassword = "";
                global_Set.LimitLibID = 0;
                global_Set.Pos_OutLib_Fixed = true;
                global_Set.dt_宣传信息不显示 = DateTime.MinValue;
                Assert.Equal("", global_Set.LoadAll_LocalSetting());

                Assert.Equal("帐套2", global_Set.sIniDataBase);
                Assert.Equal("pw'<&>", global_Set.sPassword);
                Assert.Equal(7, global_Set.LimitLibID);
                Assert.False(global_Set.Pos_OutLib_Fixed);
                Assert.Equal(new DateTime(2024, 5, 6), global_Set.dt_宣传信息不显示);
                Assert.DoesNotContain("pw'", File.ReadAllText(global_Set.xmlFileName));
            }
            finally
            {
                global_Set.sIniDataBase = "Database";
                global_Set.sPassword = "";
                global_Set.LimitLibID = 0;
                global_Set.Pos_OutLib_Fixed = true;
                global_Set.AppStartPath = oldPath;
                Directory.Delete(dir, true);
            }
        }


        [Fact]
        public void LocalSettings_BrokenFile_IsRestoredFromTheDailyBackup()
        {
            string oldPath = global_Set.AppStartPath, oldLog = global_Set.save_log_Path;
            string dir = Path.Combine(Path.GetTempPath(), "gs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                global_Set.AppStartPath = dir;
                global_Set.save_log_Path = dir + "/";
                global_Set.LimitLibID = 3;
                Assert.True(global_Set.SaveAll_LocalSetting());
                Assert.Equal("", global_Set.do_每天备份一次本地配置());

                File.WriteAllText(global_Set.xmlFileName, "<LocalSetting><LimitLibID>");
                global_Set.LimitLibID = 0;
                Assert.NotEqual("", global_Set.LoadAll_LocalSetting());
                Assert.Equal("", global_Set.do_还原本地配置文件());
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                Assert.Equal(3, global_Set.LimitLibID);
            }
            finally
            {
                global_Set.LimitLibID = 0;
                global_Set.AppStartPath = oldPath;
                global_Set.save_log_Path = oldLog;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ServerSettings_SavedThenLoaded_ComeBack()
        {
            string oldPath = global_Set.AppStartPath, oldDb = global_Set.sIniDataBase, oldLog = global_Set.save_log_Path, oldCost = global_Set.str_成本核算;
            string dir = Path.Combine(Path.GetTempPath(), "gs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                global_Set.AppStartPath = dir;
                global_Set.sIniDataBase = "s";
                global_Set.save_log_Path = dir + "/";
                using (var c = new SQLiteConnection("Data Source=" + dir + "/s.mdb"))
                {
                    c.Open();
                    var cmd = c.CreateCommand();
                    cmd.CommandText = "CREATE TABLE \"globalset\" (\"group\" TEXT, \"name\" TEXT, \"value\" TEXT, \"data\" NUMERIC DEFAULT 0)";
                    cmd.ExecuteNonQuery();
                }
                Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg()), base_db.dbFunction.sErrMsg);
                global_Set.is_连锁模式 = true;
                global_Set.i商品近效期天数 = 15;
                global_Set.str_成本核算 = "先进先出";
                global_Set.Used_用户号 = "2405061";
                global_Set.payment.wx_启用微信支付 = true;
                global_Set.payment.wx_开发者AppID = "wx1";
                Assert.True(global_Set.SaveAll_ServerSetting());
                Assert.True(global_Set.SaveAll_PayMent());

                global_Set.is_连锁模式 = false;
                global_Set.i商品近效期天数 = 0;
                global_Set.str_成本核算 = "";
                global_Set.Used_用户号 = "";
                global_Set.payment = new MobilePayMent();
                Assert.True(global_Set.LoadAll_ServerSetting());

                Assert.True(global_Set.is_连锁模式);
                Assert.Equal(15, global_Set.i商品近效期天数);
                Assert.Equal("先进先出", global_Set.str_成本核算);
                Assert.Equal("2405061", IniSetting.LoadGlobalSet("功能设置", "用户号", ""));
                Assert.Equal("2405061", global_Set.Used_用户号);
                Assert.True(global_Set.payment.wx_启用微信支付);
                Assert.Equal("wx1", global_Set.payment.wx_开发者AppID);
            }
            finally
            {
                global_Set.is_连锁模式 = false;
                global_Set.i商品近效期天数 = 0;
                global_Set.str_成本核算 = oldCost;
                global_Set.Used_用户号 = "";
                global_Set.payment = new MobilePayMent();
                global_Set.AppStartPath = oldPath;
                global_Set.sIniDataBase = oldDb;
                global_Set.save_log_Path = oldLog;
                base_db.dbFunction.DbConnect1.Close();
                SQLiteConnection.ClearAllPools();
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        [Fact]
        public void GetCommand_CreatesTheNamedWindowFromItsDll()
        {
            string oldPath = global_Set.AppStartPath;
            try
            {
                global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
                ICommand ic = global_Set.GetCommand("Frame.dll", "Frame.FrmBaseFrame");
                Assert.IsType<FrmBaseFrame>(ic);
                ((FrmBaseFrame)ic).Dispose();
                Assert.Null(global_Set.GetCommand("Frame.dll", "Frame.NoSuchWindow"));
            }
            finally
            {
                global_Set.AppStartPath = oldPath;
            }
        }
    }
}
