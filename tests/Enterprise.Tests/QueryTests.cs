using System;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Query (001) on a fresh SQLite copy of database/Database.sql.
    /// </summary>
    public class QueryTests : IDisposable
    {
        readonly FreshDatabase db = new FreshDatabase();

        public void Dispose() { db.Dispose(); }

        private static void AddCategory(string name, string direction)
        {
            Assert.True(new Parameters.db_Finance_JingYing().Insert(new Parameters.o_Finance_JingYing { 名称 = name, 收入或支出 = direction }));
        }

        [Fact]
        public void CategoryPicker_lists_income_and_expense_apart_and_returns_the_ticked_ones()
        {
            AddCategory("利息", "收入");
            AddCategory("房租", "支出");
            AddCategory("工资", "支出");
            using (Query.FrmD_选择经营分类 frm = new Query.FrmD_选择经营分类())
            {
                frm._ColumnNames = ",利息,工资";
                frm.Show();
                CheckedListBox income = (CheckedListBox)frm.Controls.Find("chk_经营分类_收入", true)[0];
                CheckedListBox expense = (CheckedListBox)frm.Controls.Find("chk_经营分类_支出", true)[0];
                Assert.Equal(new object[] { "全部", "利息" }, new System.Collections.ArrayList(income.Items).ToArray());
                Assert.Equal(new object[] { "全部", "房租", "工资" }, new System.Collections.ArrayList(expense.Items).ToArray());
                expense.SetItemChecked(1, true);
                frm.Close();
                Assert.Equal(",利息,房租,工资", frm._ColumnNames);
            }
        }

        [Fact]
        public void SalesQuery_lists_the_bills_of_the_date_range()
        {
            int today = 0, old = 0;
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 日期 = DateTime.Today.AddHours(9), 票号 = "T1" }, ref today));
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 日期 = DateTime.Today.AddDays(-10), 票号 = "T2" }, ref old));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_销售查询 frm = new Query.FrmQ_销售查询())
            {
                frm.Execute(null, new Frame.ControlParameters { Caption = "", FunctionName = "" });
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_票", true)[0];
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal(today.ToString(), dgv.Rows[0].Cells["销售票ID"].Value.ToString());
                frm.Close();
            }
        }

        // The sales query's range ends today 23:59:59, after now, so its 日期区间 dialog gets no dates
        // and opens on its calendar's own selection (today), which OK hands back.
        [Fact]
        public void SalesQuery_date_range_dialog_opens_on_a_range_ending_today_and_hands_back_its_days()
        {
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_销售查询 frm = new Query.FrmQ_销售查询())
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.FrmD_ChooseDays d && d.Modal) { d.GetType().GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty }); break; }
                };
                frm.Execute(null, new Frame.ControlParameters { Caption = "", FunctionName = "" });
                Common.DateInterval range = (Common.DateInterval)frm.Controls.Find("dtp_日期1", true)[0];
                t.Start();
                range.GetType().GetMethod("btn_日期区间_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(range, new object[] { null, EventArgs.Empty });
                Assert.Equal(DateTime.Today, range._BeginDate.Date);
                Assert.Equal(DateTime.Today, range._EndDate.Date);
                frm.Close();
            }
        }

        // Each tab keeps the customer picked on it: a customer picked on the bills tab after
        // another was picked on the lines tab leaves the lines filtered by the lines tab's own.
        [Fact]
        public void SalesQuery_each_tab_filters_by_the_customer_picked_on_it()
        {
            int a = 0, b = 0, billA = 0, billB = 0;
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三" }, ref a));
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "李四" }, ref b));
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 顾客ID = a, 日期 = DateTime.Today.AddHours(9), 票号 = "T1" }, ref billA));
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 顾客ID = b, 日期 = DateTime.Today.AddHours(10), 票号 = "T2" }, ref billB));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            string pick = null;
            using (Query.FrmQ_销售查询 frm = new Query.FrmQ_销售查询())
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.FrmD_ChooseCustomer d && d.Modal)
                        {
                            d.Controls.Find("txt_查找", true)[0].Text = pick;
                            d.GetType().GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
                            break;
                        }
                };
                frm.Execute(null, new Frame.ControlParameters { Caption = "", FunctionName = "" });
                t.Start();
                Func<string, Control> find = name => frm.Controls.Find(name, true)[0];
                pick = "李四";
                frm.GetType().GetMethod("btn_顾客_采购明细_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                pick = "张三";
                frm.GetType().GetMethod("btn_供应商_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal("李四", find("txt_顾客_采购明细").Text);
                Assert.Equal("张三", find("txt_顾客").Text);
                ((CheckBox)find("chk_顾客")).Checked = true;
                ((CheckBox)find("chk_顾客_采购明细")).Checked = true;
                foreach (string query in new[] { "Query_销售单", "Query_销售明细" })
                    find(query).GetType().GetMethod("btn_查询_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(find(query), new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { billA.ToString() }, System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataRow>(((System.Data.DataTable)((DataGridView)find("dgv_票")).DataSource).Rows), r => r["销售票ID"].ToString()));
                Assert.Equal(new[] { billB.ToString() }, System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Data.DataRow>(((System.Data.DataTable)((DataGridView)find("dgv_全部明细")).DataSource).Rows), r => r["销售票ID"].ToString()));
                frm.Close();
            }
        }

        // Types text as the keyboard does: each character goes in at the caret.
        private static void Type(TextBox box, string text)
        {
            foreach (char c in text) box.SelectedText = c.ToString();
        }

        [Fact]
        public void SalesQuery_pinyin_box_uppercases_the_code_in_the_order_typed()
        {
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_销售查询 frm = new Query.FrmQ_销售查询())
            {
                frm.Execute(null, new Frame.ControlParameters { Caption = "", FunctionName = "" });
                TextBox box = (TextBox)frm.Controls.Find("txt_拼音码", true)[0];
                Type(box, "kl");
                Assert.Equal("KL", box.Text);
                frm.Close();
            }
        }

        [Fact]
        public void TransferQuery_lists_the_transfer_bills_with_their_warehouses_and_prints_the_detail_total_under_the_details()
        {
            Assert.True(Parameters.biz_Piao_To.Add(new Parameters.o_Piao_To { 从仓库ID = 1, 到仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "D1", 调库金额 = 12.5m }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_调库查询 frm = new Query.FrmQ_调库查询())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_票", true)[0];
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("D1", dgv.Rows[0].Cells["票号_票"].Value);
                Assert.Equal("总仓库", dgv.Rows[0].Cells["出库_票"].Value);
                Frame.MyControls.dgvToolButton print = (Frame.MyControls.dgvToolButton)frm.Controls.Find("dgvToolButton_调库明细", true)[0];
                Assert.Equal(frm.Controls.Find("txt_明细合计", true)[0].Text, print.TheEndText);
                frm.Close();
            }
        }

        [Fact]
        public void TransferQuery_totals_the_amounts_of_its_bills()
        {
            foreach (decimal amount in new[] { 12.5m, 7.5m })
                Assert.True(Parameters.biz_Piao_To.Add(new Parameters.o_Piao_To { 从仓库ID = 1, 到仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "D" + amount, 调库金额 = amount }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_调库查询 frm = new Query.FrmQ_调库查询())
            {
                frm.Show();
                Assert.StartsWith("数量:2 金额:20", frm.Controls.Find("txt_票合计", true)[0].Text);
                frm.Close();
            }
        }

        [Fact]
        public void ReceivablesQuery_lists_the_customer_with_its_audited_sales()
        {
            int cid = 0, pid = 0;
            Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "李四" }, ref cid));
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 顾客ID = cid, 日期 = DateTime.Today, 票号 = "S1", 票状态 = "已审核", 销售金额 = 80m, 收款额 = 50m, 优惠额 = 5m }, ref pid));
            using (Query.FrmQ_应收统计查询 frm = new Query.FrmQ_应收统计查询())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("李四", dgv.Rows[0].Cells["顾客名称"].Value);
                Assert.Equal(80m, Convert.ToDecimal(dgv.Rows[0].Cells["应收金额"].Value));
                Assert.Equal(50m, Convert.ToDecimal(dgv.Rows[0].Cells["实收金额"].Value));
                frm.Close();
            }
        }

        [Fact]
        public void LossQuery_lists_the_loss_bills_of_the_date_range()
        {
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = "报损", 票状态 = "已审核", 票号 = "BS1", 日期 = DateTime.Today, 时间 = DateTime.Now }));
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "已审核", 票号 = "CG1", 日期 = DateTime.Today, 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_报损报溢查询 frm = new Query.FrmQ_报损报溢查询())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_票", true)[0];
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("BS1", dgv.Rows[0].Cells["票号"].Value);
                frm.Close();
            }
        }
        [Fact]
        public void LossQuery_lines_filter_takes_a_name_of_two_words()
        {
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "红 花", 零售价 = 10m, 商品折扣 = 1m }));
            int g = Frame.Database.base_db.dbFunction.GetIntValue("select max(商品ID) from Goods");
            int b = 0;
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = "报损", 票状态 = "U4", 票号 = "BS1", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 入库票ID = b, 商品ID = g, 数量 = -1, 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_报损报溢查询 frm = new Query.FrmQ_报损报溢查询())
            {
                frm.Show();
                TextBox name = (TextBox)frm.Controls.Find("txt_品名_明细", true)[0];
                Type(name, "红 花");
                Assert.Equal("红 花", name.Text);
                frm.GetType().GetMethod("Query_全部明细_MagicQuery查询事件", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, null);
                DataGridView all = (DataGridView)frm.Controls.Find("dgv_全部明细", true)[0];
                Assert.Equal(1, all.RowCount);
                frm.Close();
            }
        }
        // 序列号 on the lines tab hands the current line's serials to the serial query dialog.
        [Fact]
        public void LossQuery_serial_button_opens_the_serial_query_with_the_line_s_serials()
        {
            int b = 0;
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = "报损", 票状态 = "U4", 票号 = "BS1", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 入库票ID = b, 数量 = -1, 序列号 = ",SN1,", 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            string shown = null;
            using (Query.FrmQ_报损报溢查询 frm = new Query.FrmQ_报损报溢查询())
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.FrmD_QuerySerial q && q.Modal) { shown = q._str_序列号; q.DialogResult = DialogResult.Cancel; break; }
                };
                t.Start();
                frm.Show();
                DataGridView all = (DataGridView)frm.Controls.Find("dgv_全部明细", true)[0];
                all.CurrentCell = all.Rows[0].Cells["品名_全部明细"];
                frm.GetType().GetMethod("btn_序列号_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                frm.Close();
            }
            Assert.Equal(",SN1,", shown);
        }
            [Fact]
        public void CashierReport_embeds_the_cash_report_for_today()
        {
            // The receipt records the sales-out save writes for a bill paid in cash (its account
            // check compares hidden strings, so the records are written as that save writes them).
            foreach (int days in new[] { 0, -1 })
            {
                int b = 0, r = 0;
                Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 日期 = DateTime.Today.AddDays(days), 票号 = "XS" + days, 销售金额 = 15 }, ref b));
                Assert.True(Parameters.biz_YingSF_rec.Add(Parameters.KuCun.库存管理.get_YingSF_rec(new Parameters.stru_付款参数集 { 付款方式 = "现金", 金额 = 15,
                    日期 = DateTime.Today.AddDays(days), 财务记录类型 = Parameters.enumFinanceRec.顾客_销售 }), ref r));
                Assert.True(Parameters.biz_YingSF_rec_detail.Add(new Parameters.o_YingSF_rec_detail { 付款记录ID = r, 关联票ID = b, 修改金额 = 15 }));
            }
            using (Query.Frm_收银报表 frm = new Query.Frm_收银报表())
            {
                frm.Show();
                Control box = frm.Controls.Find("panel_报表容器", true)[0];
                Assert.Single(box.Controls);
                Assert.Equal("收银现金缴款报表", ((Form)box.Controls[0]).Text);
                System.Data.DataTable dt = (System.Data.DataTable)typeof(Common.Frm_PrintBase).GetField("_table",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box.Controls[0]);
                Assert.Single(dt.Rows);
                Assert.Equal("现金", dt.Rows[0]["付款方式"]);
                Assert.Equal(15m, Convert.ToDecimal(dt.Rows[0]["合计"]));
                frm.Close();
            }
        }

        [Fact]
        public void SalesOrderByGoods_lists_ordered_and_delivered_quantities()
        {
            int g = 0, o = 0, b = 0;
            Assert.True(Parameters.biz_Employee.Add(new Parameters.o_Employee { 姓名 = "王五" }));
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "钢笔", 单位 = "支" }, ref g));
            Assert.True(Parameters.biz_Piao_Out_Order.Add(new Parameters.o_Piao_Out_Order { 票号 = "DD1", 经办人 = "王五", 录入日期 = DateTime.Now }, ref o));
            Assert.True(Parameters.biz_Soldalix_Out_Order.Add(new Parameters.o_Soldalix_Out_Order { 订单票ID = o, 商品ID = g, 数量 = 5 }));
            Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 订单票ID = o, 日期 = DateTime.Today, 票号 = "XS1" }, ref b));
            Assert.True(Parameters.biz_Soldalix_Out.Add(new Parameters.o_Soldalix_Out { 销售票ID = b, 商品ID = g, 数量 = 2, 时间 = DateTime.Now }));
            using (Query.FrmQ_销售订单按商品汇总 frm = new Query.FrmQ_销售订单按商品汇总())
            {
                frm.Show();
                ComboBox cb = (ComboBox)frm.Controls.Find("cb_业务员", true)[0];
                Assert.Equal(2, cb.Items.Count);
                Assert.Equal("王五", cb.GetItemText(cb.Items[1]));
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_汇总", true)[0];
                Assert.Equal(1, dgv.RowCount);
                Assert.Equal("钢笔", dgv.Rows[0].Cells["品名"].Value);
                Assert.Equal(5m, Convert.ToDecimal(dgv.Rows[0].Cells["数量"].Value));
                Assert.Equal(2m, Convert.ToDecimal(dgv.Rows[0].Cells["出库数量"].Value));
                Assert.Equal(3m, Convert.ToDecimal(dgv.Rows[0].Cells["未完成数量"].Value));
                frm.Close();
            }
        }
        [Fact]
        public void SingleItemFlow_hides_the_cost_columns_without_the_cost_right()
        {
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_单品流通表 frm = new Query.FrmQ_单品流通表())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_单品库存变化", true)[0];
                Assert.False(dgv.Columns["成本价"].Visible);
                Assert.False(dgv.Columns["成本均价"].Visible);
                Assert.True(dgv.Columns["销售价"].Visible);
                frm.Close();
            }
        }
        [Fact]
        public void SingleItemFlow_shows_the_stock_of_the_chosen_warehouse()
        {
            int g = 0, lib = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "钢笔", 单位 = "支" }, ref g));
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "分店" }, ref lib));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 7, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = lib, 数量 = 3, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_单品流通表 frm = new Query.FrmQ_单品流通表())
            {
                frm.Show();
                typeof(Query.FrmQ_单品流通表).GetField("_oGoods", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(frm, Parameters.biz_Goods.Query_oByID(g.ToString()));
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_查询", true)[0]).PerformClick();
                Assert.Equal("10", frm.Controls.Find("txt_库存量", true)[0].Text);
                Common.MyComboBox cb = (Common.MyComboBox)frm.Controls.Find("cb_仓库", true)[0];
                cb.refresh_data();
                cb.SelectedValue = lib;
                Assert.Equal("3", frm.Controls.Find("txt_库存量", true)[0].Text);
                frm.Close();
            }
        }
        // 打印 hands the report the stock and the secondary stock of the goods queried.
        [Fact]
        public void SingleItemFlow_prints_the_stock_and_its_secondary_quantity()
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "钢笔", 单位 = "支", 副单位 = "盒" }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 7, 副数量 = 2, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            string stock = null, secondary = null;
            using (Query.FrmQ_单品流通表 frm = new Query.FrmQ_单品流通表())
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.Frm_PrintBase p && p.Modal)
                        {
                            stock = p._Report.ParameterByName("库存量").AsString;
                            secondary = p._Report.ParameterByName("库存副量").AsString;
                            p.DialogResult = DialogResult.Cancel;
                            break;
                        }
                };
                frm.Show();
                typeof(Query.FrmQ_单品流通表).GetField("_oGoods", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(frm, Parameters.biz_Goods.Query_oByID(g.ToString()));
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_查询", true)[0]).PerformClick();
                // The movement list's SQL is a hidden string (empty here), so the table a query
                // keeps for printing is given as an empty one.
                typeof(Query.FrmQ_单品流通表).GetField("_dt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .SetValue(frm, new System.Data.DataTable());
                t.Start();
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_打印", true)[0]).PerformClick();
                frm.Close();
            }
            Assert.Equal("7", stock);
            Assert.Equal("2", secondary);
        }
        [Fact]
        public void SerialTracking_finds_the_goods_and_movement_of_a_received_serial()
        {
            int gid = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "手机", 规格 = "X1", 品牌 = "甲" }, ref gid));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 商品ID = gid, 数量 = 1, 序列号 = "SN1", 时间 = DateTime.Now }));
            Assert.True(Parameters.biz_Soldalix_Out.Add(new Parameters.o_Soldalix_Out { 商品ID = gid, 数量 = 1, 序列号 = "SN1", 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_序列号管理 frm = new Query.FrmQ_序列号管理())
            {
                frm.Show();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN1";
                ((DevComponents.DotNetBar.TabControl)frm.Controls.Find("tabControl_Main", true)[0]).SelectedTabIndex = 1;
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_序列号查询", true)[0]).PerformClick();
                Assert.Equal("手机", frm.Controls.Find("txt_商品名称", true)[0].Text);
                Assert.Equal("X1", frm.Controls.Find("txt_商品规格", true)[0].Text);
                Assert.Equal(2, ((System.Data.DataTable)((DataGridView)frm.Controls.Find("dgv_序列号流通", true)[0]).DataSource).Rows.Count);
                frm.Close();
            }
        }
        // Bill lines hold their serials as a list (",SN001,SN002,", as the serial dialogs write it).
        [Fact]
        public void SerialTracking_finds_a_serial_held_in_a_line_s_list()
        {
            int gid = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "手机", 规格 = "X1" }, ref gid));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 商品ID = gid, 数量 = 2, 序列号 = ",SN001,SN002,", 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_序列号管理 frm = new Query.FrmQ_序列号管理())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                frm.Controls.Find("txt_序列号", true)[0].Text = "SN001";
                ((DevComponents.DotNetBar.TabControl)frm.Controls.Find("tabControl_Main", true)[0]).SelectedTabIndex = 1;
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_序列号查询", true)[0]).PerformClick();
                Assert.Equal("手机", frm.Controls.Find("txt_商品名称", true)[0].Text);
                Assert.Single(((System.Data.DataTable)((DataGridView)frm.Controls.Find("dgv_序列号流通", true)[0]).DataSource).Rows);
                frm.Close();
            }
        }
        // Goods 手机 (retail price 150) with serials SN1 and SN2 in stock: an audited purchase-in
        // whose line holds them as FrmD_InputSerial writes them.
        internal static int ReceiveSerials()
        {
            int g = 0, sup = 0, b = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "手机", 单位 = "台", 零售价 = 150, 启用序列号 = 1 }, ref g));
            Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "四号供应商" }, ref sup));
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 供应商ID = sup, 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "UU", 票号 = "CG9",
                品种数 = 1, 入库金额 = 200, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 入库票ID = b, 序号 = 1, 商品ID = g, 数量 = 2, 进价 = 100, 金额 = 200,
                序列号 = ",SN1,SN2,", 帐供应商ID = sup, 时间 = DateTime.Now }));
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(b.ToString(), new Parameters.stru_付款参数集 { 顾客或供应商ID = sup,
                日期 = DateTime.Today, 付款方式 = "现金" }, Parameters.Enum_库存初始化方式.普通入库).strMsg);
            return g;
        }
        // 修改序列号 on a listed serial saves the note typed in its dialog.
        [Fact]
        public void SerialManagement_edit_saves_the_serial_s_note()
        {
            ReceiveSerials();
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_序列号管理 frm = new Query.FrmQ_序列号管理())
            using (FreshDatabase.AnswerMessageBoxes())
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.FrmD_rec_NowLib_serial d && d.Modal)
                        {
                            t.Stop();
                            d.Controls.Find("txt_备注", true)[0].Text = "返修";
                            d.GetType().GetMethod("btn_Ok_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
                            if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel;
                            break;
                        }
                };
                frm.Show();
                t.Start();
                frm.GetType().GetMethod("btn_修改序列号_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                frm.Close();
            }
            Assert.Equal("返修", Frame.Database.base_db.dbFunction.GetDataSet("select 备注 from d_NowLib_serial where 序列号='SN1'").Tables[0].Rows[0][0]);
        }

        // The list shows the serials in its own columns, the price and warehouse among them.
        [Fact]
        public void SerialManagement_lists_the_serials_with_their_price_and_warehouse()
        {
            ReceiveSerials();
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_序列号管理 frm = new Query.FrmQ_序列号管理())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                Assert.True(dgv.Visible);
                Assert.False(dgv.Columns.Contains("报价"));
                Assert.Equal("SN1", dgv.Rows[0].Cells["序列号"].Value);
                Assert.Equal(150m, Convert.ToDecimal(dgv.Rows[0].Cells["售价"].Value));
                Assert.Equal("总仓库", dgv.Rows[0].Cells["仓库"].Value);
                frm.Close();
            }
        }
        // 强制停用序列号 on a listed serial turns serials off for its goods and deletes the goods' serials.
        [Fact]
        public void SerialManagement_force_stop_turns_off_the_goods_serials_and_deletes_them()
        {
            int g = ReceiveSerials();
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Query.FrmQ_序列号管理 frm = new Query.FrmQ_序列号管理())
            using (FreshDatabase.AnswerMessageBoxes())
            {
                frm.Show();
                DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                Assert.Equal(2, dgv.RowCount);
                dgv.CurrentCell = dgv.Rows[0].Cells["序列号"];
                ((DevComponents.DotNetBar.ButtonX)frm.Controls.Find("btn_强制停用序列号", true)[0]).PerformClick();
                Assert.Equal(0, dgv.RowCount);
                frm.Close();
            }
            Assert.Equal(0, Parameters.biz_Goods.Query_oByID(g.ToString()).启用序列号);
            Assert.Equal(0, Frame.Database.base_db.dbFunction.GetIntValue("select count(*) from d_NowLib_serial where 商品ID=" + g));
        }
        [Fact]
        public void PurchaseQuery_from_the_stock_in_window_lists_the_purchase_lines()
        {
            Func<string, int> bill = way => { Parameters.o_Piao_In p = new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = way, 票状态 = "U4", 票号 = way, 日期 = DateTime.Today, 时间 = DateTime.Now };
                Assert.True(Parameters.biz_Piao_In.Add(p)); return Parameters.biz_Piao_In.Query_osByCond(" where 票号 = '" + way + "'").objs[0].入库票ID; };
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 入库票ID = bill("采购入库"), 数量 = 1, 序列号 = "SN1", 时间 = DateTime.Now }));
            Assert.True(Parameters.biz_Soldalix_In.Add(new Parameters.o_Soldalix_In { 入库票ID = bill("报溢"), 数量 = 1, 序列号 = "SN2", 时间 = DateTime.Now }));
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            using (Stock.Frm_InLib inLib = new Stock.Frm_InLib())
            {
                inLib.Execute(null, new Frame.ControlParameters { FunctionName = "采购退货", isMdiWindow = false });
                ((Button)inLib.Controls.Find("btn_入库查询", true)[0]).PerformClick();
                Form frm = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<Query.FrmQ_采购查询>(Application.OpenForms));
                DataGridView all = (DataGridView)frm.Controls.Find("dgv_全部明细", true)[0];
                Assert.Equal(1, all.RowCount);
                Assert.Equal("SN1", all.Rows[0].Cells["序列号"].Value);
                frm.Close();
            }
            // As its rights entry opens it (FunctionName "").
            using (Query.FrmQ_采购查询 frm = new Query.FrmQ_采购查询())
            {
                frm.Execute(null, new Frame.ControlParameters { FunctionName = "", isMdiWindow = false });
                Assert.Equal(1, ((DataGridView)frm.Controls.Find("dgv_全部明细", true)[0]).RowCount);
            }
        }
}
}
