using System;
using System.Linq;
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
        readonly FreshDatabase db = new FreshDatabase();

        public void Dispose() { db.Dispose(); }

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
            Parameters.o_NowLib_serial gotSerial = null;
            Parameters.o_NowLib gotStock = null;
            using (var frm = new Stock.FrmD_用序列号选商品())
            using (FreshDatabase.AnswerMessageBoxes())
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

        // A serial typed over a queried one is not handed on with the stock row listed for the first.
        [Fact]
        public void SerialPicker_SerialRetypedAfterTheQuery_IsNotPairedWithTheListedStock()
        {
            Sql("insert into d_NowLib_serial (序列号, 商品ID, 仓库ID, 进价) values ('SN7', 5, 1, 3), ('SN8', 6, 1, 3)");
            Sql("insert into o_NowLib (商品ID, 仓库ID, 数量, 进价) values (5, 1, 2, 3), (6, 1, 2, 3)");
            int calls = 0;
            using (var frm = new Stock.FrmD_用序列号选商品())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.add_一行商品_通过序列号 = (s, n) => { calls++; return ""; };
                frm.Show();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN7";
                ((Button)frm.Controls.Find("btn_查询", true)[0]).PerformClick();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN8";
                ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
            }
            Assert.Equal(0, calls);
        }
    
        // 用序列号选商品 on a sales-out bill: the same serial scanned twice in the dialog gives one line.
        [Fact]
        public void OutLibEdit_SerialScannedTwiceInThePicker_AddsOneLine()
        {
            int g = 0, c = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "手机", 单位 = "台", 启用序列号 = 1 }, ref g));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            Sql("insert into d_NowLib_serial (序列号, 商品ID, 仓库ID, 进价) values ('SN7', " + g + ", 1, 3)");
            Sql("insert into o_NowLib (商品ID, 仓库ID, 数量, 进价) values (" + g + ", 1, 2, 3)");
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (var frm = new Stock.Frm_OutLib_Edit())
            using (FreshDatabase.AnswerMessageBoxes())
            using (OnDialog<Stock.FrmD_用序列号选商品>(d =>
            {
                for (int i = 0; i < 2; i++)
                {
                    d.Controls.Find("txt_序列号", true)[0].Text = "SN7";
                    ((Button)d.Controls.Find("btn_查询", true)[0]).PerformClick();
                    ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", flags).GetValue(d)).PerformClick();
                }
            }))
            {
                frm.Show();
                // Hidden while the dialog runs: under Mono a line's row header painted by Frame's
                // CommFun.dgv_RowPostPaint_行号 throws (its row style has no font) and ends the run.
                frm.Hide();
                frm.GetType().GetField("_oCustomer", flags).SetValue(frm, Parameters.biz_Customer.Query_oByID(c.ToString()));
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                frm.GetType().GetMethod("btn_用序列号选商品_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Single(dgv.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["序列号"].Value) == "SN7");
            }
        }

        // 序列号 on a sales-out line: the picker lists the serials an audited purchase-in received,
        // and a serial typed in its batch tab becomes the line's.
        [Fact]
        public void OutLibEdit_SerialMenu_ListsTheReceivedSerialsAndTakesATypedOne()
        {
            int c = 0, g = QueryTests.ReceiveSerials();
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            string[] listed = null;
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_OutLib_Edit())
                using (FreshDatabase.AnswerMessageBoxes())
                using (OnDialog<Common.FrmD_SelectSerial>(d =>
                {
                    listed = ((DataGridView)Field(d, "dgv_Main")).Rows.Cast<DataGridViewRow>()
                        .Select(r => Convert.ToString(r.Cells["序列号"].Value)).ToArray();
                    ((DevComponents.DotNetBar.TabControl)Field(d, "tabControl1")).SelectedTab =
                        (DevComponents.DotNetBar.TabItem)Field(d, "tabItem_批量选择序列号");
                    ((Control)Field(d, "txt_批量选择序列号")).Text = "SN1";
                    ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", flags).GetValue(d)).PerformClick();
                }))
                {
                    frm.Show();
                    frm.Hide();   // as above: the row header's paint throws under Mono
                    frm.GetType().GetField("_oCustomer", flags).SetValue(frm, Parameters.biz_Customer.Query_oByID(c.ToString()));
                    var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.Add_一行商品_用商品选择窗口(Parameters.biz_Goods.Query_oByID(g.ToString()),
                        Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }));
                    frm.GetType().GetMethod("ToolStripMenuItem_序列号_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { "SN1", "SN2" }, listed);
                    Assert.Equal(",SN1,", dgv.Rows[0].Cells["序列号"].Value);
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }

        // 选择商品 on a sales-out line: the goods picked in the picker become the line.
        [Fact]
        public void OutLibEdit_GoodsPickedInThePicker_AddsTheLine()
        {
            int g = 0, c = 0, stockId = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 零售价 = 5 }, ref g));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            Assert.True(Parameters.biz_NowLib.Add(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 进价 = 2, 数量 = 10, 入库日期 = DateTime.Today,
                销完日期 = DateTime.Today, 有效期 = DateTime.Today }, ref stockId));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_OutLib_Edit())
                using (FreshDatabase.AnswerMessageBoxes())
                using (OnDialog<Common.FrmD_SelectGoodsX>(d =>
                {
                    var goods = new System.Data.DataTable();
                    goods.Columns.Add("商品ID", typeof(int));
                    goods.Rows.Add(g);
                    var stock = new System.Data.DataTable();
                    stock.Columns.Add("库存ID", typeof(int));
                    stock.Columns.Add("进价", typeof(decimal));
                    stock.Rows.Add(stockId, 2m);
                    var dgvGoods = (DataGridView)Field(d, "dgv_Goods");
                    var dgvStock = (DataGridView)Field(d, "dgv_NowLib");
                    dgvGoods.DataSource = goods;
                    dgvStock.DataSource = stock;
                    dgvGoods.CurrentCell = dgvGoods.Rows[0].Cells["商品ID"];
                    dgvStock.CurrentCell = dgvStock.Rows[0].Cells["库存ID"];
                    d.GetType().GetMethod("btn_Ok_Click", flags).Invoke(d, new object[] { null, EventArgs.Empty });
                }))
                {
                    frm.Show();
                    frm.Hide();   // as above: the row header's paint throws under Mono
                    frm.GetType().GetField("_oCustomer", flags).SetValue(frm, Parameters.biz_Customer.Query_oByID(c.ToString()));
                    var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.GetType().GetMethod("btn_选择商品_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal("铅笔", dgv.Rows[0].Cells["品名"].Value);
                    Assert.Equal(g.ToString(), Convert.ToString(dgv.Rows[0].Cells["商品ID"].Value));
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }

        // Acts once, through BeginInvoke, on the first shown T the timer finds (a modal dialog the
        // code under test opens), then closes it.
        static Timer OnDialog<T>(Action<Form> act) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && f.Tag == null)
                    {
                        f.Tag = "acted";
                        f.BeginInvoke((Action)(() => { try { act(f); } finally { if (f.Visible) f.Close(); } }));
                        break;
                    }
            };
            t.Start();
            return t;
        }

        // 铅笔 (5 a piece) with 10 in stock at warehouse 1, and the default retail customer.
        static void PencilInStock(out int g, out int c)
        {
            g = 0; c = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 零售价 = 5 }, ref g));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        static int Bill(string state, string no)
        {
            int id = 0;
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 仓库ID = 1, 销售方式 = "销售出库", 票状态 = state, 票号 = no,
                日期 = DateTime.Today, 时间 = DateTime.Now }, ref id));
            return id;
        }

        [Fact]
        public void OutLib_ListsTheSavedBillsAmongTheDrafts()
        {
            int saved = Bill("已销售", "XS1");
            Bill("已审核", "XS2");
            using (var frm = new Stock.Frm_OutLib())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Execute(null, new ControlParameters { FunctionName = "销售出库", isMdiWindow = false });
                var drafts = (ListView)Field(frm, "lstv_草稿");
                Assert.Equal(new object[] { saved.ToString() }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(
                    System.Linq.Enumerable.Cast<ListViewItem>(drafts.Items), i => (object)i.Tag.ToString())));
            }
        }

        // 显示模式's 草稿/审核 → 保存布局 keeps each list's column widths; the list opened again shows them.
        [Fact]
        public void OutLib_SaveLayoutMenus_KeepEachListsColumnWidths()
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var lists = new[] { new[] { "草稿保存布局ToolStripMenuItem_Click", "dgv_草稿", "dgvToolButton_草稿单" },
                new[] { "审核保存布局ToolStripMenuItem1_Click", "dgv_审核", "dgvToolButton_审核" } };
            Func<Stock.Frm_OutLib> open = () =>
            {
                var f = new Stock.Frm_OutLib();
                f.Execute(null, new ControlParameters { FunctionName = "销售出库", isMdiWindow = false });
                return f;
            };
            using (FreshDatabase.AnswerMessageBoxes())
            {
                using (var frm = open())
                    foreach (var list in lists)
                    {
                        ((DataGridView)Field(frm, list[1])).Columns[0].Width = 123;
                        frm.GetType().GetMethod(list[0], flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    }
                using (var frm = open())
                    foreach (var list in lists)
                    {
                        var tool = (Frame.MyControls.dgvToolButton)Field(frm, list[2]);
                        try { Assert.Equal(123, ((DataGridView)Field(frm, list[1])).Columns[0].Width); }
                        finally   // 取消当前表格布局状态 removes the saved layout
                        {
                            tool.GetType().GetMethod("MenuMain_ItemClicked", flags).Invoke(tool, new object[] { tool,
                                new ToolStripItemClickedEventArgs((ToolStripItem)Field(tool, "MenuItem_Cancel")) });
                        }
                    }
            }
        }

        [Fact]
        public void OutLibEdit_SavesTheBillAndItsAuditLowersTheStock()
        {
            int g, c;
            PencilInStock(out g, out c);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            int bill;
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
            using (var frm = new Stock.Frm_OutLib_Edit())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                frm.GetType().GetField("_oCustomer", flags).SetValue(frm, Parameters.biz_Customer.Query_oByID(c.ToString()));
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                frm.Add_一行商品_用商品选择窗口(Parameters.biz_Goods.Query_oByID(g.ToString()),
                    Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }));
                dgv.Rows[0].Cells["数量"].Value = 4;
                Assert.Equal("", frm.GetType().GetMethod("SavePiaoSoldalixData", flags).Invoke(frm, null));
                bill = frm._state_PiaoOut.PiaoID;
            }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            var saved = Parameters.biz_Piao_Out.Query_oByID(bill.ToString());
            Assert.Equal(20m, saved.销售金额);
            Assert.Equal(10m, Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }).数量);
            // What the payment dialog hands to the audit (btn_销售收款_Click).
            var pay = new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = bill, 顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin",
                deci_收款额 = 20, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(6m, Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }).数量);
        }

        // 新单 on a saved bill that was audited meanwhile (from the list): its save is refused, the
        // message says so, and the editor keeps the bill and the line being edited.
        [Fact]
        public void OutLibEdit_NewBill_WhenSavingTheEditedBillFails_KeepsTheBillAndItsLines()
        {
            int g, c;
            PencilInStock(out g, out c);
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            var messages = new System.Collections.Generic.List<string>();
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_OutLib_Edit())
                using (FreshDatabase.AnswerMessageBoxes())
                using (var t = new Timer { Interval = 50 })
                {
                    // 保存 in the ask-to-save dialog, then OK in the message the editor shows.
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f.Modal && f.Visible && (f is Common.FrmD_提示选择 || f is FrmD_MessageBox))
                            {
                                if (f is FrmD_MessageBox) messages.Add(((FrmD_MessageBox)f).str_提示信息);
                                f.DialogResult = DialogResult.OK;
                                break;
                            }
                    };
                    t.Start();
                    frm.Show();
                    frm.GetType().GetField("_oCustomer", flags).SetValue(frm, Parameters.biz_Customer.Query_oByID(c.ToString()));
                    var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.Add_一行商品_用商品选择窗口(Parameters.biz_Goods.Query_oByID(g.ToString()),
                        Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }));
                    dgv.Rows[0].Cells["数量"].Value = 4;
                    Assert.Equal("", frm.GetType().GetMethod("SavePiaoSoldalixData", flags).Invoke(frm, null));
                    int bill = frm._state_PiaoOut.PiaoID;
                    Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = bill,
                        顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin", deci_收款额 = 20, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] }));
                    dgv.Rows[0].Cells["数量"].Value = 5;
                    frm.Hide();   // as above: the row header's paint throws under Mono
                    frm.GetType().GetMethod("btn_新单_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Contains(messages, m => m.StartsWith("单据状态为：已审核"));
                    Assert.Equal(bill, frm._state_PiaoOut.PiaoID);
                    Assert.Equal("5", Convert.ToString(dgv.Rows[0].Cells["数量"].Value));
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }
    
        [Fact]
        public void OutLib_WholeBillReturn_MakesAReturnBillWhoseAuditPutsTheStockBack()
        {
            int g = 0, c = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支" }, ref g));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            var sale = new Parameters.o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已销售", 票号 = "XS1", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 15, 收款额 = 15 };
            Assert.Equal("", Parameters.XiaoShou.销售订单.Create销售出库单(sale, new[] { new Parameters.o_Soldalix_Out { 商品ID = g, 仓库ID = 1,
                数量 = 3, 卖价 = 5, 销售金额 = 15, 进价 = 2, 时间 = DateTime.Now } }));
            Func<int, decimal, Parameters.XiaoShou.stru_销售收款参数集> pay = (id, sum) => new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = id,
                顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin", deci_收款额 = sum, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay(sale.销售票ID, 15)));
            Assert.Equal(7m, Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }).数量);
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_OutLib())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm.Execute(null, new ControlParameters { FunctionName = "销售出库", isMdiWindow = false });
                    var done = (ListView)Field(frm, "lstv_已收款");
                    System.Linq.Enumerable.Single(System.Linq.Enumerable.Cast<ListViewItem>(done.Items), i => i.Tag.ToString() == sale.销售票ID.ToString()).Selected = true;
                    var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                    frm.GetType().GetMethod("btn_整单退货_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    // The return opens in the editor, whose save totals it from its lines.
                    var edit = Field(frm, "_FrmOutLibEdit");
                    Assert.Equal("", edit.GetType().GetMethod("SavePiaoSoldalixData", flags).Invoke(edit, null));
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            var ret = Parameters.biz_Piao_Out.Query_osByCond(" where 销售方式 = '销售退货'").objs[0];
            Assert.Equal("已销售", ret.票状态);
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay(ret.销售票ID, -15)));
            Assert.Equal(10m, Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }).数量);
        }
    
        [Fact]
        public void ExcelImport_MatchesTheSheetRowsByCodeAndHandsBackTheSaleLines()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 商家编码 = "QB01" }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            // The sheet as Frame.CommFun.GetExcelSheetContent reads it (the read itself needs the Jet driver).
            var sheet = new System.Data.DataTable();
            sheet.Columns.Add("商品编号"); sheet.Columns.Add("数量", typeof(decimal)); sheet.Columns.Add("单价", typeof(decimal));
            sheet.Rows.Add("QB01", 3m, 2.5m);
            sheet.Rows.Add("NONE", 1m, 1m);
            using (var frm = new Stock.Frm_LoadExcel_销售出库商品导入())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                frm.GetType().GetField("_dt", flags).SetValue(frm, sheet);
                ((Control)Field(frm, "txt_匹配方式")).Text = "商品编号";
                ((ComboBox)Field(frm, "cb_仓库")).SelectedValue = 1;
                frm.GetType().GetMethod("btn_开始匹配_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                var dgv = (DataGridView)Field(frm, "dgv_Main");
                Assert.Equal(new[] { "有", "无" }, new[] { dgv.Rows[0].Cells["匹配"].Value, dgv.Rows[1].Cells["匹配"].Value });
                frm.GetType().GetMethod("btn_导入数据_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                var line = System.Linq.Enumerable.Single(frm._oSoldalixOuts);
                Assert.Equal(new object[] { g, 1, 3m, 2.5m, 7.5m }, new object[] { line.商品ID, line.仓库ID, line.数量, line.卖价, line.销售金额 });
            }
        }

        // A serial received on an audited purchase-in bill lists its stock row, warehouse and supplier.
        [Fact]
        public void SerialPicker_ListsTheStockRowOfAReceivedSerial()
        {
            int g = QueryTests.ReceiveSerials();
            using (var frm = new Stock.FrmD_用序列号选商品())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN1";
                ((Button)frm.Controls.Find("btn_查询", true)[0]).PerformClick();
                DataGridViewRow row = Assert.Single(((DataGridView)frm.Controls.Find("dgv_库存信息", true)[0]).Rows.Cast<DataGridViewRow>());
                Assert.Equal(Frame.Database.base_db.dbFunction.GetIntValue("select 库存ID from o_NowLib where 商品ID=" + g), Convert.ToInt32(row.Cells["库存ID"].Value));
                Assert.Equal("总仓库", row.Cells["仓库"].Value);
                Assert.Equal("四号供应商", row.Cells["供应商"].Value);
            }
        }
    }
}
