using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 002_Common's dialogs on a fresh SQLite database made from database/Database.sql, driven
    /// as their buttons drive them.
    /// </summary>
    public class CommonTests : IDisposable
    {
        readonly FreshDatabase db = new FreshDatabase();

        public void Dispose() { db.Dispose(); }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// The account-set dialog, as its rights entry opens it (no connection settings handed in),
        /// loads on the settings the start reads and leaves the program connected.
        /// </summary>
        [Fact]
        public void AccountSets_LoadOnTheStartsConnectionSettings()
        {
            using (FreshDatabase.AnswerMessageBoxes())
            using (var f = new Frm_帐套())
            {
                f.Show();
                Assert.Equal(1, Frame.Database.base_db.dbFunction.GetIntValue("select 1"));
            }
        }

        [Fact]
        public void GoodsCategory_NewTopCategoryGetsNextCode_AndShowsInTree()
        {
            var existing = new o_GoodsType { 名称 = "饮料", 分类编号 = "01", 上级ID = 0, 序号 = 1 };
            Assert.True(biz_GoodsType.Add(existing));

            using (var frm = new FrmD_GoodType())
            {
                frm._isNew = true;
                Field<Control>(frm, "txt_名称").Text = "文具";
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("02", frm._oGoodsType.分类编号);
                Assert.Equal(2, frm._oGoodsType.序号);
                Assert.True(biz_GoodsType.Add(frm._oGoodsType));
            }

            using (var tree = new GoodsTree())
            {
                tree.Refresh_Tree();
                Assert.Null(tree.Nodes[0].Tag);
                Assert.Equal(new[] { "饮料", "文具" }, new[] { tree.Nodes[0].Nodes[0].Text, tree.Nodes[0].Nodes[1].Text });
                Assert.Equal("文具", tree.getFullPathName(tree.Nodes[0].Nodes[1]));
            }
        }

        [Fact]
        public void WarehouseEditor_AddingAWarehouseWritesItsRow()
        {
            using (var frm = new FrmD_InputLib())
            {
                frm._strOperatorType = "增加";
                Field<ComboBox>(frm, "cb_仓库图片").SelectedIndex = 0;
                Field<Control>(frm, "txt_仓库名称").Text = "二号库";
                Field<Control>(frm, "txt_备注").Text = "楼下";
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            os_Lib libs = biz_Lib.Query_osByCond("where 仓库名称 = '二号库'");
            Assert.Single(libs.objs);
            Assert.Equal("楼下", libs.objs[0].备注);
            Assert.Equal("仓库图片1", libs.objs[0].图片编号);
        }

        [Fact]
        public void ConditionQuery_ContainsConditionOnAColumn_BuildsItsWhere()
        {
            using (var dgv = new DataGridView())
            using (var mq = new MagicQuery())
            {
                var col = new DataGridViewTextBoxColumn { DataPropertyName = "品名", HeaderText = "品名", ValueType = typeof(string) };
                dgv.Columns.Add(col);
                mq.dgv_Using = dgv;
                var msg = mq.GetType().GetMethod("getColumnMsg", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mq, new object[] { col });
                var dialog = Field<Frm_添加条件>(mq, "_Frm_新条件");
                dialog.DataType = typeof(string);
                dialog.cb_符号.Text = "包含";
                dialog.txt_条件值.Text = "笔";
                mq.GetType().GetMethod("Add_新条件", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mq, new[] { msg });
                Assert.Equal(" 1=1 and 品名 like '%笔%' ", mq.getWhere());
                Assert.Equal(" 1=1 ", mq.getHaving());
            }
        }

        /// <summary>
        /// The grid's right-click query on an amount over a thousand shown with grouping (N2): 等于
        /// chosen in the condition's dialog and confirmed, the WHERE takes the amount as a plain
        /// number.
        /// </summary>
        [Fact]
        public void ConditionQuery_RightClickEqualsOnAGroupedAmount_BuildsAPlainNumber()
        {
            using (var form = new Form())
            using (var dgv = new DataGridView())
            using (var mq = new MagicQuery())
            using (AnswerWindows(f =>
            {
                var dialog = (Frm_添加条件)f;
                dialog.cb_符号.SelectedItem = dialog.cb_符号.Items.Cast<object>().Single(i => i.ToString() == "等于");
                Click(f, "btn_Ok_Click");
            }))
            {
                var col = new DataGridViewTextBoxColumn { DataPropertyName = "金额", HeaderText = "金额", ValueType = typeof(decimal) };
                col.DefaultCellStyle.Format = "N2";
                dgv.Columns.Add(col);
                dgv.Rows.Add(1234.5m);
                form.Controls.Add(dgv);
                form.Controls.Add(mq);
                mq.dgv_Using = dgv;
                form.Show();
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                mq.GetType().GetMethod("dgv_CellMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(mq, new object[] { dgv, new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)) });
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                Field<ToolStripMenuItem>(mq, "本列查询等于").PerformClick();
                Assert.Equal(" 1=1 and 金额 = 1234.50 ", mq.getWhere());
            }
        }

        [Fact]
        public void DateRange_LastMonthFromItsMenu_RunsFromTheFirstToTheLastDayOfThatMonth()
        {
            using (var range = new DateInterval())
            {
                range._CurrentDate = new DateTime(2024, 3, 15);
                var item = Field<ToolStripMenuItem>(range, "Menu_上月");
                range.GetType().GetMethod("Menu_Main_ItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(range, new object[] { null, new ToolStripItemClickedEventArgs(item) });
                Assert.Equal("2024-02-01", range._strBeginDate);
                Assert.Equal("2024-02-29", range._strEndDate);
            }
        }

        [Fact]
        public void GoodsEditor_AddingAnItemAndSaving_WritesTheGoodsRow()
        {
            using (var frm = new FrmD_InputGoods())
            {
                frm._strOperatorType = "新增";
                frm._GoodsTypeNumber = "01";
                frm._GoodsTypeName = "饮料";
                frm.Show();
                Field<Control>(frm, "txt_品名").Text = "矿泉水";
                Field<Control>(frm, "txt_条码").Text = "6901234567892";
                Field<Control>(frm, "cb_单位").Text = "瓶";
                Field<Control>(frm, "txt_零售价").Text = "2.50";
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var saved = biz_Goods.Query_oByCond(" where 条码='6901234567892'");
            Assert.NotNull(saved);
            Assert.Equal("矿泉水", saved.品名);
            Assert.Equal("瓶", saved.单位);
            Assert.Equal("01", saved.分类编号);
            Assert.Equal(2.50m, saved.零售价);
        }

        /// <summary>
        /// The goods list's edit (修改) with a second barcode from the barcode list and the stored
        /// picture dropped: the same row is updated and the picture is gone.
        /// </summary>
        [Fact]
        public void GoodsEditor_EditWithASecondBarcodeAndThePictureDropped_UpdatesTheRow()
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 条码 = "6901" }, ref id));
            Assert.True(biz_Picture.Add(new o_Picture { 分组 = "Images_3", 名称 = id.ToString(), 数据 = new System.Drawing.Bitmap(4, 4), 图片格式 = "Png" }));
            using (var timer = new Timer { Interval = 50 })
            using (var frm = new FrmD_InputGoods())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Modal) continue;
                        if (f is FrmD_EditTiaoMa)
                        {
                            Field<Control>(f, "txt_条码").Text = "6909";
                            Click(f, "btn_新增_Click");
                        }
                        f.DialogResult = DialogResult.OK;
                        break;
                    }
                };
                timer.Start();
                frm._oGoods = biz_Goods.Query_oByID(id.ToString());
                frm._strOperatorType = "修改";
                frm.Show();
                Assert.NotNull(Field<PictureBox>(frm, "pic_商品").Image);
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                Click(frm, "btn_多条码_Click");
                Click(frm, "btn_删除图片_Click");
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Single(biz_Goods.Query_osByCond("").objs);
            Assert.Equal(",6901,6909,", biz_Goods.Query_oByID(id.ToString()).条码);
            Assert.Null(biz_Picture.Query_osByGroupAndName("Images_3", id.ToString()));
        }

        [Fact]
        public void SupplierEditor_InputANewSupplier_WritesItsRowAndItsAddedInformation()
        {
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 名称 = "现金", 资产类别 = "资产", 图片编号 = "现金" }));
            using (var timer = new Timer { Interval = 50 })
            using (var frm = new FrmD_InputSupplier())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!(f is FrmD_添加名称信息) || !f.Modal) continue;
                        Field<Control>(f, "txt_名称").Text = "网址";
                        Field<Control>(f, "txt_信息").Text = "hg.example";
                        Click(f, "btn_Ok_Click");
                        break;
                    }
                };
                timer.Start();
                frm._strOperatorType = "Input";
                frm.Show();
                Field<Control>(frm, "txt_名称").Text = "华光文具厂";
                Field<Control>(frm, "txt_联系人").Text = "李四";
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                Click(frm, "btn_新增_Click");
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var os = biz_Supplier.Query_osByCond(" where 名称='华光文具厂'");
            Assert.NotNull(os);
            Assert.Equal("李四", os.objs[0].联系人);
            var info = biz_SupplierAppend.Query_osByCond("供应商ID=" + os.objs[0].供应商ID);
            Assert.Equal("hg.example", info.objs.Single(a => a.名称 == "网址").信息);
        }

        [Fact]
        public void EmployeeEditor_AddingAnEmployee_WritesTheRow()
        {
            using (var frm = new FrmD_InputEmployee())
            {
                frm._strOperatorType = strOperateType.add;
                frm.Show();
                Field<Control>(frm, "txt_姓名").Text = "王五";
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var os = biz_Employee.Query_osByCond(" where 姓名='王五'");
            Assert.Single(os.objs);
        }

        /// <summary>
        /// In chain mode, a new employee added with 本地使用 ticked joins this machine's
        /// salesmen under its new ID.
        /// </summary>
        [Fact]
        public void EmployeeEditor_AddingAnEmployeeForLocalUseInChainMode_ListsItsNewID()
        {
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "李四", 出生日期 = new DateTime(1990, 1, 1) }));
            bool oldChain = global_Set.is_连锁模式;
            string oldLocal = global_Set.str_本机业务员ID;
            global_Set.is_连锁模式 = true;
            global_Set.str_本机业务员ID = "";
            try
            {
                using (var frm = new FrmD_InputEmployee())
                {
                    frm._strOperatorType = strOperateType.add;
                    frm.Show();
                    Field<Control>(frm, "txt_姓名").Text = "王五";
                    Field<CheckBox>(frm, "chk_本地使用").Checked = true;
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal(biz_Employee.Query_osByCond(" where 姓名='王五'").objs.Single().员工ID.ToString(), global_Set.str_本机业务员ID);
            }
            finally
            {
                global_Set.is_连锁模式 = oldChain;
                global_Set.str_本机业务员ID = oldLocal;
            }
        }

        [Fact]
        public void AssetEditor_NewPaymentAccount_WritesItsRow()
        {
            using (var frm = new FrmD_InputZiChan())
            {
                frm._strOperatorType = "新 增";
                frm.Show();
                Field<Control>(frm, "txt_名称").Text = "备用金";
                Click(frm, "btn_Ok_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            var os = biz_Finance_ZiChan.Query_osByCond(" and 名称='备用金'");
            Assert.NotNull(os);
            Assert.Equal("资产", os.objs[0].资产类别);
        }

        [Fact]
        public void DataCheck_SupplierPayable_MatchesOpeningPlusRecords_OtherwiseFlagsIt()
        {
            decimal total = 0;
            Assert.True(CheckData.Check_应付_By付款记录("1", 200m, 200m, ref total));
            Assert.Equal(200m, total);
            Assert.False(CheckData.Check_应付_By付款记录("1", 250m, 200m, ref total));
        }

        [Fact]
        public void CustomerEditor_AddingACustomer_WritesItsRowWithTheOpeningReceivableAsOwed()
        {
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 名称 = "现金", 资产类别 = "资产", 图片编号 = "现金" }));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new FrmD_InputCustomer())
                using (FreshDatabase.AnswerMessageBoxes())
                {
                    frm._strOperatorType = "Add";
                    frm.Show();
                    Field<Control>(frm, "txt_顾客名称").Text = "张三";
                    Field<Control>(frm, "txt_期初应收额").Text = "120";
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            var saved = biz_Customer.Query_oByCond("顾客名称='张三'");
            Assert.NotNull(saved);
            Assert.Equal(120m, saved.期初应收额);
            Assert.Equal(120m, saved.应收额);
            Assert.Equal("ZS", saved.拼音码);
        }

        [Fact]
        public void GoodsEditor_BarcodeByRule_NumbersOnFromTheHighestOfTheRule()
        {
            string oldRule = global_Set.str_商品条码生成规则;
            bool oldOn = global_Set.is_商品条码生成;
            int oldMulti = global_Set.UseMultiCode;
            global_Set.str_商品条码生成规则 = "IfDate=False;Ifstr=True;date=;AddText=SP;SeqLen=4";
            global_Set.is_商品条码生成 = true;
            global_Set.UseMultiCode = 0;
            try
            {
                Assert.True(biz_Goods.Add(new o_Goods { 品名 = "乙", 条码 = "SP0003" }));
                Assert.True(biz_Goods.Add(new o_Goods { 品名 = "甲", 条码 = "SP0007" }));
                using (var frm = new FrmD_InputGoods())
                {
                    frm._strOperatorType = "新增";
                    frm.Show();
                    Field<Control>(frm, "txt_品名").Text = "丙";
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.NotNull(biz_Goods.Query_oByCond(" where 条码='SP0008' and 品名='丙'"));
            }
            finally
            {
                global_Set.str_商品条码生成规则 = oldRule;
                global_Set.is_商品条码生成 = oldOn;
                global_Set.UseMultiCode = oldMulti;
            }
        }

        [Fact]
        public void GoodsPicker_OkOverAGoodsRowAndItsStockRow_ReturnsTheItemWithItsStock()
        {
            int goodsId = 0, stockId = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "铅笔", 条码 = "P01", 零售价 = 1.5m }, ref goodsId));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = goodsId, 仓库ID = 1, 进价 = 1m, 数量 = 7m, 入库日期 = DateTime.Today, 销完日期 = DateTime.Today, 有效期 = DateTime.Today }, ref stockId));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品入库);
                    frm.Show();
                    // the goods and stock lists as the list queries give them
                    var goods = new System.Data.DataTable();
                    goods.Columns.Add("商品ID", typeof(int));
                    goods.Rows.Add(goodsId);
                    var stock = new System.Data.DataTable();
                    stock.Columns.Add("库存ID", typeof(int));
                    stock.Columns.Add("进价", typeof(decimal));
                    stock.Rows.Add(stockId, 1m);
                    var dgvGoods = Field<DataGridView>(frm, "dgv_Goods");
                    var dgvStock = Field<DataGridView>(frm, "dgv_NowLib");
                    dgvGoods.DataSource = goods;
                    dgvStock.DataSource = stock;
                    dgvGoods.CurrentCell = dgvGoods.Rows[0].Cells["商品ID"];
                    dgvStock.CurrentCell = dgvStock.Rows[0].Cells["库存ID"];
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal("铅笔", frm._oGoods.品名);
                    Assert.Equal(7m, frm._oNowLib.数量);
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
        }

        /// <summary>
        /// The goods picker in category-tree mode: Left on the goods list moves the focus and the
        /// frame to the category tree, and Right from there brings them back to the goods list.
        /// </summary>
        [Fact]
        public void GoodsPicker_LeftFromTheGoodsListInTreeMode_FocusesTheTreeAndRightComesBack()
        {
            string oldMode = global_Set.type_商品选择模式;
            global_Set.type_商品选择模式 = Type_商品选择方式.按商品树.ToString();
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new FrmD_SelectGoodsX())
                {
                    frm.set_窗口功能类型(enum_选择商品类型.商品入库);
                    frm.Show();
                    Application.DoEvents();
                    var keys = frm.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                    Func<Keys, object> press = k => keys.Invoke(frm, new object[] { new Message(), k });
                    var goods = Field<DataGridView>(frm, "dgv_Goods");
                    var tree = Field<Control>(frm, "Tree_Goods");
                    goods.Focus();
                    Assert.True(goods.Focused, "goods list focused first");
                    Assert.Equal(true, press(Keys.Left));
                    Assert.True(tree.Focused, "tree focused after Left");
                    Assert.Equal(DevComponents.DotNetBar.eBorderType.SingleLine, Field<DevComponents.DotNetBar.PanelEx>(frm, "panel_Tree").Style.Border);
                    Assert.Equal(true, press(Keys.Right));
                    Assert.True(goods.Focused, "goods list focused after Right");
                }
            }
            finally
            {
                biz_Right.os_NowOperatorRights = rights;
                global_Set.type_商品选择模式 = oldMode;
            }
        }

        /// <summary>
        /// The floating hints on the stock button (CommonFunction.PlayAction, as MainForm sets the
        /// stock button and itself as the host): 库存增加 rises from below the button up to it,
        /// 盘库 circles on it; each runs its steps on its timer and then hides.
        /// </summary>
        [Theory]
        [InlineData("库存增加")]
        [InlineData("盘库")]
        public void ActionHint_OnTheStockButton_RunsItsStepsAndHides(string kind)
        {
            IInterAction oldHost = global_Set.IInteraction;
            Control oldStock = global_Set.Ctrl_库存;
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => thrown = e.Exception;
            Application.ThreadException += onError;
            try
            {
                using (var main = new Form())
                using (var stock = new Button { Left = 100, Top = 100, Width = 80, Height = 40 })
                {
                    main.Controls.Add(stock);
                    main.Show();
                    global_Set.IInteraction = new Host();
                    global_Set.Ctrl_库存 = stock;
                    CommonFunction.PlayAction(kind, "5");
                    var hint = Application.OpenForms.OfType<Frm_ActionForm>().Single();
                    var until = DateTime.Now.AddSeconds(20);
                    while (hint.Visible && thrown == null && DateTime.Now < until)
                    {
                        try { Application.DoEvents(); } catch (Exception ex) { thrown = ex; }
                        System.Threading.Thread.Sleep(5);
                    }
                    Assert.Null(thrown);
                    Assert.False(hint.Visible);
                    hint.Close();
                    hint.Dispose();
                }
            }
            finally
            {
                Application.ThreadException -= onError;
                global_Set.IInteraction = oldHost;
                global_Set.Ctrl_库存 = oldStock;
                foreach (var f in Application.OpenForms.OfType<Frm_ActionForm>().ToArray()) f.Dispose();
            }
        }

        // MainForm's side of Frame.IInterAction, which PlayAction notifies first.
        sealed class Host : IInterAction
        {
            public void ShowAction(string ActionType) { }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { }
        }

        [Fact]
        public void Split_OneCaseIntoTwelveBottles_MovesTheStockAndKeepsTheRatio()
        {
            int box = 0, bottle = 0, stockId = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱", 零售价 = 30m }, ref box));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶", 零售价 = 3m }, ref bottle));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 进价 = 24m, 数量 = 5m, 入库日期 = DateTime.Today, 销完日期 = DateTime.Today, 有效期 = DateTime.Today }, ref stockId));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            // every message box it shows is answered OK as soon as it waits for input
            EventHandler answer = (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; } };
            Application.Idle += answer;
            try
            {
                using (var frm = new FrmD_拆分 { _oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString()) })
                {
                    frm.Show();
                    Field<MyComboBox>(frm, "cb_仓库_当前商品").SelectedValue = 1;
                    Field<ComboBox>(frm, "cb_选择下级商品").SelectedValue = bottle;
                    Field<Control>(frm, "txt_拆分数量").Text = "1";
                    Field<Control>(frm, "txt_拆分比例").Text = "12";
                    Application.DoEvents(); // messages left queued by earlier windows would end the confirmation box at once
                    Click(frm, "btn_Ok_Click");
                }
            }
            finally { Application.Idle -= answer; biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal(4m, new db_NowLib().SelectByID_库存数量(box, 1));
            Assert.Equal(12m, new db_NowLib().SelectByID_库存数量(bottle, 1));
            Assert.Equal(12m, biz_GoodsBili.Query_oByCond(" where 上级ID=" + box).拆分比例);
        }

        /// <summary>
        /// The split dialog into a new item, pressed once with more than the stock (negative stock
        /// allowed, so the split itself refuses after the ratio is stored) and again with a
        /// quantity in stock: the second press splits on the stored ratio and new item.
        /// </summary>
        [Fact]
        public void Split_PressedAgainAfterAFailedSplitIntoANewItem_SplitsOnTheStoredRatio()
        {
            int box = 0, stockId = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "箱", 零售价 = 30m }, ref box));
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = box, 仓库ID = 1, 进价 = 24m, 数量 = 5m, 入库日期 = DateTime.Today, 销完日期 = DateTime.Today, 有效期 = DateTime.Today }, ref stockId));
            var rights = biz_Right.os_NowOperatorRights;
            bool negative = global_Set.Allow产生负库存;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            global_Set.Allow产生负库存 = true;
            try
            {
                using (FreshDatabase.AnswerMessageBoxes())
                using (var frm = new FrmD_拆分 { _oGoods_当前商品 = biz_Goods.Query_oByID(box.ToString()) })
                {
                    frm.Show();
                    Field<MyComboBox>(frm, "cb_仓库_当前商品").SelectedValue = 1;
                    Field<Control>(frm, "cb_单位_下级商品").Text = "瓶";
                    Field<Control>(frm, "txt_售价_下级商品").Text = "3";
                    Field<Control>(frm, "txt_拆分比例").Text = "12";
                    Field<Control>(frm, "txt_拆分数量").Text = "6";
                    Application.DoEvents(); // messages left queued by earlier windows would end the confirmation box at once
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(5m, new db_NowLib().SelectByID_库存数量(box, 1));
                    Field<Control>(frm, "txt_拆分数量").Text = "1";
                    Click(frm, "btn_Ok_Click");
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; global_Set.Allow产生负库存 = negative; }
            o_GoodsBili ratio = biz_GoodsBili.Query_osByCond(" where 上级ID=" + box).objs.Single();
            Assert.Equal(2, biz_Goods.Query_osByCond("").objs.Length);
            Assert.Equal(4m, new db_NowLib().SelectByID_库存数量(box, 1));
            Assert.Equal(12m, new db_NowLib().SelectByID_库存数量(ratio.下级ID, 1));
        }

        /// <summary>
        /// The merge dialog: a ratio typed before any merge quantity leaves the merged quantity
        /// blank; the quantity typed then shows it.
        /// </summary>
        [Fact]
        public void Merge_RatioTypedBeforeTheQuantity_ShowsTheMergedQuantityOnceTheQuantityIsTyped()
        {
            int bottle = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 单位 = "瓶", 零售价 = 3m }, ref bottle));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new FrmD_合并 { _oGoods_当前商品 = biz_Goods.Query_oByID(bottle.ToString()) })
                {
                    frm.Show();
                    Field<Control>(frm, "txt_拆分比例").Text = "12";
                    Assert.Equal("", Field<Control>(frm, "txt_合并后数量").Text);
                    Field<Control>(frm, "txt_合并数量").Text = "24";
                    Assert.Equal(2m, decimal.Parse(Field<Control>(frm, "txt_合并后数量").Text));
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
        }

        // Answers each modal window the program opens, once, on the UI loop after the tick (so a
        // window it opens in turn is answered too); a window left open is cancelled, a message box
        // gets OK.
        static Timer AnswerWindows(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || f.Tag != null) continue;
                    if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; }
                    f.Tag = "answered";
                    f.BeginInvoke((Action)(() => { answer(f); if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; }));
                    break;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The employee list's 修改 on a salesman named on a sales bill: renamed in the editor and
        /// the name dialog confirmed, the employee and the bill's 业务员 carry the new name.
        /// </summary>
        [Fact]
        public void EmployeeEditor_RenamingASalesmanOfABill_RenamesTheBillsSalesmanToo()
        {
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "李四", 销售管理权 = 1, 出生日期 = new DateTime(1990, 1, 1) }));
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 业务员 = "李四", 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "S1" }));
            using (var frm = new ItemsSetting.FrmI_员工管理())
            using (AnswerWindows(f =>
            {
                if (f is FrmD_InputEmployee)
                {
                    Field<Control>(f, "txt_姓名").Text = "李五";
                    Click(f, "btn_Ok_Click");
                }
                else Click(f, "btn_Ok_Click");
            }))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btn_表格", true)[0]).PerformClick();
                ((DataGridView)frm.Controls.Find("dgv_Main", true)[0]).Rows[0].Selected = true;
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                ((Button)frm.Controls.Find("bt_修改", true)[0]).PerformClick();
            }
            Assert.NotNull(biz_Employee.Query_osByCond(" where 姓名='李五'"));
            Assert.Equal("李五", biz_Piao_Out.Query_oByCond(" where 票号='S1'").业务员);
        }

        /// <summary>
        /// The transfer query's 添加条件 menu: a condition 票号 等于 D1 from the condition dialog
        /// lists that bill only.
        /// </summary>
        [Fact]
        public void ConditionQuery_EqualsConditionFromTheDialog_ListsTheMatchingBill()
        {
            foreach (string no in new[] { "D1", "D2" })
                Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = no }));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = new Query.FrmQ_调库查询())
                using (AnswerWindows(f =>
                {
                    var dialog = (Frm_添加条件)f;
                    dialog.cb_符号.SelectedItem = dialog.cb_符号.Items.Cast<object>().Single(i => i.ToString() == "等于");
                    dialog.txt_条件值.Text = "D1";
                    Click(f, "btn_Ok_Click");
                }))
                {
                    frm.Show();
                    var dgv = (DataGridView)frm.Controls.Find("dgv_票", true)[0];
                    Assert.Equal(2, dgv.RowCount);
                    var menu = Field<ContextMenuStrip>(Field<MagicQuery>(frm, "Query_调库单"), "menu_增加条件");
                    Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                    menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "添加条件 票号").PerformClick();
                    Assert.Equal(1, dgv.RowCount);
                    Assert.Equal("D1", dgv.Rows[0].Cells["票号_票"].Value);
                }
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
        }

        // The customer list opened and shown, the customer of the given name selected in it.
        static ItemsSetting.Frm_Customer OpenCustomerList(string name)
        {
            var frm = new ItemsSetting.Frm_Customer();
            frm.Show();
            foreach (ListViewItem i in ((ListView)frm.Controls.Find("lstv_顾客", true)[0]).Items) i.Selected = i.Text == name;
            Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
            return frm;
        }

        /// <summary>
        /// The customer list's 修改: a customer's phone changed and saved in the editor keeps its
        /// birthday and account-opening date.
        /// </summary>
        [Fact]
        public void CustomerEditor_EditingACustomer_KeepsItsBirthdayAndOpeningDate()
        {
            int id = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 生日 = new DateTime(1990, 5, 6), 开户日期 = new DateTime(2020, 1, 2) }, ref id));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = OpenCustomerList("张三"))
                using (AnswerWindows(f =>
                {
                    Field<Control>(f, "txt_联系电话").Text = "5550103";
                    Click(f, "btn_Ok_Click");
                }))
                    ((Button)frm.Controls.Find("btn_修改", true)[0]).PerformClick();
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            o_Customer saved = biz_Customer.Query_oByID(id.ToString());
            Assert.Equal("5550103", saved.联系电话);
            Assert.Equal(new DateTime(1990, 5, 6), saved.生日.Date);
            Assert.Equal(new DateTime(2020, 1, 2), saved.开户日期.Date);
        }

        // Answers a 复制新增 editor (the copy renamed through nameBox, its 附加信息 tab's 新增 clicked,
        // then OK) and the information dialog that 新增 opens (电话, the given number).
        static Action<Form> CopyWithPhone<TEditor>(string nameBox, string name, string phone)
        {
            return f =>
            {
                if (f is TEditor)
                {
                    Field<Control>(f, nameBox).Text = name;
                    Click(f, "btn_新增_Click");
                }
                else
                {
                    Field<Control>(f, "txt_名称").Text = "电话";
                    Field<Control>(f, "txt_信息").Text = phone;
                }
                Click(f, "btn_Ok_Click");
            };
        }

        /// <summary>
        /// The customer list's 复制新增: information added in the copy's 附加信息 tab is saved with
        /// the new customer, and the copied customer keeps only its own.
        /// </summary>
        [Fact]
        public void CustomerEditor_CopyWithAddedInformation_SavesItWithTheNewCustomer()
        {
            int id = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三", 生日 = new DateTime(1990, 5, 6), 开户日期 = new DateTime(2020, 1, 2) }, ref id));
            Assert.True(biz_CustomerAppend.Add(new o_CustomerAppend { 顾客ID = id, 名称 = "爱好", 信息 = "书" }));
            var rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = new os_Right { objs = new o_Right[0] };
            try
            {
                using (var frm = OpenCustomerList("张三"))
                using (AnswerWindows(CopyWithPhone<FrmD_InputCustomer>("txt_顾客名称", "李四", "5550104")))
                    ((Button)frm.Controls.Find("btn_复制新增", true)[0]).PerformClick();
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            int copy = biz_Customer.Query_oByCond("顾客名称='李四'").顾客ID;
            Assert.Equal("5550104", biz_CustomerAppend.Query_osByCond("顾客ID=" + copy).objs.Single().信息);
            Assert.Equal("爱好", biz_CustomerAppend.Query_osByCond("顾客ID=" + id).objs.Single().名称);
        }

        /// <summary>
        /// The supplier list's 复制新增: information added in the copy's 附加信息 tab is saved with
        /// the new supplier, and the copied supplier keeps only its own.
        /// </summary>
        [Fact]
        public void SupplierEditor_CopyWithAddedInformation_SavesItWithTheNewSupplier()
        {
            int id = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "华光文具厂" }, ref id));
            Assert.True(biz_SupplierAppend.Add(new o_SupplierAppend { 供应商ID = id, 名称 = "网址", 信息 = "hg.example" }));
            using (var frm = new ItemsSetting.Frm_Supplier())
            using (AnswerWindows(CopyWithPhone<FrmD_InputSupplier>("txt_名称", "华明文具厂", "5550105")))
            {
                frm.Show();
                Click(frm, "btn_图形_Click");
                ((ListView)frm.Controls.Find("lstv_供应商", true)[0]).Items[0].Selected = true;
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                ((Button)frm.Controls.Find("btn_复制新增", true)[0]).PerformClick();
            }
            int copy = biz_Supplier.Query_osByCond(" where 名称='华明文具厂'").objs.Single().供应商ID;
            Assert.Equal("5550105", biz_SupplierAppend.Query_osByCond("供应商ID=" + copy).objs.Single().信息);
            Assert.Equal("网址", biz_SupplierAppend.Query_osByCond("供应商ID=" + id).objs.Single().名称);
        }

        /// <summary>
        /// The supplier list's 修改 on a supplier with a purchase discount of 95: the editor shows
        /// 0.95 and its OK keeps the discount at 95.
        /// </summary>
        [Fact]
        public void SupplierEditor_EditingASupplier_KeepsItsPurchaseDiscount()
        {
            int id = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "华光文具厂", 采购折扣 = 95m }, ref id));
            string shown = null;
            using (var frm = new ItemsSetting.Frm_Supplier())
            using (AnswerWindows(f =>
            {
                shown = Field<Control>(f, "txt_采购折扣").Text;
                Click(f, "btn_Ok_Click");
            }))
            {
                frm.Show();
                Click(frm, "btn_图形_Click");
                ((ListView)frm.Controls.Find("lstv_供应商", true)[0]).Items[0].Selected = true;
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                ((Button)frm.Controls.Find("btn_修改", true)[0]).PerformClick();
            }
            Assert.Equal("0.95", shown);
            Assert.Equal(95m, biz_Supplier.Query_oByID(id.ToString()).采购折扣);
        }

        /// <summary>
        /// The goods editor's barcode button: a code typed in the barcode dialog and Enter pressed
        /// in its box is added to its codes and handed back by the dialog's OK.
        /// </summary>
        [Fact]
        public void GoodsEditor_BarcodeTypedAndEnterInTheBarcodeDialog_IsAdded()
        {
            using (var frm = new FrmD_InputGoods())
            using (AnswerWindows(f =>
            {
                var box = Field<Control>(f, "txt_条码");
                box.Text = "6909";
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                Field<Button>(f, "btn_Ok").PerformClick();
            }))
            {
                frm._strOperatorType = "新增";
                frm.Show();
                Application.DoEvents(); // messages left queued by earlier windows would end the dialog at once
                Click(frm, "btn_多条码_Click");
                Assert.Equal(",6909,", Field<Control>(frm, "txt_条码").Text);
            }
        }
    }
}
