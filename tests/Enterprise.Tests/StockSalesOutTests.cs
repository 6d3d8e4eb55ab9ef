using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock's sales-out windows (Frm_OutLib, Frm_OutLib_Edit, the serial-number picker) on a
    /// fresh SQLite database made from database/Database.sql.
    /// </summary>
    public class StockSalesOutTests : IDisposable
    {
        readonly string dir, oldPath, oldDb, oldLog;

        public StockSalesOutTests()
        {
            oldPath = global_Set.AppStartPath; oldDb = global_Set.sIniDataBase; oldLog = global_Set.save_log_Path;
            dir = Path.Combine(Path.GetTempPath(), "so_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir + "/Log");
            global_Set.AppStartPath = dir;
            global_Set.sIniDataBase = "Database";
            global_Set.save_log_Path = dir + "/Log/";
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "SQLite";
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + dir + "/Database.db"))
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../database/Database.sql"));
                cmd.ExecuteNonQuery();
            }
            Assert.True(Frame.Database.base_db.dbFunction.IniConnect(new Frame.Database.ConnectMsg()), Frame.Database.base_db.dbFunction.sErrMsg);
        }

        public void Dispose()
        {
            Frame.Database.base_db.dbFunction.CloseConnect();
            global_Set.AppStartPath = oldPath; global_Set.sIniDataBase = oldDb; global_Set.save_log_Path = oldLog;
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch { }
        }

        static void Sql(string sql)
        {
            Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        [Fact]
        public void SerialPicker_HandsTheSerialAndItsStockRowToTheBill()
        {
            Sql("insert into d_NowLib_serial (序列号, 商品ID, 仓库ID, 进价) values ('SN7', 5, 1, 3)");
            Sql("insert into o_NowLib (商品ID, 仓库ID, 数量, 进价) values (5, 1, 2, 3)");
            int stockId = Frame.Database.base_db.dbFunction.GetIntValue("select max(库存ID) from o_NowLib");
            Sql("insert into a_序列号管理表 (库存ID, 商品ID, 仓库ID, 进价, 批号, 仓库名称) values (" + stockId + ", 5, 1, 3, 'P1', '主仓库')");
            Parameters.o_NowLib_serial gotSerial = null;
            Parameters.o_NowLib gotStock = null;
            using (var frm = new Stock.FrmD_用序列号选商品())
            using (StockTests.AnswerMessageBoxes())
            {
                frm.add_一行商品_通过序列号 = (s, n) => { gotSerial = s; gotStock = n; return ""; };
                frm.Show();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN7";
                ((Button)frm.Controls.Find("btn_查询", true)[0]).PerformClick();
                Assert.Equal(1, ((DataGridView)frm.Controls.Find("dgv_库存信息", true)[0]).Rows.Count);
                ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
            }
            Assert.Equal("SN7", gotSerial.序列号);
            Assert.Equal(stockId, gotStock.库存ID);
        }
    }
}
