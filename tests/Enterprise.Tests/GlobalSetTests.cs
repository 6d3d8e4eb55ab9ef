using System;
using System.IO;
using Frame;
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
    }
}
