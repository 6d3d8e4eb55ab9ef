using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.FreshDatabase;

namespace Enterprise.Tests
{
    public class ItemsSettingTests
    {
        // A stand-in SMS gateway on this machine, at the address of ItemsSetting's setting
        // (ItemsSetting_com__020sms_y_ISmsService): answers one SOAP call with the given value.
        private static Thread Gateway(string answerElement, string value, Action<string> seen)
        {
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:8888/");
            l.Start();
            Thread th = new Thread(() =>
            {
                HttpListenerContext c = l.GetContext();
                seen(new StreamReader(c.Request.InputStream).ReadToEnd());
                byte[] b = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + answerElement + " xmlns=\"http://tempuri.org/\"><out>" + value + "</out></" + answerElement + "></soap:Body></soap:Envelope>");
                c.Response.ContentType = "text/xml; charset=utf-8";
                c.Response.KeepAlive = false;
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
                l.Close();
            });
            th.Start();
            return th;
        }

        [Fact]
        public void ResetPoints_clears_the_ticked_point_totals_of_every_customer()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三", 积分 = 50m, 累计积分 = 80m, 累计消费金额 = 900m }, ref id));

                using (ItemsSetting.Frm_Choose清空项 frm = new ItemsSetting.Frm_Choose清空项())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.Yes))
                {
                    frm.Show();
                    ((CheckBox)frm.Controls.Find("chk_积分", true)[0]).Checked = true;
                    ((CheckBox)frm.Controls.Find("chk_累计积分", true)[0]).Checked = true;
                    ((Button)frm.Controls.Find("btn_积分清零", true)[0]).PerformClick();
                }

                Parameters.o_Customer c = Parameters.biz_Customer.Query_oByID(id.ToString());
                Assert.Equal(0m, c.积分);
                Assert.Equal(0m, c.累计积分);
                Assert.Equal(900m, c.累计消费金额);
            }
        }

        [Fact]
        public void ImportSuppliers_saves_the_rows_of_the_read_sheet()
        {
            using (new FreshDatabase())
            {
                DataTable sheet = new DataTable();
                foreach (string c in new[] { "供应商分类", "名称", "拼音码", "地址", "联系人", "联系电话", "期初应付额", "期初预付额", "已停用", "供应商备注", "账号", "税号", "联系电话2" })
                    sheet.Columns.Add(c);
                sheet.Rows.Add("", "甲公司", "", "北京", "王", "010-1", "100", "", "否", "", "", "", "");
                sheet.Rows.Add("", "乙公司", "YGS", "上海", "李", "021-2", "", "20", "是", "", "", "", "");
                // The sheet itself is read through OleDb's Jet/ACE provider, which this machine lacks;
                // the table it reads is handed to the window instead.
                Import<ItemsSetting.Frm_LoadExcel_供应商资料>("", (frm, file) => sheet);

                Parameters.o_Supplier b = Parameters.biz_Supplier.Query_oByCond(" where 名称='乙公司'");
                Assert.NotNull(b);
                Assert.Equal("YGS", b.拼音码);
                Assert.Equal(20m, b.期初预付额);
                Assert.Equal(1, b.已停用);
                Assert.Equal(100m, Parameters.biz_Supplier.Query_oByCond(" where 名称='甲公司'").期初应付额);
            }
        }

        [Fact]
        public void CustomerTypes_window_saves_an_added_type()
        {
            using (new FreshDatabase())
            {
                using (ItemsSetting.Frm_CustomerType frm = new ItemsSetting.Frm_CustomerType())
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.Rows.Add(null, "批发客户", "0.9", "");
                    frm.AcceptButton.PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Parameters.o_CustomerType t = Parameters.biz_CustomerType.Query_oByCond("类型名称='批发客户'");
                Assert.NotNull(t);
                Assert.Equal(0.9m, t.折扣);
            }
        }

        [Fact]
        public void DatabaseUpdate_shows_the_stored_and_the_program_version()
        {
            using (new FreshDatabase())
            {
                string oldVer = Frame.global_Set.sSoftVersion;
                Frame.global_Set.sSoftVersion = "3.5.2";
                try
                {
                    using (ItemsSetting.Frm_DatabaseUpdate frm = new ItemsSetting.Frm_DatabaseUpdate())
                    {
                        frm.Show();
                        Assert.Equal("1.0", frm.Controls.Find("txt_当前版本", true)[0].Text);
                        Assert.Equal("3.5", frm.Controls.Find("txt_目标版本", true)[0].Text);
                    }
                }
                finally
                {
                    Frame.global_Set.sSoftVersion = oldVer;
                }
            }
        }

        // Two goods items at 10 and 20; the sale-price window, shown (its Load lists VIEW_商品资料).
        private static ItemsSetting.Frm_售价管理 OpenSalePrices(out DataGridView dgv)
        {
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 零售价 = 10m, 商品折扣 = 1m }));
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "雪碧", 零售价 = 20m, 商品折扣 = 1m }));
            ItemsSetting.Frm_售价管理 frm = new ItemsSetting.Frm_售价管理();
            frm.Show();
            Application.DoEvents();
            dgv = (DataGridView)frm.Controls.Find("dgv_售价", true)[0];
            Assert.Equal(2, dgv.Rows.Count);
            return frm;
        }

        // Answers the batch dialog of type T with the given value in txt_浮动比例, then the closing
        // message box.
        private static System.Windows.Forms.Timer AnswerBatchDialog<T>(string value)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T)
                    {
                        f.Controls.Find("txt_浮动比例", true)[0].Text = value;
                        ((Button)f.AcceptButton).PerformClick();
                        break;
                    }
                    if (f.Modal && f.GetType().Name == "MessageBoxForm")
                    {
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
                }
            };
            t.Start();
            return t;
        }

        // Ticks the first row of the sale-price window, clicks the batch button and answers its
        // dialog T with the value; check reads the grid after.
        private static void BatchOnTheFirstRow<T>(string button, string value, Action<DataGridView> check)
        {
            using (new FreshDatabase())
            {
                DataGridView dgv;
                using (ItemsSetting.Frm_售价管理 frm = OpenSalePrices(out dgv))
                using (AnswerBatchDialog<T>(value))
                {
                    dgv.Rows[0].Cells["选择"].Value = true;
                    ((Button)frm.Controls.Find(button, true)[0]).PerformClick();
                    check(dgv);
                }
            }
        }

        [Fact]
        public void SalePrices_batch_price_raises_the_ticked_rows_by_the_given_share()
        {
            BatchOnTheFirstRow<ItemsSetting.FrmD_批量设置价格>("btn_批量调整价格", "10", dgv =>
            {
                Assert.Equal(11m, Convert.ToDecimal(dgv.Rows[0].Cells["售价"].Value));
                Assert.Equal(20m, Convert.ToDecimal(dgv.Rows[1].Cells["售价"].Value));
            });
        }

        [Fact]
        public void SalePrices_batch_discount_sets_the_discount_of_the_ticked_rows()
        {
            BatchOnTheFirstRow<ItemsSetting.FrmD_批量设置折扣>("btn_批量调整折扣", "0.85", dgv =>
            {
                Assert.Equal(0.85m, Convert.ToDecimal(dgv.Rows[0].Cells["折扣"].Value));
                Assert.Equal(1m, Convert.ToDecimal(dgv.Rows[1].Cells["折扣"].Value));
            });
        }

        [Fact]
        public void SalePrices_save_writes_a_changed_price_that_the_goods_list_shows()
        {
            using (new FreshDatabase())
            {
                DataGridView dgv;
                using (ItemsSetting.Frm_售价管理 frm = OpenSalePrices(out dgv))
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    dgv.Rows[1].Cells["售价"].Value = 22.5m;
                    ((Button)frm.Controls.Find("btn_保存售价", true)[0]).PerformClick();
                }
                Assert.Equal(22.5m, Parameters.biz_Goods.Query_oByCond("where 品名='雪碧'").零售价);
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
                using (ItemsSetting.Frm_Goods goods = new ItemsSetting.Frm_Goods())
                {
                    goods.Show();
                    DataGridView list = (DataGridView)goods.Controls.Find("dgv_Main", true)[0];
                    Assert.Contains(list.Rows.Cast<DataGridViewRow>(), r => "雪碧".Equals(r.Cells["品名"].Value) && Convert.ToDecimal(r.Cells["零售价"].Value) == 22.5m);
                }
            }
        }

        [Fact]
        public void SalePrices_show_the_category_the_goods_editor_saved_and_its_tree_filters_by_it()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "薯片" }));
                using (Common.FrmD_InputGoods editor = new Common.FrmD_InputGoods { _strOperatorType = "新增", _GoodsTypeNumber = "01", _GoodsTypeName = "饮料" })
                {
                    editor.Show();
                    Type t = typeof(Common.FrmD_InputGoods);
                    ((Control)t.GetField("txt_品名", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Text = "可乐";
                    t.GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
                }
                using (ItemsSetting.Frm_售价管理 frm = new ItemsSetting.Frm_售价管理())
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_售价", true)[0];
                    TreeView tree = (TreeView)frm.Controls.Find("Tree_售价", true)[0];
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    Assert.Equal(1, dgv.Rows.Count);
                    Assert.Equal("可乐", dgv.Rows[0].Cells["品名"].Value);
                    Assert.Equal("饮料", dgv.Rows[0].Cells["分类"].Value);
                }
            }
        }

        [Fact]
        public void SalePrices_special_offer_filter_lists_the_goods_toggled_to_special_offer()
        {
            using (new FreshDatabase())
            {
                DataGridView dgv;
                using (ItemsSetting.Frm_售价管理 frm = OpenSalePrices(out dgv))
                {
                    dgv.CurrentCell = dgv.Rows[1].Cells["品名"];
                    ((Button)frm.Controls.Find("btn_特价方式设置", true)[0]).PerformClick();
                    frm.Controls.Find("cb_是否特价", true)[0].Text = "特价商品";
                    ((Button)frm.Controls.Find("btn_查询售价", true)[0]).PerformClick();
                    Assert.Equal(new[] { "雪碧" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["品名"].Value));
                    frm.Controls.Find("cb_是否特价", true)[0].Text = "非特价商品";
                    ((Button)frm.Controls.Find("btn_查询售价", true)[0]).PerformClick();
                    Assert.Equal(new[] { "可乐" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["品名"].Value));
                }
            }
        }

        [Fact]
        public void SendMessage_sends_an_sms_through_the_gateway()
        {
            Frame.global_Set.qydm_短信群发 = "person:shop1";
            Frame.global_Set.sn_短信群发 = "person:shop1";
            Frame.global_Set.pw_短信群发 = "pw";
            string request = null;
            Thread th = Gateway("smsSendResponse", "1", r => request = r);

            string result = new ItemsSetting.SendMessage().Send_短信("13800000000", "今日销售 100");

            th.Join(5000);
            Assert.Equal("成功发送条数", result);
            Assert.Contains("<in0>shop1</in0>", request);
            Assert.Contains("<in4>13800000000</in4>", request);
            Assert.Contains("今日销售 100", request);
        }

        [Fact]
        public void SendMessage_reads_the_balance_and_explains_gateway_errors()
        {
            Frame.global_Set.qydm_短信群发 = "person:shop1";
            Frame.global_Set.sn_短信群发 = "person:shop1";
            Frame.global_Set.pw_短信群发 = "wrong";
            Thread th = Gateway("accountResponse", "-2", r => { });

            Exception ex = Assert.Throws<Exception>(() => new ItemsSetting.SendMessage().Accout_余额());

            th.Join(5000);
            Assert.Equal("密码错", ex.Message);
        }
        [Fact]
        public void LogManage_lists_the_programs_month_log_and_shows_its_entries()
        {
            using (new FreshDatabase())
            {
                Frame.SaveLog.Write_App("销售单保存");
                Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号库" }));
                using (ItemsSetting.Frm_LogManage frm = new ItemsSetting.Frm_LogManage())
                {
                    frm.Show();
                    ListBox lst = (ListBox)frm.Controls.Find("lst_日志列表", true)[0];
                    int i = lst.Items.IndexOf(DateTime.Now.ToString("yyyy年MM月") + " 日志 大小：00.10 MB");
                    Assert.True(i >= 0);

                    lst.SelectedIndex = i;

                    string text = ((RichTextBox)frm.Controls.Find("txt_日志内容", true)[0]).Text;
                    Assert.Contains("销售单保存", text);
                    Assert.Contains("二号库", text);
                }
            }
        }

        [Fact]
        public void Employees_list_shows_a_saved_employee_and_deletes_it_from_the_table()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_Employee.Add(new Parameters.o_Employee { 姓名 = "李四", 采购管理权 = 1, 出生日期 = new DateTime(1990, 1, 1) }));

                using (ItemsSetting.FrmI_员工管理 frm = new ItemsSetting.FrmI_员工管理())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    ((RadioButton)frm.Controls.Find("rb_采购员", true)[0]).Checked = true;
                    ListView lv = (ListView)frm.Controls.Find("lstv_员工", true)[0];
                    Assert.Equal("李四", lv.Items[0].Text);
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(1, dgv.Rows.Count);

                    ((Button)frm.Controls.Find("btn_表格", true)[0]).PerformClick();
                    dgv.Rows[0].Selected = true;
                    ((Button)frm.Controls.Find("bt_删除", true)[0]).PerformClick();
                    Assert.Equal(0, dgv.Rows.Count);
                }
                Assert.Null(Parameters.biz_Employee.Query_osByCond(" where 姓名='李四'"));
            }
        }
        [Fact]
        public void Warehouses_list_shows_a_saved_warehouse_and_deletes_it()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "分仓库" }, ref id));

                using (ItemsSetting.Frm_Lib frm = new ItemsSetting.Frm_Lib())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    DataGridViewRow row = null;
                    foreach (DataGridViewRow r in dgv.Rows)
                        if ((string)r.Cells["仓库名称"].Value == "分仓库") row = r;
                    Assert.NotNull(row);
                    int before = dgv.Rows.Count;

                    dgv.ClearSelection();
                    row.Selected = true;
                    ((Button)frm.Controls.Find("btn_删除", true)[0]).PerformClick();
                    Assert.Equal(before - 1, dgv.Rows.Count);
                }
                Assert.Null(Parameters.biz_Lib.Query_oByID(id.ToString()));
            }
        }
        // The main window's side of Frame.IInterAction (MainForm sets itself there): counts the
        // requests to refresh the goods picker's category tree.
        private sealed class MainWindowSide : Frame.IInterAction
        {
            public int refreshed;
            public void ShowAction(string ActionType) { }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { refreshed++; }
        }

        [Fact]
        public void GoodsTypes_move_up_swaps_the_order_of_two_categories()
        {
            Frame.IInterAction old = Frame.global_Set.IInteraction;
            MainWindowSide main = new MainWindowSide();
            Frame.global_Set.IInteraction = main;
            using (new FreshDatabase())
            {
                int a = 0, b = 0;
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }, ref a));
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "零食", 分类编号 = "02", 序号 = 2 }, ref b));

                using (ItemsSetting.Frm_SetGoodType frm = new ItemsSetting.Frm_SetGoodType())
                {
                    frm.Show();
                    TreeView tv = (TreeView)frm.Controls.Find("tv_商品分类", true)[0];
                    tv.SelectedNode = tv.Nodes[0].Nodes[1];
                    ((Button)frm.Controls.Find("btn_上移", true)[0]).PerformClick();
                    Assert.Equal("零食", tv.Nodes[0].Nodes[0].Text);
                }
                Assert.Equal(1, Parameters.biz_GoodsType.Query_oByID(b.ToString()).序号);
                Assert.Equal(2, Parameters.biz_GoodsType.Query_oByID(a.ToString()).序号);
                Assert.Equal(1, main.refreshed);
            }
            Frame.global_Set.IInteraction = old;
        }
        [Fact]
        public void Suppliers_list_shows_a_saved_supplier_and_deletes_it()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "乙公司", 联系电话 = "5550101", 期初应付额 = 30m }, ref id));

                using (ItemsSetting.Frm_Supplier frm = new ItemsSetting.Frm_Supplier())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(1, dgv.Rows.Count);
                    ListView lv = (ListView)frm.Controls.Find("lstv_供应商", true)[0];
                    Assert.Equal("乙公司", lv.Items[0].Text);
                    // The list view, as its button shows it (the last choice is kept in the registry).
                    frm.GetType().GetMethod("btn_图形_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

                    lv.Items[0].Selected = true;
                    ((Button)frm.Controls.Find("btn_删除", true)[0]).PerformClick();
                    Assert.Equal(0, lv.Items.Count);
                    Assert.Equal(0, dgv.Rows.Count);
                }
                Assert.Null(Parameters.biz_Supplier.Query_oByID(id.ToString()));
            }
        }
        // Answers Frame's input dialog with the given text and OK, on each tick until the timer is disposed.
        private static System.Windows.Forms.Timer AnswerInputDialog(string text)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Frame.Frm_InputDialog)
                    {
                        f.Controls.Find("txt_returnText", true)[0].Text = text;
                        f.GetType().GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                        break;
                    }
            };
            t.Start();
            return t;
        }
        /// <summary>
        /// 修改期初应付额: the amount typed in Frame's input dialog becomes the supplier's opening
        /// payable, and the payable follows by the difference.
        /// </summary>
        [Fact]
        public void Suppliers_opening_payable_is_changed_through_the_input_dialog()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "丙公司", 期初应付额 = 30m }, ref id));
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                using (ItemsSetting.Frm_Supplier frm = new ItemsSetting.Frm_Supplier())
                using (System.Windows.Forms.Timer boxes = AnswerMessageBoxes(DialogResult.OK))
                using (System.Windows.Forms.Timer input = AnswerInputDialog("50"))
                {
                    frm.Show();
                    frm.GetType().GetMethod("btn_表格_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.Rows[0].Selected = true;
                    frm.GetType().GetMethod("btn_修改期初应付额_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
                Parameters.o_Supplier o = Parameters.biz_Supplier.Query_oByID(id.ToString());
                Assert.Equal(50m, o.期初应付额);
            }
        }
        [Fact]
        public void Customers_list_shows_a_saved_customer_and_deletes_it()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三", 联系电话 = "5550102" }, ref id));

                using (ItemsSetting.Frm_Customer frm = new ItemsSetting.Frm_Customer())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    ListView lv = (ListView)frm.Controls.Find("lstv_顾客", true)[0];
                    int before = lv.Items.Count;
                    ListViewItem item = null;
                    foreach (ListViewItem i in lv.Items) if (i.Text == "张三") item = i;
                    Assert.NotNull(item);

                    item.Selected = true;
                    ((Button)frm.Controls.Find("btn_删除", true)[0]).PerformClick();
                    Assert.Equal(before - 1, lv.Items.Count);
                    Assert.Equal(before - 1, dgv.Rows.Count);
                }
                Assert.Null(Parameters.biz_Customer.Query_oByID(id.ToString()));
            }
        }
        static readonly string[] CustomerSheetColumns = { "顾客姓名", "客户类型", "手机号码", "课程余额", "顾客编号", "教师介绍人", "顾客生日", "学生录入日", "客户类别", "是否启用", "会员卡号" };
        // An import window, shown, given the sheet read from a file holding fileText, then 下一步
        // and 导入数据; its refusals, in a message box or the program's message window, answered OK.
        private static void Import<T>(string fileText, Func<T, string, DataTable> read) where T : Form, new()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, fileText);
            try
            {
                using (T frm = new T())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f is Frame.FrmD_MessageBox && f.Visible) { f.DialogResult = DialogResult.OK; break; } };
                    frm.Show();
                    typeof(T).GetField("_dt_XmlDataTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, read(frm, file));
                    frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
                    ComboBox cb = (ComboBox)frm.Controls.Find("cb_ExcelWorkSheet", true)[0];
                    cb.Items.Add(" ");
                    cb.SelectedIndex = 0;
                    ((Button)frm.Controls.Find("btn_下一步", true)[0]).PerformClick();
                    ((Button)frm.Controls.Find("btn_导入数据", true)[0]).PerformClick();
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
        [Fact]
        public void ImportCustomers_saves_the_rows_of_the_read_sheet_with_a_new_type_and_an_empty_balance()
        {
            using (new FreshDatabase())
            {
                DataTable sheet = new DataTable();
                foreach (string c in CustomerSheetColumns)
                    sheet.Columns.Add(c);
                sheet.Rows.Add("李四", "批发", "13800000000", "50", "", "", "", "", "", "是", "");
                sheet.Rows.Add("王五", "", "", "", "", "", "", "", "", "是", "");
                // The sheet's OleDb read is not available here; the read table is handed over.
                Import<ItemsSetting.Frm_LoadExcel_顾客资料>("", (frm, file) => sheet);

                Parameters.o_Customer c1 = Parameters.biz_Customer.Query_oByCond("顾客名称='李四'");
                Assert.NotNull(c1);
                Assert.Equal("13800000000", c1.联系电话);
                Assert.Equal(50m, c1.预收款);
                Assert.Equal(0, c1.已停用);
                Assert.Equal("批发", Parameters.biz_CustomerType.Query_oByID(c1.顾客类型ID.ToString()).类型名称);
                // An empty balance cell is a balance of 0.
                Assert.Equal(0m, Parameters.biz_Customer.Query_oByCond("顾客名称='王五'").预收款);
            }
        }
        [Fact]
        public void ImportCustomers_saves_the_category_the_sheet_names_by_its_code()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_CustomerTree.Add(new Parameters.o_CustomerTree { 名称 = "华东", 分类编号 = "01" }));
                DataTable sheet = new DataTable();
                foreach (string c in CustomerSheetColumns)
                    sheet.Columns.Add(c);
                sheet.Rows.Add("李四", "", "", "", "", "", "", "", "01", "是", "");
                Import<ItemsSetting.Frm_LoadExcel_顾客资料>("", (frm, file) => sheet);

                Assert.Equal("01", Parameters.biz_Customer.Query_oByCond("顾客名称='李四'").分类编号);
            }
        }
        [Fact]
        public void ImportCustomers_reads_an_xml_sheet_file_up_to_the_last_cell_of_its_last_row()
        {
            using (new FreshDatabase())
            {
                // The XML sheet the window reads: one Item for each cell (its Index the sheet row, 0
                // the header) and the Value of the same ID holding its text.
                string[][] cells = { CustomerSheetColumns, new[] { "李四", "", "", "", "", "", "", "", "", "是", "VIP001" }, new[] { "王五", "", "", "", "", "", "", "", "", "是", "VIP002" } };
                StringBuilder xml = new StringBuilder("<Workbook>");
                int id = 0;
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < cells[r].Length; c++, id++)
                        xml.Append("<Item><ID>" + id + "</ID><Index>" + r + "</Index></Item><Value><Name>" + c + "</Name><Text>" + cells[r][c] + "</Text><ID>" + id + "</ID></Value>");
                // The file chooser tries OleDb first, which Mono lacks; its fallback, the window's
                // XML reader, reads the file.
                Import<ItemsSetting.Frm_LoadExcel_顾客资料>(xml.Append("</Workbook>").ToString(), (frm, file) => (DataTable)typeof(ItemsSetting.Frm_LoadExcel_顾客资料).GetMethod("ReadXml_顾客资料", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { file }));

                Assert.Equal("VIP001", Parameters.biz_Customer.Query_oByCond("顾客名称='李四'").条码);
                Assert.Equal("VIP002", Parameters.biz_Customer.Query_oByCond("顾客名称='王五'").条码);
            }
        }
        [Fact]
        public void ImportCustomers_reads_an_xml_sheet_file_whose_last_row_holds_one_cell()
        {
            using (new FreshDatabase())
            {
                // The last sheet row holds only its name cell.
                string[][] cells = { CustomerSheetColumns, new[] { "李四", "", "", "", "", "", "", "", "", "是", "VIP001" }, new[] { "王五" } };
                StringBuilder xml = new StringBuilder("<Workbook>");
                int id = 0;
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < cells[r].Length; c++, id++)
                        xml.Append("<Item><ID>" + id + "</ID><Index>" + r + "</Index></Item><Value><Name>" + c + "</Name><Text>" + cells[r][c] + "</Text><ID>" + id + "</ID></Value>");
                Import<ItemsSetting.Frm_LoadExcel_顾客资料>(xml.Append("</Workbook>").ToString(), (frm, file) => (DataTable)typeof(ItemsSetting.Frm_LoadExcel_顾客资料).GetMethod("ReadXml_顾客资料", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { file }));

                Assert.NotNull(Parameters.biz_Customer.Query_oByCond("顾客名称='李四'"));
                Assert.NotNull(Parameters.biz_Customer.Query_oByCond("顾客名称='王五'"));
            }
        }
        [Fact]
        public void ImportCustomers_adds_nothing_from_a_sheet_refused_at_the_next_step()
        {
            using (new FreshDatabase())
            {
                DataTable sheet = new DataTable();
                foreach (string c in CustomerSheetColumns)
                    sheet.Columns.Add(c);
                sheet.Rows.Add("李四", "", "abc", "", "", "", "", "", "", "是", "");
                // 下一步 refuses the bad phone number, so the 导入数据 pressed after it is still off.
                Import<ItemsSetting.Frm_LoadExcel_顾客资料>("", (frm, file) => sheet);

                Assert.Null(Parameters.biz_Customer.Query_oByCond("顾客名称='李四'"));
            }
        }
        [Fact]
        public void DefaultPurchasePrices_saves_the_edited_price()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 条码 = "690001" }, ref id));
                using (ItemsSetting.Frm_默认进价管理 frm = new ItemsSetting.Frm_默认进价管理())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_售价", true)[0];
                    Assert.Equal(1, dgv.Rows.Count);
                    dgv.Rows[0].Cells["默认进价"].Value = 2.5m;
                    ((Button)frm.Controls.Find("btn_保存售价", true)[0]).PerformClick();
                }
                Assert.Equal(2.5m, Parameters.biz_Goods.Query_oByID(id.ToString()).默认进价);
            }
        }
        [Fact]
        public void Commissions_saves_an_edited_goods_commission_and_a_salesman_rate()
        {
            using (new FreshDatabase())
            {
                int g = 0, e = 0;
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐" }, ref g));
                Assert.True(Parameters.biz_Employee.Add(new Parameters.o_Employee { 姓名 = "王五" }, ref e));
                using (ItemsSetting.Frm_提成设置 frm = new ItemsSetting.Frm_提成设置())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    ((CheckBox)frm.Controls.Find("chk_仅显示设置商品", true)[0]).Checked = false;
                    DataGridView goods = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(1, goods.Rows.Count);
                    goods.Rows[0].Cells["提成"].Value = 5m;
                    ((Button)frm.Controls.Find("btn_保存", true)[0]).PerformClick();
                    DataGridView men = (DataGridView)frm.Controls.Find("dgv_业务员", true)[0];
                    men.Rows[0].Cells["提成比例"].Value = 3m;
                    ((Button)frm.Controls.Find("btn_保存业务员提成", true)[0]).PerformClick();
                }
                Assert.Equal(5m, Parameters.biz_TiCheng_Setting.Query_oByID(g.ToString()).百分比提成);
                Assert.Equal(3m, Parameters.biz_Employee.Query_oByID(e.ToString()).提成比例);
            }
        }
        [Fact]
        public void Customers_menu_sets_the_category_of_the_selected_customer()
        {
            using (new FreshDatabase())
            {
                int id = 0, node = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "赵六" }, ref id));
                Assert.True(Parameters.biz_CustomerTree.Add(new Parameters.o_CustomerTree { 名称 = "华东", 分类编号 = "01" }, ref node));
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is ItemsSetting.FrmD_选择顾客分类树 && f.Visible)
                        {
                            // the category picked in its tree dialog
                            typeof(ItemsSetting.FrmD_选择顾客分类树).GetField("_oCustomerTree", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, Parameters.biz_CustomerTree.Query_oByID(node.ToString()));
                            typeof(ItemsSetting.FrmD_选择顾客分类树).GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                            break;
                        }
                };
                using (ItemsSetting.Frm_Customer frm = new ItemsSetting.Frm_Customer())
                {
                    frm.Show();
                    ListView lv = (ListView)frm.Controls.Find("lstv_顾客", true)[0];
                    foreach (ListViewItem i in lv.Items) i.Selected = i.Text == "赵六";
                    t.Start();
                    typeof(ItemsSetting.Frm_Customer).GetMethod("设定分类树分类ToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                    t.Dispose();
                }
                Assert.Equal("01", Parameters.biz_Customer.Query_oByID(id.ToString()).分类编号);
            }
        }
        /// <summary>
        /// The customer list's menu item 修改期初应收额: the amount typed in Frame's input dialog becomes
        /// the selected customer's opening receivable, its opening debt and receivable follow by the
        /// difference, and the list shows it.
        /// </summary>
        [Fact]
        public void Customers_menu_changes_the_opening_receivable_through_the_input_dialog()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三", 期初应收额 = 20m, 期初欠款额 = 20m, 应收额 = 50m }, ref id));
                using (ItemsSetting.Frm_Customer frm = new ItemsSetting.Frm_Customer())
                using (System.Windows.Forms.Timer boxes = AnswerMessageBoxes(DialogResult.OK))
                using (System.Windows.Forms.Timer input = AnswerInputDialog("100"))
                {
                    // As its rights entry opens it (FunctionName ""); the customer selected in either view.
                    frm.Execute(null, new Frame.ControlParameters { FunctionName = "", isMdiWindow = false });
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.Rows[0].Selected = true;
                    ((ListView)frm.Controls.Find("lstv_顾客", true)[0]).Items[0].Selected = true;
                    ((ToolStripMenuItem)typeof(ItemsSetting.Frm_Customer).GetField("修改期初应收额ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).PerformClick();
                    Assert.Equal(100m, Convert.ToDecimal(dgv.Rows[0].Cells["期初应收额"].Value));
                }
                Parameters.o_Customer o = Parameters.biz_Customer.Query_oByID(id.ToString());
                Assert.Equal(100m, o.期初应收额);
                Assert.Equal(100m, o.期初欠款额);
                Assert.Equal(130m, o.应收额);
            }
        }
        [Fact]
        public void ImportGoods_saves_the_rows_of_the_read_sheet_in_the_matched_or_picked_category()
        {
            using (new FreshDatabase())
            {
                int type = 0;
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01" }, ref type));
                DataTable sheet = new DataTable();
                foreach (string c in new[] { "商品分类", "分类编号", "品名", "规格", "单位", "售价", "默认进价", "条码", "不计算库存" })
                    sheet.Columns.Add(c);
                sheet.Rows.Add("饮料", "", "可乐", "330ml", "瓶", "3.5", "2", "690001", "是");
                sheet.Rows.Add("", "", "薯片", "", "袋", "5", "3", "690002", "");
                // The sheet's OleDb read is not available here; the read table is handed over.
                ImportGoods(Path.GetTempFileName(), " ", frm => sheet, frm =>
                {
                    // The second row matches no category: it is given one in the category tree.
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.ClearSelection();
                    dgv.Rows[1].Selected = true;
                    ((Button)frm.Controls.Find("btn_选择分类", true)[0]).PerformClick();
                    Common.FrmD_SelectGoodsType picker = (Common.FrmD_SelectGoodsType)typeof(ItemsSetting.Frm_LoadExcel_商品资料).GetField("_FrmD_SelectType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                    foreach (TreeNode n in picker.tree_Menu.Nodes[0].Nodes)
                        if (n.Tag is Parameters.o_GoodsType && ((Parameters.o_GoodsType)n.Tag).分类ID == type) picker.tree_Menu.SelectedNode = n;
                    typeof(Common.FrmD_SelectGoodsType).GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { null, EventArgs.Empty });
                });

                Parameters.o_Goods g = Parameters.biz_Goods.Query_oByCond("where 品名='可乐'");
                Assert.NotNull(g);
                Assert.Equal(type, g.分类1ID);
                Assert.Equal("01", g.分类编号);
                Assert.Equal("690001", g.条码);
                Assert.Equal(3.5m, g.零售价);
                Assert.Equal(2m, g.默认进价);
                Assert.Equal(1, g.不计算库存);
                Assert.Equal(type, Parameters.biz_Goods.Query_oByCond("where 品名='薯片'").分类1ID);
            }
        }
        // Imports an XML sheet file of this text through the goods import window.
        static void ImportGoodsXml(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            // The file chooser tries OleDb first, which Mono lacks (the half-built connection's
            // finalizer would end the run); its fallback, the window's XML reader, reads the file.
            ImportGoods(file, "Item", frm => (DataTable)typeof(ItemsSetting.Frm_LoadExcel_商品资料).GetMethod("ReadXml_商品资料", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { file }), null);
        }
        // The goods import window shown and given the sheet that read gives: the file and sheet chosen,
        // 下一步, then picked (if any), then 导入数据 with the duplicate-field dialog answered; the
        // file is deleted at the end.
        static void ImportGoods(string file, string sheetName, Func<ItemsSetting.Frm_LoadExcel_商品资料, DataTable> read, Action<ItemsSetting.Frm_LoadExcel_商品资料> picked)
        {
            System.Windows.Forms.Timer fields = new System.Windows.Forms.Timer { Interval = 50 };
            fields.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is ItemsSetting.FrmD_LoadExcel_防重复字段 && f.Visible) { f.DialogResult = DialogResult.OK; break; }
            };
            try
            {
                using (ItemsSetting.Frm_LoadExcel_商品资料 frm = new ItemsSetting.Frm_LoadExcel_商品资料())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    typeof(ItemsSetting.Frm_LoadExcel_商品资料).GetField("_dt_XmlDataTable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, read(frm));
                    frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
                    ComboBox cb = (ComboBox)frm.Controls.Find("cb_ExcelWorkSheet", true)[0];
                    cb.Items.Add(sheetName);
                    cb.SelectedIndex = 0;
                    ((Button)frm.Controls.Find("btn_下一步", true)[0]).PerformClick();
                    if (picked != null) picked(frm);
                    fields.Start();
                    ((Button)frm.Controls.Find("btn_导入数据", true)[0]).PerformClick();
                }
            }
            finally
            {
                fields.Dispose();
                File.Delete(file);
            }
        }
        [Fact]
        public void ImportGoods_reads_an_xml_sheet_file_and_saves_its_rows()
        {
            using (new FreshDatabase())
            {
                int type = 0;
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01" }, ref type));
                // The XML sheet the window reads: one Row for each cell, its Index the sheet row (0 the header).
                string[][] cells = { new[] { "商品分类", "品名", "单位", "售价", "默认进价", "条码" }, new[] { "饮料", "可乐", "瓶", "3.5", "2", "690001" } };
                StringBuilder xml = new StringBuilder("<Workbook>");
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < cells[r].Length; c++)
                        xml.Append("<Row Index=\"" + r + "\"><Cell Index=\"" + c + "\">" + cells[r][c] + "</Cell></Row>");
                ImportGoodsXml(xml.Append("</Workbook>").ToString());

                Parameters.o_Goods g = Parameters.biz_Goods.Query_oByCond("where 品名='可乐'");
                Assert.NotNull(g);
                Assert.Equal(type, g.分类1ID);
                Assert.Equal("瓶", g.单位);
                Assert.Equal(3.5m, g.零售价);
                Assert.Equal("690001", g.条码);
            }
        }
        [Fact]
        public void ImportGoods_reads_an_xml_sheet_file_whose_rows_hold_all_their_cells()
        {
            using (new FreshDatabase())
            {
                int type = 0;
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01" }, ref type));
                // The XML sheet as a spreadsheet writes it: one Row for each sheet row holding all of its Cells.
                string[][] cells = { new[] { "商品分类", "品名", "单位", "售价", "默认进价", "条码" }, new[] { "饮料", "可乐", "瓶", "3.5", "2", "690001" }, new[] { "饮料", "雪碧", "听", "3", "2", "690002" } };
                StringBuilder xml = new StringBuilder("<Workbook>");
                for (int r = 0; r < cells.Length; r++)
                {
                    xml.Append("<Row Index=\"" + r + "\">");
                    for (int c = 0; c < cells[r].Length; c++)
                        xml.Append("<Cell Index=\"" + c + "\">" + cells[r][c] + "</Cell>");
                    xml.Append("</Row>");
                }
                ImportGoodsXml(xml.Append("</Workbook>").ToString());

                Assert.Equal("690001", Parameters.biz_Goods.Query_oByCond("where 品名='可乐'").条码);
                Parameters.o_Goods g = Parameters.biz_Goods.Query_oByCond("where 品名='雪碧'");
                Assert.NotNull(g);
                Assert.Equal("听", g.单位);
                Assert.Equal(3m, g.零售价);
            }
        }
        [Fact]
        public void ImportGoods_next_step_stays_on_step_one_with_a_sheet_it_cannot_read()
        {
            using (new FreshDatabase())
            {
                int type = 0;
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01" }, ref type));
                string file = Path.GetTempFileName();
                try
                {
                    using (ItemsSetting.Frm_LoadExcel_商品资料 frm = new ItemsSetting.Frm_LoadExcel_商品资料())
                    using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                    {
                        frm.Show();
                        // A chosen sheet with no XML table: the window's own read of the sheet fails
                        // here and gives no table, which 下一步 refuses with a message.
                        frm.Controls.Find("txt_Excel文件路径", true)[0].Text = file;
                        ComboBox cb = (ComboBox)frm.Controls.Find("cb_ExcelWorkSheet", true)[0];
                        cb.Items.Add("Sheet1");
                        cb.SelectedIndex = 0;
                        ((Button)frm.Controls.Find("btn_下一步", true)[0]).PerformClick();

                        Assert.False(frm.Controls.Find("btn_上一步", true)[0].Enabled);
                    }
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }
        [Fact]
        public void CustomerTypeDialog_sets_the_chosen_type_on_the_listed_customers()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "孙七" }, ref id));
                Assert.True(Parameters.biz_CustomerType.Add(new Parameters.o_CustomerType { 类型名称 = "批发" }));
                int type = Parameters.biz_CustomerType.QueryAll().objs[0].顾客类型ID;
                Parameters.os_Right rights = Parameters.biz_Right.os_NowOperatorRights;
                Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                try
                {
                    using (ItemsSetting.FrmD_选择顾客类型 frm = new ItemsSetting.FrmD_选择顾客类型 { _IDs = id + "," })
                    {
                        frm.Show();
                        ComboBox cb = (ComboBox)frm.Controls.Find("cb_顾客类型", true)[0];
                        cb.SelectedValue = type;
                        typeof(ItemsSetting.FrmD_选择顾客类型).GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                    }
                }
                finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
                Assert.Equal(type, Parameters.biz_Customer.Query_oByID(id.ToString()).顾客类型ID);
            }
        }

        // Two categories with one goods item each; the list window, opened and shown.
        private static ItemsSetting.Frm_Goods OpenGoodsList(out int id1)
        {
            int a = 0, b = 0, id2 = 0;
            id1 = 0;
            Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }, ref a));
            Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "零食", 分类编号 = "02", 序号 = 2 }, ref b));
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 条码 = "6901", 分类编号 = "01" }, ref id1));
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "薯片", 条码 = "6902", 分类编号 = "02" }, ref id2));
            ItemsSetting.Frm_Goods frm = new ItemsSetting.Frm_Goods();
            frm.Show();
            Application.DoEvents();
            return frm;
        }
        [Fact]
        public void Goods_list_shows_saved_goods_and_filters_by_the_chosen_category()
        {
            using (new FreshDatabase())
            {
                int id;
                using (ItemsSetting.Frm_Goods frm = OpenGoodsList(out id))
                {
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(2, dgv.Rows.Count);
                    TreeView tree = (TreeView)frm.Controls.Find("GoodsTypeTree", true)[0];
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    Assert.Equal(1, dgv.Rows.Count);
                    Assert.Equal("可乐", dgv.Rows[0].Cells["品名"].Value);
                    Assert.Equal("饮料", dgv.Rows[0].Cells["分类名称"].Value);
                }
            }
        }
        [Fact]
        public void Goods_list_add_opens_the_goods_editor_in_add_mode_with_the_chosen_category()
        {
            using (new FreshDatabase())
            {
                int id;
                string mode = null, type = null;
                using (ItemsSetting.Frm_Goods frm = OpenGoodsList(out id))
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            Common.FrmD_InputGoods g = f as Common.FrmD_InputGoods;
                            if (g == null || !g.Modal) continue;
                            mode = g._strOperatorType;
                            type = g._GoodsTypeNumber;
                            g.DialogResult = DialogResult.Cancel;
                            break;
                        }
                    };
                    t.Start();
                    TreeView tree = (TreeView)frm.Controls.Find("GoodsTypeTree", true)[0];
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    ((Button)frm.Controls.Find("btn_新增", true)[0]).PerformClick();
                }
                Assert.Equal("新增", mode);
                Assert.Equal("02", type);
            }
        }
        [Fact]
        public void Goods_list_stops_the_listed_goods_and_deletes_one()
        {
            using (new FreshDatabase())
            {
                int id;
                using (ItemsSetting.Frm_Goods frm = OpenGoodsList(out id))
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.Rows[0].Selected = true;
                    ((Button)frm.Controls.Find("btn_删除", true)[0]).PerformClick();
                    Assert.Null(Parameters.biz_Goods.Query_oByID(id.ToString()));
                    Assert.Equal(1, dgv.Rows.Count);

                    ContextMenuStrip menu = (ContextMenuStrip)dgv.ContextMenuStrip;
                    menu.Items["停用商品ToolStripMenuItem"].PerformClick();
                    Assert.Equal(0, dgv.Rows.Count);
                }
                Assert.Equal(1, Parameters.biz_Goods.Query_osByCond(" where 已停用=1").objs.Length);
            }
        }
        [Fact]
        public void Goods_list_sets_the_low_stock_limit_of_the_listed_goods()
        {
            using (new FreshDatabase())
            {
                int id;
                using (ItemsSetting.Frm_Goods frm = OpenGoodsList(out id))
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            if (!(f is ItemsSetting.FrmD_Input预警下限) || !f.Modal) continue;
                            f.Controls.Find("txt_预警下限", true)[0].Text = "5";
                            f.GetType().GetMethod("btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                            break;
                        }
                    };
                    t.Start();
                    TreeView tree = (TreeView)frm.Controls.Find("GoodsTypeTree", true)[0];
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    ContextMenuStrip menu = (ContextMenuStrip)frm.GetType().GetField("Menu_功能", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    menu.Items["设置预警下限ToolStripMenuItem"].PerformClick();
                }
                Assert.Equal(5m, Parameters.biz_Goods.Query_oByID(id.ToString()).预警下限);
                Assert.Equal(0m, Parameters.biz_Goods.Query_oByCond(" where 品名='薯片'").预警下限);
            }
        }
        [Fact]
        public void Goods_list_batch_barcodes_number_the_listed_goods_without_one_on_from_the_highest()
        {
            string oldRule = Frame.global_Set.str_商品条码生成规则;
            int oldMulti = Frame.global_Set.UseMultiCode;
            bool oldOn = Frame.global_Set.is_商品条码生成;
            Frame.global_Set.str_商品条码生成规则 = "IfDate=False;Ifstr=True;date=;AddText=SP;SeqLen=4";
            Frame.global_Set.UseMultiCode = 0;
            Frame.global_Set.is_商品条码生成 = true;
            try
            {
                using (new FreshDatabase())
                {
                    int id, id2 = 0;
                    bool clicked = false;
                    using (ItemsSetting.Frm_Goods frm = OpenGoodsList(out id))
                    using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                    {
                        Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "饼干", 条码 = "SP0007", 分类编号 = "02" }, ref id2));
                        Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "面包", 条码 = "", 分类编号 = "02" }, ref id2));
                        t.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms)
                            {
                                if (!(f is Common.FrmD_Goods条码批量生成) || !f.Modal || clicked) continue;
                                clicked = true;
                                ((ComboBox)f.Controls.Find("cb_商品范围", true)[0]).SelectedIndex = 1;
                                f.BeginInvoke((Action)(() => f.GetType().GetMethod("btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty })));
                                break;
                            }
                        };
                        TreeView tree = (TreeView)frm.Controls.Find("GoodsTypeTree", true)[0];
                        tree.SelectedNode = tree.Nodes[0].Nodes[1];
                        ContextMenuStrip menu = (ContextMenuStrip)frm.GetType().GetField("Menu_功能", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                        menu.Items["批量条码生成ToolStripMenuItem"].PerformClick();
                    }
                    Assert.Equal("SP0008", Parameters.biz_Goods.Query_oByID(id2.ToString()).条码);
                    Assert.Equal("6902", Parameters.biz_Goods.Query_oByCond(" where 品名='薯片'").条码);
                }
            }
            finally
            {
                Frame.global_Set.str_商品条码生成规则 = oldRule;
                Frame.global_Set.UseMultiCode = oldMulti;
                Frame.global_Set.is_商品条码生成 = oldOn;
            }
        }
        // The list's condition query: its 添加条件 menu on the column, 等于 the value in the condition dialog.
        private static void AddEqualsCondition(Form frm, string query, string column, string value)
        {
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Common.Frm_添加条件 d && d.Modal && d.Tag == null)
                        {
                            d.Tag = "answered";
                            d.cb_符号.SelectedItem = d.cb_符号.Items.Cast<object>().Single(i => i.ToString() == "等于");
                            d.txt_条件值.Text = value;
                            d.BeginInvoke((Action)(() => d.GetType().GetMethod("btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty })));
                            break;
                        }
                };
                t.Start();
                Common.MagicQuery q = (Common.MagicQuery)frm.Controls.Find(query, true)[0];
                ContextMenuStrip menu = (ContextMenuStrip)q.GetType().GetField("menu_增加条件", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(q);
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "添加条件 " + column).PerformClick();
            }
        }
        // The goods list as its rights entry opens it (FunctionName ""): 品名 等于 可乐.
        [Fact]
        public void Goods_list_condition_query_lists_the_matching_goods_only()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 分类编号 = "01" }));
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "雪碧", 分类编号 = "01" }));
                using (ItemsSetting.Frm_Goods frm = new ItemsSetting.Frm_Goods())
                {
                    frm.Execute(null, new Frame.ControlParameters { FunctionName = "", isMdiWindow = false });
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(2, dgv.Rows.Count);
                    AddEqualsCondition(frm, "Query_商品", "品名", "可乐");
                    Assert.Equal(1, dgv.Rows.Count);
                    Assert.Equal("可乐", dgv.Rows[0].Cells["品名"].Value);
                }
            }
        }
        // The customer list's own query (a select on customer, both views refreshed): 顾客名称 等于 张三.
        [Fact]
        public void Customers_condition_query_lists_the_matching_customers_only()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三" }));
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "李四" }));
                using (ItemsSetting.Frm_Customer frm = new ItemsSetting.Frm_Customer())
                {
                    frm.Execute(null, new Frame.ControlParameters { FunctionName = "", isMdiWindow = false });
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    Assert.Equal(2, dgv.Rows.Count);
                    AddEqualsCondition(frm, "Query_销售单", "顾客名称", "张三");
                    Assert.Equal("张三", dgv.Rows.Cast<DataGridViewRow>().Single().Cells["顾客名称"].Value);
                    Assert.Equal("张三", ((ListView)frm.Controls.Find("lstv_顾客", true)[0]).Items.Cast<ListViewItem>().Single().Text);
                }
            }
        }
        [Fact]
        public void TestConsole_runs_a_query_into_its_grid_and_executes_a_statement()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 条码 = "690001" }, ref id));
                using (ItemsSetting.Frm_TestAction frm = new ItemsSetting.Frm_TestAction())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    TextBox sql = (TextBox)frm.Controls.Find("txt_SQL", true)[0];
                    sql.Text = "select 品名 from Goods";
                    frm.GetType().GetMethod("btn_执行SQL_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                    DataTable shown = (DataTable)((DataGridView)frm.Controls.Find("dgv_sql_result", true)[0]).DataSource;
                    Assert.Equal("可乐", shown.Rows[0]["品名"]);
                    sql.Text = "update Goods set 品名='雪碧'";
                    frm.GetType().GetMethod("btn_执行Execute_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal("雪碧", Parameters.biz_Goods.Query_oByID(id.ToString()).品名);
            }
        }
        // The boxes of the master-data group a user ticks, then the stock, stocktaking, bill,
        // ledger and finance boxes of the locked groups (Load ticks these by their select-all
        // buttons, which the designer hides; the DotNetBar stand-in's ButtonX, a WinForms Button,
        // ignores PerformClick on a hidden button), and the tables their names reach.
        static readonly string[] ClearedBoxes = { "chk_商品", "chk_仓库", "chk_供应商", "chk_员工", "chk_商品分类", "chk_顾客类型",
            "chk_积分设置", "chk_经营分类", "chk_银行设置", "chk_商品历史价", "chk_调价记录", "chk_忙状态", "chk_积分兑现记录", "chk_出货单",
            "chk_库存", "chk_盘点_盘点批次_盘点明细", "chk_入库票_入库帐", "chk_销售票_销售帐", "chk_调库票_调库帐", "chk_转换票_转换帐",
            "chk_付款记录_付款记录明细", "chk_交接班记录", "chk_费用记录" };
        static readonly string[] ClearedTables = { "Goods", "Lib", "供应商表", "员工", "tbl_GoodsType_4", "CustomerType", "t_积分设置",
            "t_Finance_JingYing", "资产信息", "T_HistoryPrice", "P_进价变动表", "BusyState", "tb_JiFen_DuiXian", "o_NowLib", "t_panDian",
            "bs_pandianPi", "盘点明细表", "Piao_In", "入库帐", "Piao_Out", "hg_Soldalix_Out", "Piao_To", "调库", "T_Piao_转换票",
            "Soldalix_Change", "pl_应付款_sr", "ChangeGroup", "FinanceRecord" };
        [Fact]
        public void Clear_data_empties_the_tables_of_the_ticked_boxes_and_keeps_the_customers()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三" }, ref id));
                foreach (string table in ClearedTables)
                    Assert.True(Frame.Database.base_db.dbFunction.ExecuteSQL("insert into " + table + " default values"), table);
                using (ItemsSetting.FrmD_ClearDB frm = new ItemsSetting.FrmD_ClearDB())
                using (System.Windows.Forms.Timer t = AnswerMessageBoxes(DialogResult.OK))
                {
                    frm.Show();
                    foreach (string box in ClearedBoxes)
                        ((CheckBox)frm.Controls.Find(box, true)[0]).Checked = true;
                    ((Button)frm.Controls.Find("btn_Delete", true)[0]).PerformClick();
                }
                Assert.Equal(1, Frame.Database.base_db.dbFunction.GetIntValue("select count(*) from customer"));
                foreach (string table in ClearedTables)
                    Assert.True(0 == Frame.Database.base_db.dbFunction.GetIntValue("select count(*) from " + table), table);
            }
        }
        [Fact]
        public void Customers_copy_add_saves_a_copy_of_the_selected_customer()
        {
            using (new FreshDatabase())
            {
                int id = 0;
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三", 联系电话 = "5550102" }, ref id));
                Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
                using (ItemsSetting.Frm_Customer frm = new ItemsSetting.Frm_Customer())
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is Common.FrmD_InputCustomer && f.Modal)
                            {
                                f.Controls.Find("txt_顾客名称", true)[0].Text = "张三二";
                                f.GetType().GetMethod("btn_Ok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                                break;
                            }
                    };
                    t.Start();
                    frm.Show();
                    // The customer selected in either view (the view chosen last is kept in the registry).
                    DataGridView dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.CurrentCell = dgv.Rows[0].Cells["顾客名称"];
                    dgv.Rows[0].Selected = true;
                    ((ListView)frm.Controls.Find("lstv_顾客", true)[0]).Items[0].Selected = true;
                    ((Button)frm.Controls.Find("btn_复制新增", true)[0]).PerformClick();
                }
                Assert.Equal("5550102", Parameters.biz_Customer.Query_oByCond("顾客名称='张三二'").联系电话);
            }
        }
        // The lists' grid tool, 隐藏不需要的列 then 取消当前表格布局状态 (which deletes the layout it saved).
        [Fact]
        public void Lists_grid_tool_hides_the_ticked_column_of_the_list()
        {
            using (new FreshDatabase())
            {
                Assert.True(Parameters.biz_GoodsType.Add(new Parameters.o_GoodsType { 名称 = "饮料", 分类编号 = "01", 序号 = 1 }));
                Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "可乐", 零售价 = 10m, 商品折扣 = 1m, 分类编号 = "01" }));
                Assert.True(Parameters.biz_Customer.Add(new Parameters.o_Customer { 顾客名称 = "张三" }));
                int sid = 0;
                Assert.True(Parameters.biz_Supplier.Add(new Parameters.o_Supplier { 名称 = "乙公司" }, ref sid));
                Frame.global_Set.IsHave_表格工具使用权 = true;
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                foreach (Func<Form> open in new Func<Form>[] { () => new ItemsSetting.Frm_Goods(), () => new ItemsSetting.Frm_Customer(), () => new ItemsSetting.Frm_Supplier(), () => new ItemsSetting.Frm_售价管理() })
                using (Form frm = open())
                using (System.Windows.Forms.Timer boxes = AnswerMessageBoxes(DialogResult.OK))
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    string column = null;
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is Frame.MyControls.Frm_dgvHideCol h && h.Modal && column == null)
                            {
                                column = h.clst_columns.Items[0].ToString();
                                h.clst_columns.SetItemChecked(0, true);
                                h.DialogResult = DialogResult.OK;
                                break;
                            }
                    };
                    t.Start();
                    frm.Show();
                    Frame.MyControls.dgvToolButton tool = (Frame.MyControls.dgvToolButton)frm.GetType().GetField(frm is ItemsSetting.Frm_售价管理 ? "dgvToolButton3" : "dgvToolButton1", flags).GetValue(frm);
                    MethodInfo click = tool.GetType().GetMethod("MenuMain_ItemClicked", flags);
                    try
                    {
                        click.Invoke(tool, new object[] { tool, new ToolStripItemClickedEventArgs(tool.MenuItem_HideCol) });
                        Assert.NotNull(column);
                        Assert.False(tool.dgv_Using.Columns[column].Visible);
                    }
                    finally
                    {
                        ToolStripItem cancel = (ToolStripItem)tool.GetType().GetField("MenuItem_Cancel", flags).GetValue(tool);
                        click.Invoke(tool, new object[] { tool, new ToolStripItemClickedEventArgs(cancel) });
                    }
                }
            }
        }
}
}
