using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock: POS sale, stocktakes, processing and the smart purchase plan, through the windows'
    /// own code on a fresh SQLite database (set up by StockBillTests).
    /// </summary>
    public class StockPosTests : IDisposable
    {
        readonly StockBillTests db = new StockBillTests();
        readonly Parameters.os_Right rights = Parameters.biz_Right.os_NowOperatorRights;

        public StockPosTests()
        {
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
        }

        public void Dispose()
        {
            Parameters.biz_Right.os_NowOperatorRights = rights;
            db.Dispose();
        }

        static T Bill<T>(string name, params object[] args)
        {
            return (T)typeof(StockBillTests).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        static void Click(object frm, string handler)
        {
            frm.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void SimpleStocktake_CorrectStock_WritesTheCountedDifference()
        {
            int g = Bill<int>("GoodsWithStock", 10m);
            int pd = 0, pi = 0;
            Assert.True(Parameters.biz_PanDian.Add(new Parameters.o_PanDian { 开始日期 = DateTime.Now, 备注 = "" }, ref pd));
            Assert.True(Parameters.biz_PanDianPi.Add(new Parameters.o_PanDianPi { 盘点ID = pd, 仓库ID = 1, 批名称 = "", 开始时间 = DateTime.Now }, ref pi));
            Assert.True(Parameters.biz_PanDianDetail.Add(new Parameters.o_PanDianDetail { 盘点批ID = pi, 商品ID = g, 批号 = "",
                库存数量 = 10, 盘点数量 = 13, 差异数量 = 3 }));
            using (var frm = new Stock.Frm_简易盘点 { _WindowState = "修改", _oPanDianID = pd.ToString() })
            using (StockTests.AnswerMessageBoxes())
            {
                frm.Show();
                Click(frm, "btn_修正库存_Click");
            }
            Assert.Equal(13m, Bill<decimal>("Stock", g, 1));
            Assert.Equal(4, Parameters.biz_PanDianPi.Query_oByID(pi.ToString()).盘点进度);
        }
    }
}
