using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock's stock-in editors on a fresh SQLite database (set up as StockBillTests does).
    /// </summary>
    public class StockInTests : IDisposable
    {
        readonly StockBillTests db = new StockBillTests();
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        public void Dispose()
        {
            db.Dispose();
        }

        static decimal Stock(int goodsId)
        {
            var o = Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = goodsId, 仓库ID = 1 });
            return o == null ? 0 : o.数量;
        }

        static T Field<T>(object frm, string name)
        {
            return (T)frm.GetType().GetField(name, Flags).GetValue(frm);
        }

        // OK on the supplier payment dialog (through its own OK handler) and on every message box.
        static Timer AnswerDialogs()
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Posted, so the tick ends and can answer a message box the OK handler shows.
                    if (f is Finance.FrmD_公共付款对话框 && f.Visible && f.Tag == null)
                    {
                        Form pay = f;
                        pay.Tag = "ok";
                        pay.BeginInvoke((Action)(() =>
                        {
                            Field<ComboBox>(pay, "cb_付款方式").SelectedIndex = 0;   // the cash account
                            // Nothing paid: a paid amount posts a finance record whose SQL is made of
                            // hidden strings (biz_Finance.Insert_FinanceRecord).
                            Field<Control>(pay, "txt_实际收付金额").Text = "0";
                            pay.GetType().GetMethod("btn_Ok_Click", Flags).Invoke(pay, new object[] { null, EventArgs.Empty });
                        }));
                        break;
                    }
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; }
                }
            };
            t.Start();
            return t;
        }

        // Opens Frm_InLib_Edit as the main window's rights entry does, fills one line, runs the
        // given step on it (if any) and then the editor's own handler (audit, or the save it starts with).
        static void OneLine(string function, int supplier, int goods, decimal qty, string handler, Action<Form> step = null)
        {
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InLib_Edit())
                using (AnswerDialogs())
                {
                    frm.Execute(null, new ControlParameters { FunctionName = function, isMdiWindow = false });
                    var oSupplier = Parameters.biz_Supplier.Query_oByID(supplier.ToString());
                    frm.GetType().GetField("_oSupplier", Flags).SetValue(frm, oSupplier);
                    Field<Control>(frm, "txt_供应商").Text = oSupplier.名称;
                    Field<ComboBox>(frm, "cb_仓库").SelectedValue = 1;
                    var dgv = Field<DataGridView>(frm, "dgv_Main");
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.Add_一行商品(Parameters.biz_Goods.Query_oByID(goods.ToString()), null);
                    dgv.Rows[0].Cells["数量"].Value = qty;
                    dgv.Rows[0].Cells["进价"].Value = 2m;
                    dgv.Rows[0].Cells["金额"].Value = qty * 2;
                    if (step != null) step(frm);
                    var m = frm.GetType().GetMethod(handler, Flags);
                    Assert.Equal("", m.Invoke(frm, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty }) ?? "");
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }

        // The new-goods receipt as its rights entry 新商品入库 opens it, for the supplier, in warehouse 1,
        // with one line of a new goods item: 3 at 2.
        static Stock.Frm_InLib_EditNew NewGoodsReceipt(int supplier, string code)
        {
            var frm = new Stock.Frm_InLib_EditNew();
            frm.Execute(null, new ControlParameters { FunctionName = "新商品入库", isMdiWindow = false });
            var oSupplier = Parameters.biz_Supplier.Query_oByID(supplier.ToString());
            frm.GetType().GetField("_oSupplier", Flags).SetValue(frm, oSupplier);
            Field<Control>(frm, "txt_供应商").Text = oSupplier.名称;
            Field<ComboBox>(frm, "cb_仓库").SelectedValue = 1;
            var dgv = Field<DataGridView>(frm, "dgv_Main");
            var row = dgv.Rows[dgv.Rows.Add()];
            row.Cells["品名"].Value = "新铅笔";
            row.Cells["单位"].Value = "支";
            row.Cells["商家编码"].Value = code;
            row.Cells["数量"].Value = 3m;
            row.Cells["进价"].Value = 2m;
            row.Cells["金额"].Value = 6m;
            return frm;
        }

        static int Supplier()
        {
            int sup = 0;
            Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "一号供应商" }, ref sup));
            return sup;
        }

        static int Goods()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支" }, ref g));
            return g;
        }

        [Fact]
        public void InLibEdit_Line_ShowsTheCategoryTheGoodsEditorSaved()
        {
            Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
            using (var editor = new Common.FrmD_InputGoods { _strOperatorType = "新增", _GoodsTypeNumber = "01", _GoodsTypeName = "饮料" })
            {
                editor.Show();
                Field<Control>(editor, "txt_品名").Text = "可乐";
                editor.GetType().GetMethod("btn_Ok_Click", Flags).Invoke(editor, new object[] { null, EventArgs.Empty });
            }
            int g = Parameters.biz_Goods.Query_oByCond("where 品名='可乐'").商品ID;
            OneLine("采购入库", Supplier(), g, 1, "SavePiaoSoldalixData",
                frm => Assert.Equal("饮料", Field<DataGridView>(frm, "dgv_Main").Rows[0].Cells["分类"].Value));
        }

        [Fact]
        public void InLibEdit_PurchaseIn_SavedBill_AuditRaisesTheStockOfItsWarehouse()
        {
            int sup = Supplier(), g = Goods();
            // The editor's audit asks a purchase to be paid (more than 0), and paying posts through
            // hidden SQL, so the bill the editor saves is audited with nothing paid, as Parameters does.
            OneLine("采购入库", sup, g, 5, "SavePiaoSoldalixData");
            var bill = Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '采购入库'");
            Assert.Equal("UU", bill.票状态);
            Assert.Equal(10m, bill.入库金额);
            var pay = new Parameters.stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(bill.入库票ID.ToString(), pay, Parameters.Enum_库存初始化方式.普通入库).strMsg);
            Assert.Equal(5m, Stock(g));
        }

        // 新单 after a saved bill starts the next one with no lines (the saved bill keeps its own).
        [Fact]
        public void InLibEdit_NewBillAfterASavedOne_StartsWithNoLines()
        {
            int g = Goods();
            OneLine("采购入库", Supplier(), g, 5, "set_刷新合计", frm =>
            {
                frm.GetType().GetMethod("SavePiaoSoldalixData", Flags).Invoke(frm, null);
                frm.GetType().GetMethod("btn_新单_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.DoesNotContain(Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>(), r => r.Cells["商品ID"].Value != null);
            });
            Assert.Equal(5m, Parameters.biz_Soldalix_In.Query_osByCond("商品ID=" + g).objs.Sum(l => l.数量));
        }

        // A saved line deleted (its 删除 cell) and put back through 回收站 before the next save is
        // still the bill's line after that save.
        [Fact]
        public void InLibEdit_SavedLineDeletedAndRestoredFromTheRecycleBin_IsSavedAgain()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 商家编码 = "QB01" }, ref g));
            OneLine("采购入库", Supplier(), g, 5, "SavePiaoSoldalixData", frm =>
            {
                frm.GetType().GetMethod("SavePiaoSoldalixData", Flags).Invoke(frm, null);
                var dgv = Field<DataGridView>(frm, "dgv_Main");
                frm.GetType().GetMethod("dgv_Main_CellMouseUp", Flags).Invoke(frm, new object[] { dgv, new DataGridViewCellMouseEventArgs(
                    dgv.Columns["btn_删除行"].Index, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                frm.GetType().GetMethod("btn_回收站_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                Field<ContextMenuStrip>(frm, "contextMenuStrip_回收站").Items[0].PerformClick();
            });
            var lines = Parameters.biz_Soldalix_In.Query_osByCond("商品ID=" + g);
            Assert.NotNull(lines);
            Assert.Equal(new[] { 5m }, lines.objs.Select(l => l.数量));
        }

        // 序列号 on a purchase-in line opens the serial entry dialog; the serials typed there are
        // saved with the line and its audit puts them in stock.
        [Fact]
        public void InLibEdit_PurchaseIn_SerialsEnteredInTheDialog_AuditPutsThemInStock()
        {
            int sup = Supplier(), g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "手机", 单位 = "台", 启用序列号 = 1 }, ref g));
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is FrmBaseDialog && f.Modal && f.Visible && f.Tag == null)
                        {
                            Form d = f;
                            d.Tag = "ok";
                            d.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    Field<RichTextBox>(d, "txt_序列号").Lines = new[] { "SN001", "SN002" };
                                    ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", Flags).GetValue(d)).PerformClick();
                                }
                                finally { if (d.Visible) d.Close(); }   // another dialog must not hang the run
                            }));
                            break;
                        }
                };
                t.Start();
                OneLine("采购入库", sup, g, 2, "SavePiaoSoldalixData",
                    frm => frm.GetType().GetMethod("ToolStripMenuItem_序列号_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty }));
            }
            var bill = Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '采购入库'");
            var pay = new Parameters.stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(bill.入库票ID.ToString(), pay, Parameters.Enum_库存初始化方式.普通入库).strMsg);
            foreach (string sn in new[] { "SN001", "SN002" })
                Assert.Equal(g, Parameters.biz_NowLib_serial.Query_oByCond(" and 序列号 = '" + sn + "'").商品ID);
        }

        [Fact]
        public void InLibIniB_SaveAndAudit_WritesTheOpeningStock()
        {
            int g = Goods();
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InLib_INI_B())
                using (AnswerDialogs())
                {
                    frm.Execute(null, new ControlParameters { FunctionName = "库存初始化", isMdiWindow = false });
                    Field<ComboBox>(frm, "cb_仓库").SelectedValue = 1;
                    var dgv = Field<DataGridView>(frm, "dgv_Main");
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.Add_一行商品(Parameters.biz_Goods.Query_oByID(g.ToString()), null);
                    // At no cost: the way-B audit pays nothing, and its closing check wants the bill's
                    // amount to equal what was paid and owed (0).
                    dgv.Rows[0].Cells["数量"].Value = 7m;
                    dgv.Rows[0].Cells["进价"].Value = 0m;
                    frm.GetType().GetMethod("btn_审核入库_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal(7m, Stock(g));
            Assert.Equal("U4", Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '进货单'").票状态);
        }

        [Fact]
        public void InLibEditNew_Audit_CreatesTheNewGoodsAndTheirStock()
        {
            int sup = Supplier();
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                // Opened as its rights entry 新商品入库. Its audit asks a payment from an account with
                // money, and paying posts through hidden SQL, so the saved receipt is audited with
                // nothing paid, as Parameters does.
                using (AnswerDialogs())
                using (var frm = NewGoodsReceipt(sup, "XQ1"))
                    Assert.Equal("", frm.GetType().GetMethod("SavePiaoSoldalixData", Flags).Invoke(frm, null));
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            var bill = Parameters.biz_Piao_In.Query_oByCond(" where 新商品标志 = " + (int)Parameters.Enum_库存初始化方式.新商品入库);
            var pay = new Parameters.stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(bill.入库票ID.ToString(), pay, Parameters.Enum_库存初始化方式.新商品入库).strMsg);
            var line = Parameters.biz_Soldalix_InNew.Query_oByCond(" InPiaoID = " + bill.入库票ID);
            Assert.Equal("新铅笔", Parameters.biz_Goods.Query_oByID(line.商品ID.ToString()).品名);
            Assert.Equal(3m, Stock(line.商品ID));
        }

        // 审核 on a new-goods receipt when no account holds money: the payment dialog lists no
        // account, and the audit refuses the payment from none, leaving the receipt unaudited.
        [Fact]
        public void InLibEditNew_AuditWithNoAccountHoldingMoney_PaymentRefused_ReceiptLeftUnaudited()
        {
            int sup = Supplier();
            Form pay = null;
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (Timer t = new Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f is Finance.FrmD_公共付款对话框 && f.Visible && pay == null)
                            {
                                pay = f;   // OK with the amount it offers (the receipt's 6)
                                f.BeginInvoke((Action)(() => f.GetType().GetMethod("btn_Ok_Click", Flags).Invoke(f, new object[] { null, EventArgs.Empty })));
                                break;
                            }
                            if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; }
                        }
                    };
                    t.Start();
                    using (var frm = NewGoodsReceipt(sup, "XQ2"))
                        frm.GetType().GetMethod("btn_审核入库_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal(DialogResult.OK, pay.DialogResult);
            Assert.Equal("UU", Parameters.biz_Piao_In.Query_oByCond(" where 新商品标志 = " + (int)Parameters.Enum_库存初始化方式.新商品入库).票状态);
            Assert.Null(Parameters.biz_Goods.Query_oByCond(" where 商家编码='XQ2'"));
        }

        [Fact]
        public void InLibEdit_PurchaseReturn_SaveAndAudit_LowersTheStock()
        {
            int sup = Supplier(), g = Goods();
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            // Return lines carry negative quantities, as Parameters' whole-bill return writes them.
            OneLine("采购退货", sup, g, -4, "btn_审核入库_Click");
            Assert.Equal(6m, Stock(g));
            Assert.Equal("U4", Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '采购退货'").票状态);
        }

        // 从Excel导入 on a purchase-in bill: the import window matches the sheet rows to goods by the
        // chosen field and the editor adds the matched ones as lines.
        [Fact]
        public void InLibEdit_ExcelImport_AddsTheMatchedSheetRowsAsLines()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 条码 = "XL01" }, ref g));
            // The sheet as Frame.CommFun.GetExcelSheetContent reads it (the read itself needs the Jet driver).
            var sheet = new System.Data.DataTable();
            foreach (string c in new[] { "条码", "商品名称", "商品品牌", "商品条码", "数量" }) sheet.Columns.Add(c);
            sheet.Columns.Add("进价", typeof(decimal));
            sheet.Rows.Add("XL01", "铅笔", "", "XL01", "4", 2.5m);
            sheet.Rows.Add("NONE", "橡皮", "", "NONE", "1", 1m);
            ImportSheet("采购入库", sheet, dgv =>
            {
                DataGridViewRow row = dgv.Rows[0];
                Assert.Equal(new object[] { "铅笔", 4m, 2.5m, 10m }, new object[] { row.Cells["品名"].Value,
                    Convert.ToDecimal(row.Cells["数量"].Value), Convert.ToDecimal(row.Cells["进价"].Value), Convert.ToDecimal(row.Cells["金额"].Value) });
                Assert.True(dgv.Rows.Count == 1 || dgv.Rows[1].IsNewRow);
            });
        }

        // On a 调拨入库 bill, which has no quantity check of its own, the matched sheet row is imported.
        [Fact]
        public void InLibEdit_TransferInExcelImport_AddsTheMatchedRow()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支", 条码 = "XL01" }, ref g));
            var sheet = new System.Data.DataTable();
            foreach (string c in new[] { "条码", "商品名称", "商品品牌", "商品条码", "数量", "进价" }) sheet.Columns.Add(c);
            sheet.Rows.Add("XL01", "铅笔", "", "XL01", "4", "2.5");
            ImportSheet("调拨入库", sheet, dgv => Assert.Equal(g.ToString(), Convert.ToString(dgv.Rows[0].Cells["商品ID"].Value)));
        }

        // A bill of the given type opened in the editor as Frm_InLib opens it; 从Excel导入 is clicked and
        // its window, given the sheet, matches by 条码 and imports; check reads the editor's grid.
        static void ImportSheet(string functionName, System.Data.DataTable sheet, Action<DataGridView> check)
        {
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InLib_Edit())
                using (AnswerDialogs())
                using (var t = new Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        Form imp = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Stock.Frm_LoadExcel_采购入库商品导入 && f.Visible && f.Tag == null);
                        if (imp == null) return;
                        imp.Tag = "ok";
                        imp.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                imp.GetType().GetField("_dt", Flags).SetValue(imp, sheet);
                                Field<Control>(imp, "txt_匹配方式").Text = "条码";
                                imp.GetType().GetMethod("btn_开始匹配_Click", Flags).Invoke(imp, new object[] { null, EventArgs.Empty });
                                imp.GetType().GetMethod("btn_导入数据_Click", Flags).Invoke(imp, new object[] { null, EventArgs.Empty });
                            }
                            finally { if (imp.Visible) imp.Close(); }   // a failed import must not hang the run
                        }));
                    };
                    t.Start();
                    frm.Execute(null, new ControlParameters { FunctionName = functionName, isMdiWindow = false });
                    Field<ComboBox>(frm, "cb_仓库").SelectedValue = 1;
                    var dgv = Field<DataGridView>(frm, "dgv_Main");
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.GetType().GetMethod("btn_从Excel导入_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    check(dgv);
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }

        // 调拨入库, 盘点入库, 领用出库 and the list's 出入库类型1/5, each from its list as Frm_InLib is opened
        // with that FunctionName: the draft opens in the editor, gets one line there and is audited;
        // only the stock of the bill's warehouse moves (issue lines carry negative quantities, as a
        // return's do), and the list's un-audit puts it back and the bill among the drafts.
        [Theory]
        [InlineData("调拨入库", 4)]
        [InlineData("盘点入库", 4)]
        [InlineData("领用出库", -4)]
        [InlineData("出入库类型1", 4)]
        [InlineData("出入库类型5", -4)]
        public void InLib_DraftOfEachFunction_AuditedInItsEditorMovesItsWarehouseStock_UnAuditRestoresIt(string function, int qty)
        {
            int g = Goods(), lib2 = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            Func<int, decimal> stock = lib => Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = lib }).数量;
            foreach (int lib in new[] { 1, lib2 })
                Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = lib, 数量 = 10, 进价 = 2 },
                    Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = lib2, 入库方式 = function, 票状态 = "UU", 票号 = "NB1",
                日期 = DateTime.Now, 时间 = DateTime.Now }));
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var list = new Stock.Frm_InLib())
                using (AnswerDialogs())
                using (var t = new Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is Stock.Frm_InLib_Edit && f.Visible && f.Tag == null)
                            {
                                var frm = (Stock.Frm_InLib_Edit)f;
                                frm.Tag = "line";
                                frm.BeginInvoke((Action)(() =>
                                {
                                    try
                                    {
                                        var dgv = Field<DataGridView>(frm, "dgv_Main");
                                        dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                                        frm.Add_一行商品(Parameters.biz_Goods.Query_oByID(g.ToString()), null);
                                        dgv.Rows[0].Cells["数量"].Value = (decimal)qty;
                                        dgv.Rows[0].Cells["进价"].Value = 2m;
                                        dgv.Rows[0].Cells["金额"].Value = qty * 2m;
                                        frm.GetType().GetMethod("btn_审核入库_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                                    }
                                    finally { if (frm.Visible) frm.Close(); }   // a failed audit must not hang the run
                                }));
                                break;
                            }
                    };
                    t.Start();
                    list.Execute(null, new ControlParameters { FunctionName = function, isMdiWindow = false });
                    var drafts = Field<ListView>(list, "lstv_草稿");
                    var done = Field<ListView>(list, "lstv_已入库");
                    drafts.Items[0].Selected = true;
                    list.GetType().GetMethod("btn_打开_Click", Flags).Invoke(list, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new decimal[] { 0, 1, 10, 10 + qty }, new[] { drafts.Items.Count, done.Items.Count, stock(1), stock(lib2) });
                    done.Items[0].Selected = true;
                    list.GetType().GetMethod("btn_反审核_Click", Flags).Invoke(list, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new decimal[] { 1, 0, 10 }, new[] { drafts.Items.Count, done.Items.Count, stock(lib2) });
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
        }
    }
}
