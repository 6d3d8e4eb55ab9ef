using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Finance;
using Xunit;
using static Enterprise.Tests.FreshDatabase;

namespace Enterprise.Tests
{
    /// <summary>
    /// 003_Finance's dialogs that are in the build, driven as their buttons drive them.
    /// </summary>
    public class FinanceTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Handler(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void AutoFill_returns_the_typed_amount_and_the_newer_bills_first_choice()
        {
            using (FrmD_自动填金额 frm = new FrmD_自动填金额())
            {
                frm._payType = 1;
                frm._payMoney = 80m;
                Handler(frm, "FrmD_自动填金额_Load");
                Assert.True(Field<RadioButton>(frm, "rb_优先付新票据").Checked);
                Assert.Equal("80", Field<Control>(frm, "txt_付款金额").Text);

                Field<Control>(frm, "txt_付款金额").Text = "250.5";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(250.5m, frm._payMoney);
                Assert.Equal(1, frm._payType);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void Discount_reads_the_digits_as_the_fraction_after_the_point()
        {
            using (FrmD_计算打折 frm = new FrmD_计算打折())
            {
                Field<Control>(frm, "txt_信息").Text = "85";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(0.85m, frm.dec_折扣);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void Handover_lists_past_handovers_and_offers_the_operators_by_name()
        {
            using (new FreshDatabase())
            using (Frm_EndWord frm = new Frm_EndWord())
            {
                Parameters.o_ChangeGroup past = new Parameters.o_ChangeGroup();
                past.交班时间 = DateTime.Now.AddDays(-3);
                past.交班操作员 = "admin";
                past.接班操作员 = "cashier";
                past.交班金额 = 100m;
                past.收款金额 = 120m;
                Assert.True(Parameters.biz_ChangeGroup.Add(past));

                Handler(frm, "Frm_EndWord_Load");
                Parameters.o_ChangeGroup[] his = Assert.IsType<Parameters.o_ChangeGroup[]>(Field<DataGridView>(frm, "dgv_His").DataSource);
                Assert.Equal("cashier", Assert.Single(his).接班操作员);
                ComboBox cb = Field<ComboBox>(frm, "cb_接班操作员");
                Assert.Equal("姓名", cb.DisplayMember);
                Parameters.o_Operator[] ops = Assert.IsType<Parameters.o_Operator[]>(cb.DataSource);
                Assert.Contains(ops, o => o.姓名 == "admin");
                Assert.Equal("", cb.Text);
                Assert.Equal(Frame.global_Set.sNowOperatorName, Field<Control>(frm, "txt_交班操作员").Text);
            }
        }

        [Fact]
        public void Payable_check_lists_only_suppliers_whose_payable_differs_from_opening_plus_records()
        {
            using (new FreshDatabase())
            using (FrmQ_查询异常应付 frm = new FrmQ_查询异常应付())
            {
                Parameters.o_Supplier ok = new Parameters.o_Supplier { 名称 = "平账供应商", 应付额 = 200m, 期初应付额 = 200m };
                Parameters.o_Supplier off = new Parameters.o_Supplier { 名称 = "差额供应商", 应付额 = 500m };
                Assert.True(Parameters.biz_Supplier.Add(ok));
                Assert.True(Parameters.biz_Supplier.Add(off));

                Handler(frm, "FrmQ_查询异常应付_Load");
                Handler(frm, "btn_控制进度条_Click");

                Assert.Equal("终止执行", Field<Control>(frm, "btn_控制进度条").Text);
                System.Data.DataTable diff = Assert.IsType<System.Data.DataTable>(Field<DataGridView>(frm, "dgv_应付差异").DataSource);
                System.Data.DataRow row = Assert.Single(diff.Rows.Cast<System.Data.DataRow>());
                Assert.Equal("差额供应商", row["供应商名称"]);
                Assert.Equal(500m, row["应付额"]);
            }
        }

        // Opens a balance check, runs its scan from the start button and returns its mismatch rows.
        static System.Data.DataRow[] Mismatches(Form frm, string load, string grid)
        {
            Handler(frm, load);
            Handler(frm, "btn_控制进度条_Click");
            return Assert.IsType<System.Data.DataTable>(Field<DataGridView>(frm, grid).DataSource).Rows.Cast<System.Data.DataRow>().ToArray();
        }

        [Fact]
        public void Receivable_and_advance_checks_list_only_the_accounts_whose_balance_differs_from_opening_plus_records()
        {
            using (new FreshDatabase())
            {
                int c = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "平账顾客", 应收额 = 50m, 期初应收额 = 50m, 预收款 = 30m, 期初预收额 = 30m }, ref c));
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "差额顾客", 应收额 = 80m, 预收款 = 40m }, ref c));
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "平账供应商", 预付款 = 20m, 期初预付额 = 20m }));
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "差额供应商", 预付款 = 60m }));

                using (FrmQ_查询异常应收 frm = new FrmQ_查询异常应收())
                {
                    System.Data.DataRow r = Assert.Single(Mismatches(frm, "FrmQ_查询异常应收_Load", "dgv_应收差异"));
                    Assert.Equal("差额顾客", r["顾客名称"]);
                    Assert.Equal(80m, r["应收额"]);
                }
                using (FrmQ_查询异常预收 frm = new FrmQ_查询异常预收())
                {
                    System.Data.DataRow r = Assert.Single(Mismatches(frm, "FrmQ_查询异常预收_Load", "dgv_预收差异"));
                    Assert.Equal("差额顾客", r["顾客名称"]);
                    Assert.Equal(40m, r["预收款"]);
                }
                using (FrmQ_查询异常预付 frm = new FrmQ_查询异常预付())
                {
                    System.Data.DataRow r = Assert.Single(Mismatches(frm, "FrmQ_查询异常预付_Load", "dgv_预付差异"));
                    Assert.Equal("差额供应商", r["供应商名称"]);
                    Assert.Equal(60m, r["预付款"]);
                }
            }
        }

        [Fact]
        public void Balance_checks_started_above_every_ID_skip_all_rows_and_finish()
        {
            using (new FreshDatabase())
            {
                int c = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "差额顾客", 应收额 = 80m, 预收款 = 40m }, ref c));
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "差额供应商", 应付额 = 500m, 预付款 = 60m }));
                // Each check is started from 999, above every ID: it lists nothing and its button shows the finished state.
                using (FrmQ_查询异常应付 frm = new FrmQ_查询异常应付())
                {
                    Field<Control>(frm, "txt_供应商ID").Text = "999";
                    Assert.Empty(Mismatches(frm, "FrmQ_查询异常应付_Load", "dgv_应付差异"));
                    Assert.Equal("终止执行", Field<Control>(frm, "btn_控制进度条").Text);
                }
                using (FrmQ_查询异常应收 frm = new FrmQ_查询异常应收())
                {
                    Field<Control>(frm, "txt_顾客ID").Text = "999";
                    Assert.Empty(Mismatches(frm, "FrmQ_查询异常应收_Load", "dgv_应收差异"));
                    Assert.Equal("终止执行", Field<Control>(frm, "btn_控制进度条").Text);
                }
                using (FrmQ_查询异常预收 frm = new FrmQ_查询异常预收())
                {
                    Field<Control>(frm, "txt_顾客ID").Text = "999";
                    Assert.Empty(Mismatches(frm, "FrmQ_查询异常预收_Load", "dgv_预收差异"));
                    Assert.Equal("开始检测", Field<Control>(frm, "btn_控制进度条").Text);
                }
                using (FrmQ_查询异常预付 frm = new FrmQ_查询异常预付())
                {
                    Field<Control>(frm, "txt_顾客ID").Text = "999";
                    Assert.Empty(Mismatches(frm, "FrmQ_查询异常预付_Load", "dgv_预付差异"));
                    Assert.Equal("检查完毕", Field<Control>(frm, "btn_控制进度条").Text);
                }
            }
        }

        [Fact]
        public void Opening_receipt_dialog_returns_the_customer_and_the_amount_received()
        {
            using (new FreshDatabase())
            {
                // The dialog lists the accounts whose owner type it names and, with no debt allowed, a positive balance.
                using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection("Data Source=" + Frame.global_Set.AppStartPath + "/Database.mdb"))
                {
                    con.Open();
                    System.Data.SQLite.SQLiteCommand cmd = con.CreateCommand();
                    cmd.CommandText = "update 资产信息 set 所有者类型 = @t, 金额 = @m where 名称 = '现金'";
                    cmd.Parameters.AddWithValue("@t", "公共");
                    cmd.Parameters.AddWithValue("@m", 500m);
                    cmd.ExecuteNonQuery();
                }
                Parameters.o_Customer c = new Parameters.o_Customer { 顾客ID = 7, 顾客名称 = "张三", 应收额 = 100m };
                using (FrmD_公共付款对话框 frm = new FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_期初, null, c, 100m))
                using (Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    Handler(frm, "FrmD_CommonPay_Load");
                    Field<Control>(frm, "txt_实际收付金额").Text = "80";
                    Handler(frm, "btn_Ok_Click");

                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(80m, frm._stru_返回参数.金额);
                    Assert.Equal("张三", frm._stru_返回参数.顾客或供应商);
                    Assert.Equal(7, frm._stru_返回参数.顾客或供应商ID);
                    Assert.Equal(Parameters.enumFinanceRec.顾客_期初, frm._stru_返回参数.财务记录类型);
                }
            }
        }

        [Fact]
        public void Receivable_ledger_lists_a_customers_audited_sale_and_sums_it()
        {
            using (new FreshDatabase())
            using (FrmQ_往来记录_应收 frm = new FrmQ_往来记录_应收())
            {
                int c = 0, b = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "往来顾客" }, ref c));
                Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已审核",
                    票号 = "XS9", 日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 15, 欠款额 = 15 }, ref b));

                Handler(frm, "FrmQ_往来记录_应收_Load");
                frm.RefreshAll(c);

                DataGridView dgv = Field<DataGridView>(frm, "dgv_往来");
                DataGridViewRow row = Assert.Single(dgv.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                Assert.Equal(b, Convert.ToInt32(row.Cells["销售票ID_票"].Value));
                Assert.Equal("往来顾客", row.Cells["顾客名称"].Value);
                Assert.Contains("销售额：15.00", Field<Control>(frm, "txt_往来").Text);
            }
        }

        // The visible control the user's click lands on at a point of the screen, searched from the window down.
        static Control TopmostAt(Form frm, System.Drawing.Point screen)
        {
            Control c = frm;
            for (Control k; (k = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible)) != null; )
                c = k;
            return c;
        }

        [Fact]
        public void Receivable_ledger_shows_its_date_query_void_and_totals_controls_and_its_grid_below_them()
        {
            using (new FreshDatabase())
            using (FrmQ_往来记录_应收 frm = new FrmQ_往来记录_应收())
            {
                frm.Show();
                foreach (string name in new[] { "panelEx4", "btn_查询", "btn_作废", "txt_往来", "dgv_往来" })
                {
                    Control k = Field<Control>(frm, name);
                    Control hit = TopmostAt(frm, k.PointToScreen(new System.Drawing.Point(k.Width / 2, k.Height / 2)));
                    Assert.True(hit == k || k.Contains(hit), name + " lies under " + hit.Name);
                }
            }
        }

        [Fact]
        public void Customer_receipt_dialog_lists_the_chosen_sale_and_returns_the_receipt_per_bill()
        {
            using (new FreshDatabase())
            {
                int c = 0, b = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "收款顾客", 默认资产分类ID = 1 }, ref c));
                Assert.True(Parameters.biz_Piao_Out.Add(new Parameters.o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已审核",
                    票号 = "XS1", 日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 100, 欠款额 = 100 }, ref b));
                using (FrmD_CustomerPay frm = new FrmD_CustomerPay())
                using (Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm._oCustomer = Parameters.biz_Customer.Query_oByID(c.ToString());
                    frm._strPiaoIDs = b.ToString();
                    frm._JinE_总应收额 = 100m;
                    Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                    Handler(frm, "FrmD_CustomerPay_Load");
                    Assert.Equal("现金", Field<Control>(frm, "cb_付款方式").Text);
                    DataGridViewRow row = Assert.Single(Field<DataGridView>(frm, "dgv_票").Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                    Assert.Equal("XS1", row.Cells["票号"].Value);
                    Assert.Equal(100m, Convert.ToDecimal(row.Cells["收款额"].Value));

                    row.Cells["收款额"].Value = 60m;
                    Handler(frm, "btn_Ok_Click");

                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal("40.00", Field<Control>(frm, "txt_欠款额").Text);
                    Assert.Equal(c, frm.stru_收款信息.顾客或供应商ID);
                    Assert.Equal(60m, frm.stru_收款信息.金额);
                    Assert.Equal(Parameters.enumFinanceRec.顾客_应收, frm.stru_收款信息.财务记录类型);
                    Parameters.stru_单票付款信息 d = Assert.Single(frm.stru_收款信息.票付款明细);
                    Assert.Equal(b, d.票ID);
                    Assert.Equal(60m, d.付款额);
                }
            }
        }

        [Fact]
        public void Sale_payment_shows_the_amount_still_owed_and_returns_the_mobile_payment_with_its_code()
        {
            using (new FreshDatabase())
            {
                int pay = 0;
                Assert.True(Parameters.biz_Finance_ZiChan.Add(new Parameters.o_Finance_ZiChan { 名称 = "支付宝支付", 资产类别 = "资产" }, ref pay));
                Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update 资产信息 set 使用范围 = '销售结算' where 资产分类ID = " + pay));
                Parameters.o_Customer c = new Parameters.o_Customer { 顾客ID = 3, 顾客名称 = "李四", 默认资产分类ID = pay };
                using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = c, _PiaoType = "销售出库", _YingShouFuJinE = 100m, _票ID = 9 })
                using (Timer t = new Timer { Interval = 50 })
                {
                    // The payment-code dialog is answered with a scanned code, the confirmation with OK.
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (f is FrmD_移动支付授权码)
                            {
                                Field<Control>(f, "txt_微信条码").Text = "280000000000000001";
                                Field<Button>(f, "btn_Ok").PerformClick();
                            }
                            else if (f.Modal && f.GetType().Name == "MessageBoxForm")
                                f.DialogResult = DialogResult.OK;
                        }
                    };
                    t.Start();
                    Handler(frm, "FrmD_POS_Pay_Load");
                    ComboBox cb = Field<ComboBox>(frm, "cb_收款方式1");
                    Assert.Equal(2, cb.Items.Count);
                    Assert.Equal("100.00", Field<Control>(frm, "txt_收款1").Text);

                    cb.Text = "支付宝支付";
                    Field<Control>(frm, "txt_收款1").Text = "60";
                    Assert.Equal("40.00", Field<Control>(frm, "txt_找零").Text);
                    Field<Control>(frm, "txt_收款1").Text = "100";
                    Handler(frm, "btn_Ok_Click");

                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(0m, frm.stru_销售收款.deci_欠款额);
                    Assert.Equal(100m, frm.stru_销售收款.deci_收款额);
                    Assert.Equal(Parameters.enumFinanceRec.顾客_销售, frm.stru_销售收款.财务记录类型);
                    Parameters.XiaoShou.stru_销售一种收款信息 p = Assert.Single(frm.stru_销售收款.stru_收款方式);
                    Assert.Equal(pay, p.资产分类ID);
                    Assert.Equal(100m, p.金额);
                    Assert.Equal("280000000000000001", p.str_手机支付码);
                }
            }
        }

        // The sale payment dialog shown as the sales-out audit and the POS checkout show it, with
        // change turned into prepayment (system settings' 找零自动变成预收款).
        static void WithChangeToPrepayment(Action<FrmD_销售_Pay> pay)
        {
            bool old = Frame.global_Set.is_找零自动变成预收款;
            Frame.global_Set.is_找零自动变成预收款 = true;
            try
            {
                using (new FreshDatabase())
                using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = new Parameters.o_Customer { 顾客ID = 1, 顾客名称 = "王五", 默认资产分类ID = 1 }, _PiaoType = "销售出库", _YingShouFuJinE = 12.35m })
                using (Timer boxes = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    pay(frm);
                }
            }
            finally { Frame.global_Set.is_找零自动变成预收款 = old; }
        }

        [Fact]
        public void Sale_payment_turns_the_odd_cents_of_the_change_into_prepayment()
        {
            WithChangeToPrepayment(frm =>
            {
                Field<Control>(frm, "txt_收款1").Text = "50";
                Assert.Equal("37.00", Field<Control>(frm, "txt_找零").Text);
                Assert.Equal("0.65", Field<Control>(frm, "txt_进预收款").Text);
            });
        }

        [Fact]
        public void Sale_payment_taken_at_once_with_change_to_prepayment_returns_the_amount_due_and_no_prepayment()
        {
            WithChangeToPrepayment(frm =>
            {
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(12.35m, frm.stru_销售收款.deci_收款额);
                Assert.Equal(0m, frm.stru_销售收款.deci_进预收款);
            });
        }

        [Fact]
        public void Sale_payment_F4_changes_the_method_of_the_payment_line_being_typed()
        {
            using (new FreshDatabase())
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = new Parameters.o_Customer { 顾客名称 = "赵六", 默认资产分类ID = 1 }, _PiaoType = "销售出库", _YingShouFuJinE = 100m })
            {
                int card = 0;
                Assert.True(Parameters.biz_Finance_ZiChan.Add(new Parameters.o_Finance_ZiChan { 名称 = "银联卡", 资产类别 = "资产" }, ref card));
                Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update 资产信息 set 使用范围 = '销售结算' where 资产分类ID = " + card));
                frm.Show();
                frm.Activate();
                Handler(frm, "btn_增加付款方式_Click");
                // Enter in the first amount moves on to the second line, whose method F4 then changes.
                typeof(FrmD_销售_Pay).GetMethod("txt_收款1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Enter) });
                typeof(FrmD_销售_Pay).GetMethod("FrmD_销售_Pay_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, new KeyEventArgs(Keys.F4) });
                Assert.Equal("现金", Field<ComboBox>(frm, "cb_收款方式1").Text);
                Assert.Equal("银联卡", Field<ComboBox>(frm, "cb_收款方式2").Text);
            }
        }

        [Fact]
        public void Sale_payment_from_prepayment_is_refused_beyond_the_customers_prepaid_balance()
        {
            using (new FreshDatabase())
            using (Timer boxes = AnswerMessageBoxes(DialogResult.OK))
            {
                int pre = 0;
                Assert.True(Parameters.biz_Finance_ZiChan.Add(new Parameters.o_Finance_ZiChan { 名称 = "预收款", 资产类别 = "资产" }, ref pre));
                Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update 资产信息 set 使用范围 = '销售结算' where 资产分类ID = " + pre));
                using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = new Parameters.o_Customer { 顾客ID = 2, 顾客名称 = "钱七", 预收款 = 10m, 默认资产分类ID = pre }, _PiaoType = "销售出库", _YingShouFuJinE = 100m })
                {
                    Handler(frm, "FrmD_POS_Pay_Load");
                    Assert.Equal("预收款", Field<ComboBox>(frm, "cb_收款方式1").Text);
                    Handler(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    Assert.Null(frm.stru_销售收款);
                }
            }
        }

        [Fact]
        public void Sale_payment_leaving_a_balance_without_a_customer_is_refused()
        {
            using (new FreshDatabase())
            using (Timer boxes = AnswerMessageBoxes(DialogResult.OK))
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _PiaoType = "销售出库", _YingShouFuJinE = 100m })
            {
                Handler(frm, "FrmD_POS_Pay_Load");
                Field<Control>(frm, "txt_收款1").Text = "60";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.None, frm.DialogResult);
                Assert.Null(frm.stru_销售收款);
            }
        }

        [Fact]
        public void Two_value_dialog_refuses_an_amount_above_its_limit_and_returns_the_typed_values()
        {
            using (FrmD_两个值输入 frm = new FrmD_两个值输入 { _Lb_Title = "预收", _Lb_名称 = "预收", _Lb_信息 = "备注", _int_名称_小数位数 = 2, _deci_最大金额 = 100m, Value_名称 = "20" })
            {
                Handler(frm, "FrmD_一两个值输入_Load");
                Assert.Equal("预收", frm.lb_Caption.Text);
                Assert.Equal("20", Field<Control>(frm, "txt_名称").Text);

                Field<Control>(frm, "txt_名称").Text = "-150";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal("数据过大!", Field<Control>(frm, "lb_Msg").Text);
                Assert.Equal(DialogResult.None, frm.DialogResult);

                Field<Control>(frm, "txt_名称").Text = "99.5";
                Field<Control>(frm, "txt_信息").Text = "7";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("99.5", frm.Value_名称);
                Assert.Equal("7", frm.Value_信息);
            }
        }

        [Fact]
        public void Record_locator_lists_the_records_handed_in_and_returns_the_chosen_one()
        {
            Parameters.os_YingSF_rec recs = new Parameters.os_YingSF_rec { objs = new[] {
                new Parameters.o_YingSF_rec { 付款记录ID = 11, 金额 = 30m }, new Parameters.o_YingSF_rec { 付款记录ID = 12, 金额 = 70m } } };
            using (FrmD_往来记录_定位 frm = new FrmD_往来记录_定位 { yingSFArray = recs })
            {
                frm.Show();
                DataGridView dgv = Field<DataGridView>(frm, "dgv_明细");
                Assert.Equal(2, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[1].Cells["金额"];
                Handler(frm, "btn_Ok_Click");
                Assert.Equal("12", frm.付款记录ID);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void Cash_journal_dialogs_offer_the_accounts_keep_the_entry_sign_and_refuse_a_transfer_to_the_same_account()
        {
            using (new FreshDatabase())
            {
                Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                using (FrmD_Finance_收入支出 frm = new FrmD_Finance_收入支出 { _oJingYing = new Parameters.o_Finance_JingYing { 名称 = "房租", 收入或支出 = "支出" } })
                {
                    Handler(frm, "FrmD_Finance_收入支出_Load");
                    Assert.Equal("记录支出", frm.lb_Caption.Text);
                    Assert.Equal("房租", Field<Control>(frm, "txt_经营分类").Text);
                    Assert.Equal("现金", Field<Control>(frm, "cb_资产分类").Text);
                    frm.txt_金额.Text = "30";
                    Assert.Equal("-30", frm.txt_金额.Text);
                    // A digit typed after the flipped amount still lands in the whole part.
                    frm.txt_金额.Text += "5";
                    Assert.Equal("-305", frm.txt_金额.Text);
                }
                using (FrmD_Finance_流转 frm = new FrmD_Finance_流转())
                using (Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    Handler(frm, "FrmD_Finance_流转_Load");
                    Assert.Equal("现金", Field<Control>(frm, "cb_从资产分类").Text);
                    Assert.Equal("现金", Field<Control>(frm, "cb_到资产分类").Text);
                    Field<Control>(frm, "txt_金额").Text = "50";
                    Handler(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    Assert.Equal(0, Frame.Database.base_db.dbFunction.GetRecordCount("select * from FinanceRecord"));
                }
            }
        }

        [Fact]
        public void Payment_code_dialog_refuses_a_code_that_is_not_18_characters_long()
        {
            using (FrmD_移动支付授权码 frm = new FrmD_移动支付授权码())
            using (Timer t = AnswerMessageBoxes(DialogResult.OK))
            {
                Field<Control>(frm, "txt_微信条码").Text = "28000000000000000";
                Handler(frm, "btn_Ok_Click");
                Assert.Equal("", frm._str_支付授权码);
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }

        [Fact]
        public void Sale_payment_discount_by_rate_rounds_the_amount_paid_and_keeps_the_rest_as_discount()
        {
            using (new FreshDatabase())
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = new Parameters.o_Customer { 顾客名称 = "王五", 默认资产分类ID = 1 }, _PiaoType = "销售出库", _YingShouFuJinE = 123.45m })
            using (Timer t = new Timer { Interval = 50 })
            using (Timer boxes = AnswerMessageBoxes(DialogResult.OK))
            {
                // The operator may give up to 20 off, so the 18.45 discount passes the checks, paid to the customer's default account.
                Frame.global_Set.sNowOperatorID = "1";
                Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("update y_Operator set 销售优惠限额 = 20 where 操作员ID = 1"));
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is FrmD_计算打折)
                        {
                            Field<Control>(f, "txt_信息").Text = "85";
                            Field<Button>(f, "btn_Ok").PerformClick();
                        }
                };
                t.Start();
                Handler(frm, "FrmD_POS_Pay_Load");
                Handler(frm, "btn_计算打折_Click");
                Assert.Equal("105.00", Field<Control>(frm, "txt_收款1").Text);
                Assert.Equal("18.45", Field<Control>(frm, "txt_优惠").Text);
                Assert.Equal("0.00", Field<Control>(frm, "txt_找零").Text);
                Assert.True((bool)typeof(FrmD_销售_Pay).GetMethod("CheckInput", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null));
            }
        }

        [Fact]
        public void Sale_payment_discount_cleared_in_its_dialog_counts_as_no_discount()
        {
            using (new FreshDatabase())
            using (FrmD_销售_Pay frm = new FrmD_销售_Pay { _oCustomer = new Parameters.o_Customer { 顾客名称 = "王五", 默认资产分类ID = 1 }, _PiaoType = "销售出库", _YingShouFuJinE = 100m })
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f is FrmD_两个值输入)
                        {
                            Field<Control>(f, "txt_名称").Text = "";
                            Field<Button>(f, "btn_Ok").PerformClick();
                        }
                };
                t.Start();
                Handler(frm, "FrmD_POS_Pay_Load");
                Handler(frm, "btn_优惠_Click");
                Assert.Equal("0.00", Field<Control>(frm, "txt_优惠").Text);
                Assert.Equal("100.00", Field<Control>(frm, "txt_收款1").Text);
            }
        }

        [Fact]
        public void Supplier_payment_dialog_lists_the_chosen_purchase_and_returns_the_payment_per_bill()
        {
            using (new FreshDatabase())
            {
                int s = 0, b = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "付款供应商" }, ref s));
                Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 供应商ID = s, 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "已审核",
                    票号 = "JH1", 日期 = DateTime.Today, 时间 = DateTime.Now, 入库金额 = 100, 欠款额 = 100 }, ref b));
                using (FrmD_SupplierPay frm = new FrmD_SupplierPay())
                using (Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm._oSupplier = Parameters.biz_Supplier.Query_oByID(s.ToString());
                    frm._strPiaoIDs = b.ToString();
                    frm._JinE_总应付金额 = 100m;
                    Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                    Handler(frm, "FrmD_SupplierPay_Load");
                    DataGridViewRow row = Assert.Single(Field<DataGridView>(frm, "dgv_Main").Rows.Cast<DataGridViewRow>());
                    Assert.Equal("JH1", row.Cells["单号"].Value);
                    Assert.Equal(100m, Convert.ToDecimal(row.Cells["付款额"].Value));

                    row.Cells["付款额"].Value = 60m;
                    Handler(frm, "btn_Ok_Click");

                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal("40.00", Field<Control>(frm, "txt_欠款额").Text);
                    Assert.Equal("付款供应商", frm.stru_付款信息.顾客或供应商);
                    Assert.Equal(Parameters.enumFinanceRec.供应商_应付, frm.stru_付款信息.财务记录类型);
                    Parameters.stru_单票付款信息 d = Assert.Single(frm.stru_付款信息.票付款明细);
                    Assert.Equal(b, d.票ID);
                    Assert.Equal(60m, d.付款额);
                }
            }
        }

        [Fact]
        public void Supplier_payment_autofill_pays_the_bills_in_order_up_to_the_amount()
        {
            using (new FreshDatabase())
            {
                int s = 0, b1 = 0, b2 = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "填充供应商" }, ref s));
                Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 供应商ID = s, 票号 = "JH1", 日期 = DateTime.Today, 入库金额 = 100, 欠款额 = 100 }, ref b1));
                Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 供应商ID = s, 票号 = "JH2", 日期 = DateTime.Today, 入库金额 = 80, 欠款额 = 80 }, ref b2));
                using (FrmD_SupplierPay frm = new FrmD_SupplierPay())
                {
                    frm._oSupplier = Parameters.biz_Supplier.Query_oByID(s.ToString());
                    frm._strPiaoIDs = b1 + "," + b2;
                    frm._JinE_总应付金额 = 180m;
                    Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                    Handler(frm, "FrmD_SupplierPay_Load");
                    typeof(FrmD_SupplierPay).GetField("_payMoney", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, 150m);
                    typeof(FrmD_SupplierPay).GetMethod("set_自动填充金额", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                    Assert.Equal(new[] { 100m, 50m }, dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["付款额"].Value)).ToArray());
                }
            }
        }

        [Theory]
        [InlineData(new[] { -30, -40 }, "-70", new[] { -30, -40 })]
        [InlineData(new[] { 100, -30, -40 }, "-50", new[] { 100, -30, -20 })]
        [InlineData(new[] { 100, -30, -40 }, "20", new[] { 100, 0, 0 })]
        public void Supplier_payment_autofill_for_credit_bills_fills_them_only_up_to_a_negative_amount(int[] owed, string amount, int[] paid)
        {
            using (new FreshDatabase())
            {
                int s = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "退款供应商" }, ref s));
                int[] ids = new int[owed.Length];
                for (int i = 0; i < owed.Length; i++)
                    Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 供应商ID = s, 票号 = "JH" + (i + 1), 日期 = DateTime.Today, 入库金额 = owed[i], 欠款额 = owed[i] }, ref ids[i]));
                using (FrmD_SupplierPay frm = new FrmD_SupplierPay())
                using (Timer t = new Timer { Interval = 50 })
                {
                    frm._oSupplier = Parameters.biz_Supplier.Query_oByID(s.ToString());
                    frm._strPiaoIDs = string.Join(",", ids);
                    frm._JinE_总应付金额 = owed.Sum();
                    Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                    Handler(frm, "FrmD_SupplierPay_Load");
                    t.Tick += (o, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                            if (f is FrmD_自动填金额)
                            {
                                Field<RadioButton>(f, "rb_优先付新票据").Checked = true;
                                Field<Control>(f, "txt_付款金额").Text = amount;
                                Handler(f, "btn_Ok_Click");
                            }
                    };
                    t.Start();
                    Handler(frm, "btn_自动填金额_Click");
                    DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                    Assert.Equal(paid.Select(p => (decimal)p).ToArray(), dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["付款额"].Value)).ToArray());
                }
            }
        }
    }
}
