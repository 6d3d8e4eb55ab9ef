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

        // A surplus goes in through the overflow bill, a shortage out through the loss bill.
        [Theory]
        [InlineData(13, 3)]
        [InlineData(7, -3)]
        public void SimpleStocktake_CorrectStock_WritesTheCountedDifference(int counted, int difference)
        {
            int g = Bill<int>("GoodsWithStock", 10m);
            int pd = 0, pi = 0;
            Assert.True(Parameters.biz_PanDian.Add(new Parameters.o_PanDian { 开始日期 = DateTime.Now, 备注 = "" }, ref pd));
            Assert.True(Parameters.biz_PanDianPi.Add(new Parameters.o_PanDianPi { 盘点ID = pd, 仓库ID = 1, 批名称 = "", 开始时间 = DateTime.Now }, ref pi));
            Assert.True(Parameters.biz_PanDianDetail.Add(new Parameters.o_PanDianDetail { 盘点批ID = pi, 商品ID = g, 批号 = "",
                库存数量 = 10, 盘点数量 = counted, 差异数量 = difference }));
            using (var frm = new Stock.Frm_简易盘点 { _WindowState = "修改", _oPanDianID = pd.ToString() })
            using (StockTests.AnswerMessageBoxes())
            {
                frm.Show();
                Click(frm, "btn_修正库存_Click");
            }
            Assert.Equal((decimal)counted, Bill<decimal>("Stock", g, 1));
            Assert.Equal(4, Parameters.biz_PanDianPi.Query_oByID(pi.ToString()).盘点进度);
        }

        [Fact]
        public void Processing_Recipe_MovesTheMaterialIntoTheProduct()
        {
            int material = Bill<int>("GoodsWithStock", 10m);
            int product = 0, recipe = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔盒", 单位 = "个" }, ref product));
            Assert.True(Parameters.biz_Gongyi.Add(new Parameters.o_Gongyi { 工艺名称 = "装盒" }, ref recipe));
            Assert.True(Parameters.biz_GongYi_Detail.Add(new Parameters.o_GongYi_Detail { 工艺ID = recipe, 商品ID = material, 数量 = 2, 原料或产品 = "原料", 仓库ID = 1 }));
            Assert.True(Parameters.biz_GongYi_Detail.Add(new Parameters.o_GongYi_Detail { 工艺ID = recipe, 商品ID = product, 数量 = 1, 原料或产品 = "产品", 仓库ID = 1 }));
            using (var frm = new Stock.FrmD_加工 { _int_工艺ID = recipe })
            using (StockTests.AnswerMessageBoxes())
            {
                frm.Show();
                frm.Controls.Find("txt_加工数量", true)[0].Text = "3";
                ((ComboBox)frm.Controls.Find("cb_加工后仓库", true)[0]).SelectedValue = 1;
                Click(frm, "btn_计算_Click");
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(4m, Bill<decimal>("Stock", material, 1));
            Assert.Equal(3m, Bill<decimal>("Stock", product, 1));
        }
    }
}
