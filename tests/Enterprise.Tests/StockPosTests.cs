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

        // A surplus goes in through the overflow bill, a shortage out through the loss bill; a batch
        // row whose difference is not counted minus book is refused and the stock stays.
        [Theory]
        [InlineData(13, 3, 13)]
        [InlineData(7, -3, 7)]
        [InlineData(13, 5, 10)]
        public void SimpleStocktake_CorrectStock_WritesTheCountedDifference(int counted, int difference, int stock)
        {
            int g = Bill<int>("GoodsWithStock", 10m);
            int pd = 0, pi = 0;
            Assert.True(Parameters.biz_PanDian.Add(new Parameters.o_PanDian { 开始日期 = DateTime.Now, 备注 = "" }, ref pd));
            Assert.True(Parameters.biz_PanDianPi.Add(new Parameters.o_PanDianPi { 盘点ID = pd, 仓库ID = 1, 批名称 = "", 开始时间 = DateTime.Now }, ref pi));
            Assert.True(Parameters.biz_PanDianDetail.Add(new Parameters.o_PanDianDetail { 盘点批ID = pi, 商品ID = g, 批号 = "B1",
                库存数量 = 10, 盘点数量 = counted, 差异数量 = difference }));
            using (var frm = new Stock.Frm_简易盘点 { _WindowState = "修改", _oPanDianID = pd.ToString() })
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                Click(frm, "btn_修正库存_Click");
            }
            Assert.Equal((decimal)stock, Bill<decimal>("Stock", g, 1));
            Assert.Equal(stock == counted ? 4 : 0, Parameters.biz_PanDianPi.Query_oByID(pi.ToString()).盘点进度);
        }

        [Fact]
        public void Processing_RecipeFromTheEditor_OpenedFromTheList_MovesTheMaterialIntoTheProduct()
        {
            int material = Bill<int>("GoodsWithStock", 10m);
            int product = 0, recipe = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔盒", 单位 = "个" }, ref product));
            using (var editor = new Stock.FrmD_工艺模板编辑())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                editor.Show();
                editor.Controls.Find("txt_工艺名称", true)[0].Text = "装盒";
                foreach (var line in new[] { Tuple.Create("原料", material, 2), Tuple.Create("产品", product, 1) })
                {
                    var dgv = (DataGridView)editor.Controls.Find("dgv_" + line.Item1, true)[0];
                    var row = dgv.Rows[dgv.Rows.Add()];
                    editor.GetType().GetMethod("Add_新行", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(editor, new object[] { row, Parameters.biz_Goods.Query_oByID(line.Item2.ToString()), line.Item1, null });
                    row.Cells["数量_" + line.Item1].Value = line.Item3;
                }
                Click(editor, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }
            recipe = Parameters.biz_Gongyi.Query_oByCond(" and 工艺名称 = '装盒'").工艺ID;
            // The process list opens the processing dialog for the chosen recipe; the dialog is driven from a timer.
            using (var list = new Stock.Frm_工艺管理())
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Stock.FrmD_加工 && f.Visible)
                        {
                            t.Stop();
                            f.Controls.Find("txt_加工数量", true)[0].Text = "3";
                            ((ComboBox)f.Controls.Find("cb_加工后仓库", true)[0]).SelectedValue = 1;
                            Click(f, "btn_计算_Click");
                            Click(f, "btn_Ok_Click");
                            break;
                        }
                };
                list.Show();
                var dgv = (DataGridView)list.Controls.Find("dgv_main", true)[0];
                Assert.Equal(recipe, Convert.ToInt32(dgv.Rows[0].Cells["编号"].Value));
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                t.Start();
                Click(list, "btn_加工_Click");
            }
            Assert.Equal(4m, Bill<decimal>("Stock", material, 1));
            Assert.Equal(3m, Bill<decimal>("Stock", product, 1));
        }

        static int Recipe()
        {
            int g = Bill<int>("GoodsWithStock", 10m), recipe = 0;
            Assert.True(Parameters.biz_Gongyi.Add(new Parameters.o_Gongyi { 工艺名称 = "拆盒", 分类 = "", 备注 = "", 是否停用 = "否" }, ref recipe));
            Assert.True(Parameters.biz_GongYi_Detail.Add(new Parameters.o_GongYi_Detail { 工艺ID = recipe, 商品ID = g, 数量 = 1, 原料或产品 = "原料", 仓库ID = 1 }));
            Assert.True(Parameters.biz_GongYi_Detail.Add(new Parameters.o_GongYi_Detail { 工艺ID = recipe, 商品ID = g, 数量 = 2, 原料或产品 = "产品" }));
            return recipe;
        }

        [Fact]
        public void Processing_CopyRecipe_FromTheList_SavesANewRecipeWithItsLines()
        {
            int recipe = Recipe();
            using (var list = new Stock.Frm_工艺管理())
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Stock.FrmD_工艺模板编辑 && f.Visible) { t.Stop(); Click(f, "btn_Ok_Click"); f.Close(); break; }
                };
                list.Show();
                t.Start();
                Click(list, "btn_复制新增_Click");
                Assert.Equal(2, ((DataGridView)list.Controls.Find("dgv_main", true)[0]).Rows.Count);
            }
            Assert.Equal(2, Parameters.biz_GongYi_Detail.Query_osByCond(" where 工艺ID<>" + recipe).objs.Length);
        }

        // Edits to a saved recipe's lines reach the database on save: a line removed by the menu or
        // by its 删除 button is deleted, a new warehouse (设置仓库) and an edited quantity are stored.
        [Fact]
        public void Processing_EditRecipe_SavesTheEditsOfItsSavedLines()
        {
            int kept = Bill<int>("GoodsWithStock", 10m), recipe = 0, lib2 = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            Assert.True(Parameters.biz_Gongyi.Add(new Parameters.o_Gongyi { 工艺名称 = "装盒", 分类 = "", 备注 = "", 是否停用 = "否" }, ref recipe));
            foreach (string side in new[] { "原料", "原料", "产品", "产品" })
                Assert.True(Parameters.biz_GongYi_Detail.Add(new Parameters.o_GongYi_Detail { 工艺ID = recipe, 商品ID = kept, 数量 = 1, 原料或产品 = side, 仓库ID = side == "原料" ? 1 : 0 }));
            // opened as the list's 修改模板 opens it
            using (var editor = new Stock.FrmD_工艺模板编辑 { _str_新增或修改 = "修改", _Int_工艺ID = recipe })
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Stock.FrmD_选择仓库 && f.Visible)
                        {
                            t.Stop();
                            var libs = (DataGridView)f.Controls.Find("dgv_仓库", true)[0];
                            libs.CurrentCell = libs.Rows[1].Cells["编号"];
                            Click(f, "btn_Ok_Click");
                            f.Close();
                            break;
                        }
                };
                editor.Show();
                var materials = (DataGridView)editor.Controls.Find("dgv_原料", true)[0];
                var products = (DataGridView)editor.Controls.Find("dgv_产品", true)[0];
                materials.CurrentCell = materials.Rows[1].Cells["名称_原料"];
                Click(editor, "ToolStripMenuItem_删除_Click");
                editor.GetType().GetMethod("dgv_产品_CellMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { products,
                    new DataGridViewCellMouseEventArgs(products.Columns["删除_产品"].Index, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                Assert.Equal(new[] { 1, 1 }, new[] { materials.Rows.Count, products.Rows.Count });
                products.Rows[0].Cells["数量_产品"].Value = 5m;
                t.Start();
                Click(editor, "ToolStripMenuItem_设置仓库_Click");
                Click(editor, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }
            var lines = Parameters.biz_GongYi_Detail.Query_osByCond(" where 工艺ID=" + recipe + " order by 原料或产品").objs;
            Assert.Equal(new[] { "产品:5:0", "原料:1:" + lib2 }, Array.ConvertAll(lines, o => o.原料或产品 + ":" + o.数量.ToString("0") + ":" + o.仓库ID));
        }

        [Fact]
        public void Processing_DeleteRecipe_FromTheList_RemovesItAndItsLines()
        {
            int recipe = Recipe();
            Assert.NotNull(Parameters.biz_Gongyi.QueryAll());
            using (var list = new Stock.Frm_工艺管理())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                list.Show();
                var dgv = (DataGridView)list.Controls.Find("dgv_main", true)[0];
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                Click(list, "bnt_删除模板_Click");
                Assert.Equal(0, dgv.Rows.Count);
            }
            Assert.Null(Parameters.biz_Gongyi.Query_oByID(recipe.ToString()));
            Assert.Null(Parameters.biz_GongYi_Detail.Query_oByCond(" where 工艺ID=" + recipe));
        }

        // The print button hands the chosen template row to the print window, every column filled.
        [Fact]
        public void Processing_Print_HandsTheChosenRecipeToThePrintWindow()
        {
            int recipe = Recipe();
            System.Data.DataTable printed = null;
            // the print window is read and ended as soon as its modal loop waits for input
            EventHandler answer = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Common.Frm_PrintBase && f.Modal)
                    {
                        printed = printed ?? (System.Data.DataTable)typeof(Common.Frm_PrintBase).GetField("_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.DialogResult = DialogResult.Cancel;
                        break;
                    }
            };
            using (var list = new Stock.Frm_工艺管理())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                list.Show();
                var dgv = (DataGridView)list.Controls.Find("dgv_main", true)[0];
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                Application.Idle += answer;
                try { Click(list, "btn_打印_Click"); }
                finally { Application.Idle -= answer; }
            }
            Assert.Equal(1, printed.Rows.Count);
            Assert.Equal(recipe.ToString(), printed.Rows[0]["编号"]);
            Assert.Equal("拆盒", printed.Rows[0]["工艺名称"]);
        }
    
        // A scanned code adds a line at the goods' 零售价, the quantity gives the amount, and 收款 saves the
        // sales-out bill with its line once the payment dialog is confirmed. (Its audit then stops at
        // biz_Finance.make_oZiChan, whose account kinds are hidden strings: README.)
        [Fact]
        public void Pos_ScannedGoods_PaidInThePaymentDialog_SavesTheSalesOutBill()
        {
            int g = 0, c = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 条码 = "6900001", 零售价 = 5 }, ref g));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1, 默认资产分类ID = 1 }, ref c));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            using (var frm = new Stock.Frm_LibPOS())
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Finance.FrmD_销售_Pay && f.Visible)
                        {
                            t.Stop();
                            f.Controls.Find("txt_收款1", true)[0].Text = "20";
                            ((Button)typeof(Frame.FrmBaseDialog).GetField("btn_Ok", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                            break;
                        }
                };
                frm.Show();
                var code = (TextBox)frm.Controls.Find("txt_商品编码", true)[0];
                code.Text = "6900001";
                frm.GetType().GetMethod("txt_商品编码_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { code, new KeyEventArgs(Keys.Enter) });
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                Assert.Equal("5.00", dgv.Rows[0].Cells["单价"].Value);
                dgv.Rows[0].Cells["数量"].Value = 4;
                Assert.Equal("20.00", frm.Controls.Find("txt_总金额", true)[0].Text);
                t.Start();
                Click(frm, "btn_收款_Click");
                Assert.Equal(0, dgv.Rows.Count);
            }
            var sale = Parameters.biz_Piao_Out.Query_osByCond(" where 销售方式 = '销售出库'").objs[0];
            Assert.Equal(20m, sale.销售金额);
            var line = Parameters.biz_Soldalix_Out.Query_osByCond(" 销售票ID = " + sale.销售票ID).objs[0];
            Assert.Equal(new object[] { g, 1, 4m, 5m }, new object[] { line.商品ID, line.仓库ID, line.数量, line.卖价 });
        }
}
}
