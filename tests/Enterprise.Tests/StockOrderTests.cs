using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Parameters;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock's order windows (purchase orders Frm_InOrder/Frm_InOrder_Edit, sales orders
    /// Frm_OutOrder/Frm_OutOrder_Edit) on a fresh SQLite database, set up as StockBillTests does.
    /// </summary>
    public class StockOrderTests : IDisposable
    {
        readonly StockBillTests db = new StockBillTests();
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        public void Dispose() { db.Dispose(); }

        static void Set(object o, string field, object value) { o.GetType().GetField(field, Flags).SetValue(o, value); }

        static void Click(object frm, string handler)
        {
            frm.GetType().GetMethod(handler, Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
        }

        // An order list shown, its 已审核 tab opened, the first order there selected and the handler run.
        static void OnFirstAudited(Form frm, string handler)
        {
            frm.Show();
            Click(frm, "btn_已审核_Click");
            ((ListView)frm.Controls.Find("lstv_已审核", true)[0]).Items[0].Selected = true;
            Click(frm, handler);
        }

        static int Goods(string name)
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "个", 默认进价 = 3 }, ref g));
            return g;
        }

        // Makes an audited purchase order through Frm_InOrder_Edit's own save-and-audit button.
        // The window's Load reads grid columns by hidden-string names, so it is not shown; its
        // fields are set as Load would set them.
        internal static int PurchaseOrderThroughEditor(int goods, decimal qty)
        {
            int s = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "甲供应商" }, ref s));
            using (var frm = new Stock.Frm_InOrder_Edit())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                Set(frm, "_oPiaoInOrder", new o_Piao_In_Order { 状态 = "草稿" });
                Set(frm, "_oSupplier", biz_Supplier.Query_oByID(s.ToString()));
                frm.Controls.Find("txt_票号", true)[0].Text = "CG1";
                frm.Controls.Find("cb_经办人", true)[0].Text = "张三";
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                dgv.AllowUserToAddRows = false;
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = goods;
                row.Cells["数量"].Value = qty;
                row.Cells["进价"].Value = 3m;
                row.Cells["金额"].Value = 3m * qty;
                Click(frm, "btn_审核入库_Click");
            }
            o_Piao_In_Order o = biz_Piao_In_Order.Query_oByCond(" and 票号='CG1'");
            Assert.NotNull(o);
            return o.订单票ID;
        }

        [Fact]
        public void PurchaseOrderEditor_SaveAndAudit_StoresTheOrderAndItsLines()
        {
            int g = Goods("订货品");
            int id = PurchaseOrderThroughEditor(g, 5);
            o_Piao_In_Order o = biz_Piao_In_Order.Query_oByID(id.ToString());
            Assert.Equal("已审核", o.状态);
            Assert.Equal(15m, o.订单金额);
            o_Soldalix_In_Order line = biz_Soldalix_In_Order.Query_oByCond(" and 订单票ID=" + id);
            Assert.Equal(g, line.商品ID);
            Assert.Equal(5m, line.数量);
        }

        // Makes an audited sales order through Frm_OutOrder_Edit's own save-and-audit button (the
        // window is not shown; its fields are set as Load would set them for a new order).
        internal static int SalesOrderThroughEditor(int customer, int goods, decimal qty, decimal price)
        {
            using (var frm = new Stock.Frm_OutOrder_Edit { _WindowState = "新建" })
            using (FreshDatabase.AnswerMessageBoxes())
            {
                Set(frm, "_oPiaoOutOrder", new o_Piao_Out_Order());
                Set(frm, "_oCustomer", biz_Customer.Query_oByID(customer.ToString()));
                frm.Controls.Find("txt_票号", true)[0].Text = "XD1";
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = goods;
                row.Cells["数量"].Value = qty;
                row.Cells["售价"].Value = price;
                row.Cells["折扣"].Value = 1m;
                row.Cells["金额"].Value = qty * price;
                Click(frm, "btn_审核_Click");
            }
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByCond(" where 票号='XD1'");
            Assert.NotNull(o);
            return o.订单票ID;
        }

        static int Customer()
        {
            int c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "乙顾客" }, ref c));
            return c;
        }

        [Fact]
        public void SalesOrderEditor_SaveAndAudit_StoresTheOrderAndItsLines()
        {
            int g = Goods("订货品");
            int id = SalesOrderThroughEditor(Customer(), g, 4, 5);
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(id.ToString());
            Assert.Equal(20m, o.订单金额);
            o_Soldalix_Out_Order line = biz_Soldalix_Out_Order.Query_oByCond("订单票ID=" + id);
            Assert.Equal(g, line.商品ID);
            Assert.Equal(4m, line.数量);
        }

        [Fact]
        public void PurchaseOrderEditor_Audit_RefusesAnOrderWithoutSupplier()
        {
            int g = Goods("订货品");
            using (var frm = new Stock.Frm_InOrder_Edit())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                Set(frm, "_oPiaoInOrder", new o_Piao_In_Order { 状态 = "草稿" });
                Set(frm, "_oSupplier", new o_Supplier());
                frm.Controls.Find("cb_经办人", true)[0].Text = "张三";
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                dgv.AllowUserToAddRows = false;
                DataGridViewRow row = dgv.Rows[dgv.Rows.Add()];
                row.Cells["商品ID"].Value = g;
                row.Cells["数量"].Value = 1m;
                Click(frm, "btn_审核入库_Click");
            }
            Assert.Null(biz_Piao_In_Order.QueryAll());
        }

        [Fact]
        public void PurchaseOrderList_ListsTheAuditedOrder_AndMakesItsStockInBill()
        {
            int g = Goods("订货品");
            int id = PurchaseOrderThroughEditor(g, 5);
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm.Show();
                    Click(frm, "btn_已审核_Click");
                    var list = (ListView)frm.Controls.Find("lstv_已审核", true)[0];
                    Assert.Single(list.Items);
                    Assert.Equal(id, ((o_Piao_In_Order)list.Items[0].Tag).订单票ID);
                    list.Items[0].Selected = true;
                    Click(frm, "btn_新入库票_Click");
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            o_Piao_In bill = biz_Piao_In.Query_oByCond(" where 订单票ID=" + id);
            Assert.Equal("采购入库", bill.入库方式);
            Assert.Equal(5m, biz_Soldalix_In.Query_oByCond("入库票ID=" + bill.入库票ID).数量);
        }

        // 删除 on the 已审核 tab deletes the selected audited order (one with no stock-in bills).
        [Fact]
        public void PurchaseOrderList_DeletesTheAuditedOrderFromItsTab()
        {
            int id = PurchaseOrderThroughEditor(Goods("订货品"), 5);
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                    OnFirstAudited(frm, "btn_删除已审核_Click");
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            Assert.Null(biz_Piao_In_Order.Query_oByID(id.ToString()));
            Assert.Null(biz_Soldalix_In_Order.Query_oByCond(" and 订单票ID=" + id));
        }

        // The sales-order editor's audit writes its state as a hidden string, which none of the
        // list's tabs (草稿/已审核/已完成) shows, so the draft is stored directly and audited
        // through the list's own button.
        [Fact]
        public void SalesOrderList_AuditsTheDraft_ListsItAsAudited_AndCompletesIt()
        {
            int id = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = Customer(), 票号 = "XD2", 状态 = "草稿", 品种数 = 1,
                订单金额 = 20m, 录入日期 = DateTime.Now, 经办人 = "张三" }, ref id));
            using (var frm = new Stock.Frm_OutOrder())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                var drafts = (ListView)frm.Controls.Find("lstv_草稿", true)[0];
                Assert.Equal(id, Convert.ToInt32(drafts.Items[0].Tag));
                drafts.Items[0].Selected = true;
                Click(frm, "btn_审核_Click");
                Assert.Empty(drafts.Items);
                Click(frm, "btn_已审核_Click");
                var list = (ListView)frm.Controls.Find("lstv_已审核", true)[0];
                Assert.Single(list.Items);
                Assert.Equal(id, Convert.ToInt32(list.Items[0].Tag));
                Assert.Equal("已审核", biz_Piao_Out_Order.Query_oByID(id.ToString()).状态);
                list.Items[0].Selected = true;
                Click(frm, "btn_完成_Click");
                Assert.Empty(list.Items);
                Click(frm, "btn_已完成_Click");
                Assert.Equal(id, Convert.ToInt32(((ListView)frm.Controls.Find("lstv_已完成", true)[0]).Items[0].Tag));
            }
        }

        // 生成采购订单 on an audited sales order: the purchase order it makes waits in Frm_InOrder's
        // 已审核 tab, from which stock-in bills are made.
        [Fact]
        public void SalesOrderList_MakesAPurchaseOrder_ListedAmongTheAuditedPurchaseOrders()
        {
            int id = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = Customer(), 票号 = "XD3", 状态 = "已审核", 品种数 = 1, 录入日期 = DateTime.Now }, ref id));
            Assert.True(biz_Soldalix_Out_Order.Add(new o_Soldalix_Out_Order { 订单票ID = id, 商品ID = Goods("订货品"), 数量 = 4, 售价 = 5 }));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_OutOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                    OnFirstAudited(frm, "btn_生成采购订单_Click");
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm.Show();
                    Click(frm, "btn_已审核_Click");
                    var list = (ListView)frm.Controls.Find("lstv_已审核", true)[0];
                    Assert.Equal(12m, ((o_Piao_In_Order)Assert.Single(list.Items.Cast<ListViewItem>()).Tag).订单金额);
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
        }

        [Fact]
        public void ConvertedOrders_ListTheOrderMadeIntoAStockInBill_NotTheOpenOne()
        {
            int g = Goods("订货品");
            int done = PurchaseOrderThroughEditor(g, 5), open = 0;
            Assert.True(biz_Piao_In_Order.Add(new o_Piao_In_Order { 票号 = "CG2", 状态 = "已审核", 录入日期 = DateTime.Now }, ref open));
            Assert.True(biz_Soldalix_In_Order.Add(new o_Soldalix_In_Order { 订单票ID = open, 商品ID = g, 数量 = 2 }));
            var listed = new System.Collections.Generic.List<int>();
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                using (var t = new Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is Stock.FrmD_已全部转化的采购订单 && f.Visible)
                            {
                                // Read once, then closed on every tick until gone (a close asked while it is still
                                // being shown may be lost).
                                if (f.Tag == null)
                                {
                                    f.Tag = true;
                                    foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("dgv_main", true)[0]).Rows)
                                        listed.Add(Convert.ToInt32(r.Cells["订单票ID"].Value));
                                }
                                f.Close();
                                break;
                            }
                    };
                    frm.Show();
                    Click(frm, "btn_已审核_Click");
                    foreach (ListViewItem i in ((ListView)frm.Controls.Find("lstv_已审核", true)[0]).Items)
                        i.Selected = ((o_Piao_In_Order)i.Tag).订单票ID == done;
                    Click(frm, "btn_新入库票_Click");
                    t.Start();
                    Click(frm, "btn_已全部转化的订单_Click");
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal(new[] { done }, listed);
        }

        // The list's 生成出库单 button has no handler here, so the sales-out bills are made through
        // XiaoShou.销售订单.Create销售出库单; the open order went out only in part (1 of 2).
        [Fact]
        public void ConvertedSalesOrders_ListTheOrderMadeIntoASalesOutBill_NotTheOpenOne()
        {
            int g = Goods("订货品"), c = Customer();
            int done = SalesOrderThroughEditor(c, g, 4, 5), open = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = c, 票号 = "XD2", 状态 = "已审核", 录入日期 = DateTime.Now }, ref open));
            Assert.True(biz_Soldalix_Out_Order.Add(new o_Soldalix_Out_Order { 订单票ID = open, 商品ID = g, 数量 = 2 }));
            foreach (var o in new[] { new[] { done, 4 }, new[] { open, 1 } })
                Assert.Equal("", Parameters.XiaoShou.销售订单.Create销售出库单(new o_Piao_Out { 顾客ID = c, 订单票ID = o[0], 日期 = DateTime.Today, 时间 = DateTime.Now },
                    new[] { new o_Soldalix_Out { 商品ID = g, 仓库ID = 1, 数量 = o[1], 时间 = DateTime.Now } }));
            var listed = new System.Collections.Generic.List<int>();
            using (var frm = new Stock.Frm_OutOrder())
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Stock.FrmD_已全部转化的销售订单 && f.Visible)
                        {
                            // Read once, then closed on every tick until gone (a close asked while it is still
                            // being shown may be lost).
                            if (f.Tag == null)
                            {
                                f.Tag = true;
                                foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("dgv_main", true)[0]).Rows)
                                    listed.Add(Convert.ToInt32(r.Cells["订单票ID"].Value));
                            }
                            f.Close();
                            break;
                        }
                };
                frm.Show();
                t.Start();
                Click(frm, "btn_已全部转化的订单_Click");
            }
            Assert.Equal(new[] { done }, listed);
        }

        // 从Excel导入 on a sales order: the import window matches the sheet rows to goods by the
        // chosen field and the editor adds the matched ones as order lines at the sheet's price.
        [Fact]
        public void SalesOrderEditor_ExcelImport_AddsTheMatchedSheetRowsAsLines()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "订货品", 单位 = "个", 条码 = "DH01" }, ref g));
            // The sheet as Frame.CommFun.GetExcelSheetContent reads it (the read itself needs the Jet driver).
            var sheet = new System.Data.DataTable();
            sheet.Columns.Add("条码"); sheet.Columns.Add("匹配");
            sheet.Columns.Add("数量", typeof(decimal)); sheet.Columns.Add("单价", typeof(decimal));
            sheet.Rows.Add("DH01", "", 3m, 2.5m);
            sheet.Rows.Add("NONE", "", 1m, 1m);
            using (var frm = new Stock.Frm_OutOrder_Edit { _WindowState = "新建" })
            using (FreshDatabase.AnswerMessageBoxes())
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Stock.Frm_LoadExcel_销售订单商品导入 && f.Visible && f.Tag == null)
                        {
                            Form imp = f;
                            imp.Tag = "ok";
                            imp.BeginInvoke((Action)(() =>
                            {
                                try
                                {
                                    Set(imp, "_dt", sheet);
                                    imp.Controls.Find("txt_匹配方式", true)[0].Text = "条码";
                                    Click(imp, "btn_开始匹配_Click");
                                    Click(imp, "btn_导入数据_Click");
                                }
                                finally { if (imp.Visible) imp.Close(); }   // a failed import must not hang the run
                            }));
                            break;
                        }
                };
                t.Start();
                Set(frm, "_oCustomer", biz_Customer.Query_oByID(Customer().ToString()));
                Click(frm, "btn_从Excel导入_Click");
                var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                // The one line that carries a goods is the imported one.
                DataGridViewRow row = Assert.Single(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<DataGridViewRow>(dgv.Rows),
                    r => r.Cells["商品ID"].Value != null));
                Assert.Equal(new object[] { g, 3m, 2.5m, 7.5m }, new object[] { Convert.ToInt32(row.Cells["商品ID"].Value),
                    Convert.ToDecimal(row.Cells["数量"].Value), Convert.ToDecimal(row.Cells["售价"].Value), Convert.ToDecimal(row.Cells["金额"].Value) });
            }
        }

        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, Flags).GetValue(o); }

        // Runs the step with the operator holding no rights entry, as the editors' Loads ask them.
        static void NoRights(Action step)
        {
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try { step(); }
            finally { biz_Right.os_NowOperatorRights = rights; }
        }

        // 打开 on the sales-order list's draft opens that order in the editor (not a blank new one).
        [Fact]
        public void SalesOrderList_OpenDraft_ShowsTheOrderInTheEditor()
        {
            int id = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = Customer(), 票号 = "XD2", 状态 = "草稿", 品种数 = 1,
                订单金额 = 20m, 录入日期 = DateTime.Now }, ref id));
            NoRights(() =>
            {
                using (var frm = new Stock.Frm_OutOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm.Show();
                    ((ListView)frm.Controls.Find("lstv_草稿", true)[0]).Items[0].Selected = true;
                    Click(frm, "btn_打开草稿_Click");
                    var edit = Field<Stock.Frm_OutOrder_Edit>(frm, "_FrmOutOrderEdit");
                    Assert.Equal(id, edit._oPiaoOutOrderA.订单票ID);
                    Assert.Equal("XD2", edit.Controls.Find("txt_票号", true)[0].Text);
                }
            });
        }

        // An editor opened inside an order list and closed gives the list back: the purchase-order
        // list then shows the stock-in bill 生成入库单 made, the sales-order list its draft.
        [Fact]
        public void OrderLists_EditorClosed_TheListIsBackAndRefreshed()
        {
            int order = PurchaseOrderThroughEditor(Goods("订货品"), 5), draft = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 顾客ID = Customer(), 票号 = "XD2", 状态 = "草稿", 品种数 = 1,
                录入日期 = DateTime.Now }, ref draft));
            NoRights(() =>
            {
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    OnFirstAudited(frm, "btn_新入库票_Click");
                    Field<Form>(frm, "_FrmInLibEdit").Close();
                    Assert.False(Field<Panel>(frm, "panel_编辑窗口容器").Visible);
                    Assert.Equal(biz_Piao_In.Query_oByCond(" where 订单票ID=" + order).入库票ID,
                        ((o_Piao_In)Assert.Single(Field<ListView>(frm, "lstv_入库单_审核订单").Items.Cast<ListViewItem>()).Tag).入库票ID);
                }
                using (var frm = new Stock.Frm_OutOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm.Show();
                    ((ListView)frm.Controls.Find("lstv_草稿", true)[0]).Items[0].Selected = true;
                    Click(frm, "btn_打开草稿_Click");
                    Field<Form>(frm, "_FrmOutOrderEdit").Close();
                    Assert.False(Field<Panel>(frm, "panel_编辑窗口容器").Visible);
                    Assert.Equal(draft, Convert.ToInt32(Assert.Single(Field<ListView>(frm, "lstv_草稿").Items.Cast<ListViewItem>()).Tag));
                }
            });
        }

        // The stock-in bill 生成入库单 makes from an order is a draft of the purchase-in list (票状态 UU).
        [Fact]
        public void PurchaseOrderList_StockInBillMadeFromTheOrder_IsAPurchaseInDraft()
        {
            int order = PurchaseOrderThroughEditor(Goods("订货品"), 5);
            NoRights(() =>
            {
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                    OnFirstAudited(frm, "btn_新入库票_Click");
            });
            using (var list = new Stock.Frm_InLib())
            {
                list.Execute(null, new Frame.ControlParameters { FunctionName = "采购入库", isMdiWindow = false });
                Assert.Equal(biz_Piao_In.Query_oByCond(" where 订单票ID=" + order).入库票ID,
                    ((o_Piao_In)Assert.Single(Field<ListView>(list, "lstv_草稿").Items.Cast<ListViewItem>()).Tag).入库票ID);
            }
        }

        // 打开入库单 on an audited stock-in bill of an order shows that bill in the editor, to view.
        [Fact]
        public void PurchaseOrderList_OpenAuditedStockInBill_ShowsItToView()
        {
            int order = PurchaseOrderThroughEditor(Goods("订货品"), 5);
            NoRights(() =>
            {
                // Saved in the editor 生成入库单 opens; its audit asks a payment, which posts through
                // hidden SQL, so the bill is audited with nothing paid, as Parameters does.
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    OnFirstAudited(frm, "btn_新入库票_Click");
                    var edit = Field<Stock.Frm_InLib_Edit>(frm, "_FrmInLibEdit");
                    Assert.Equal("", edit.GetType().GetMethod("SavePiaoSoldalixData", Flags).Invoke(edit, null));
                }
                o_Piao_In bill = biz_Piao_In.Query_oByCond(" where 订单票ID=" + order);
                Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(bill.入库票ID.ToString(), new stru_付款参数集 {
                    顾客或供应商ID = bill.供应商ID, 日期 = DateTime.Today, 付款方式 = "现金" }, Enum_库存初始化方式.普通入库).strMsg);
                using (var frm = new Stock.Frm_InOrder())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    OnFirstAudited(frm, "lstv_已审核_SelectedIndexChanged");
                    Field<ListView>(frm, "lstv_入库单_审核订单").Items[0].Selected = true;
                    Click(frm, "btn_打开入库单_Click");
                    var edit = Field<Stock.Frm_InLib_Edit>(frm, "_FrmInLibEdit");
                    Assert.Equal(bill.票号, edit.Controls.Find("txt_票号", true)[0].Text);
                }
            });
        }
    }
}
