using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Xunit;
using static Enterprise.Tests.FreshDatabase;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011_Stock: the POS settings (hot keys), the cash-drawer password dialogs and the hot-key table.
    /// </summary>
    public class StockTests : IDisposable
    {
        readonly string dir, oldPath, oldPwd, oldKeys;

        public StockTests()
        {
            oldPath = global_Set.AppStartPath;
            oldPwd = global_Set.str_弹出钱箱密码;
            oldKeys = global_Set.PosKey;
            dir = Path.Combine(Path.GetTempPath(), "st_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.AppStartPath = dir;
        }

        public void Dispose()
        {
            global_Set.AppStartPath = oldPath;
            global_Set.str_弹出钱箱密码 = oldPwd;
            global_Set.PosKey = oldKeys;
            try { Directory.Delete(dir, true); } catch { }
        }

        static void Type(Form frm, string box, string text)
        {
            frm.Controls.Find(box, true)[0].Text = text;
        }

        static void Ok(Form frm)
        {
            // The base dialog's OK button carries no Name, so it is reached through its field.
            ((Button)typeof(FrmBaseDialog).GetField("btn_Ok", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).PerformClick();
        }

        [Fact]
        public void ChangeDrawerPassword_saves_the_new_password_in_the_local_settings()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Form frm = new Stock.FrmD_改密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_原密码", "111");
                Type(frm, "txt_新密码1", "222");
                Type(frm, "txt_新密码2", "222");
                Ok(frm);
            }
            Assert.Equal("222", global_Set.str_弹出钱箱密码);
            global_Set.str_弹出钱箱密码 = "";
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            Assert.Equal("222", global_Set.str_弹出钱箱密码);
        }

        [Fact]
        public void ChangeDrawerPassword_keeps_the_password_when_the_old_one_is_wrong()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Form frm = new Stock.FrmD_改密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_原密码", "999");
                Type(frm, "txt_新密码1", "222");
                Type(frm, "txt_新密码2", "222");
                Ok(frm);
            }
            Assert.Equal("111", global_Set.str_弹出钱箱密码);
        }

        [Fact]
        public void DrawerPassword_opens_only_for_the_stored_password()
        {
            global_Set.str_弹出钱箱密码 = "111";
            using (Stock.FrmD_输入密码 frm = new Stock.FrmD_输入密码())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_密码", "12");
                Ok(frm);
                Assert.False(frm._is_密码正确);
                Type(frm, "txt_密码", "111");
                Ok(frm);
                Assert.True(frm._is_密码正确);
            }
        }

        [Fact]
        public void PosHotKeys_saved_text_loads_back_into_the_button_table()
        {
            Stock.POSGlobalKey keys = new Stock.POSGlobalKey();
            keys.initDic("GLYT_NP+Num 0收款=F5Sun,GLYT_NP+Num 0挂单=F6Sun");
            Stock.POSGlobalKey loaded = new Stock.POSGlobalKey();
            loaded.initDic(keys.getSaveStr());
            Assert.Equal("F5", loaded.getKey("收款"));
            Assert.Equal("F6", loaded.getKey("挂单"));
            Assert.Equal("", loaded.getKey("全清"));
            Assert.Equal("挂单", loaded.get按钮名称("F6"));
        }
    
        [Fact]
        public void PosSettings_saves_the_hot_keys_and_loads_them_back()
        {
            using (Form frm = new Stock.FrmD_SetPos())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_收款", "F5");
                Type(frm, "txt_挂单", "F6");
                Type(frm, "txt_全清", "F7");
                Ok(frm);
            }
            Assert.Equal("", global_Set.LoadAll_LocalSetting());
            using (Form frm = new Stock.FrmD_SetPos())
            {
                frm.Show();
                Assert.Equal("F5", frm.Controls.Find("txt_收款", true)[0].Text);
                Assert.Equal("F6", frm.Controls.Find("txt_挂单", true)[0].Text);
                Assert.Equal("F7", frm.Controls.Find("txt_全清", true)[0].Text);
            }
        }

        [Fact]
        public void PosSettings_refuses_the_same_hot_key_twice()
        {
            global_Set.PosKey = "";
            using (Form frm = new Stock.FrmD_SetPos())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                Type(frm, "txt_收款", "F5");
                Type(frm, "txt_挂单", "F5");
                Ok(frm);
            }
            Assert.Equal("", global_Set.PosKey);
        }

        // Scale on with only the start of the unit price range typed: OK answers with a message.
        [Fact]
        public void PosSettings_ScaleWithHalfAPriceRange_IsRefusedWithAMessage()
        {
            bool scale = global_Set.is_启用电子秤;
            using (Form frm = new Stock.FrmD_SetPos())
            using (Timer t = AnswerMessageBoxes())
            {
                frm.Show();
                ((CheckBox)frm.Controls.Find("cb_启用电子秤", true)[0]).Checked = true;
                Type(frm, "txt_条码_开始", "1"); Type(frm, "txt_条码_结束", "7");
                Type(frm, "txt_金额_开始", "8"); Type(frm, "txt_金额_结束", "12"); Type(frm, "txt_金额_小数位", "2");
                Type(frm, "txt_单价_开始", "13"); Type(frm, "txt_单价_结束", "");
                Ok(frm);
                Assert.True(frm.Visible);
            }
            Assert.Equal(scale, global_Set.is_启用电子秤);
        }
}

    /// <summary>
    /// 011_Stock's bill jobs on a fresh SQLite database made from database/Database.sql, through
    /// the Parameters services its bill windows call.
    /// </summary>
    public class StockBillTests : IDisposable
    {
        readonly FreshDatabase db = new FreshDatabase();

        public void Dispose() { db.Dispose(); }

        static decimal Stock(int goodsId, int libId)
        {
            var o = Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = goodsId, 仓库ID = libId });
            return o == null ? 0 : o.数量;
        }

        static int GoodsWithStock(decimal qty)
        {
            int g = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "支" }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = qty, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            return g;
        }

        [Fact]
        public void Transfer_Audit_MovesTheQuantityBetweenWarehouses()
        {
            int g = GoodsWithStock(10);
            int lib2 = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            int b = 0;
            Assert.True(Parameters.biz_Piao_To.Add(new Parameters.o_Piao_To { 从仓库ID = 1, 到仓库ID = lib2, 票号 = "DK1", 品种数 = 1,
                调库金额 = 8, 票状态 = "草稿", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(Parameters.biz_Soldalix_To.Add(new Parameters.o_Soldalix_To { 调库票ID = b, 序号 = 1, 商品ID = g, 数量 = 4, 进价 = 2,
                金额 = 8, 时间 = DateTime.Now }));
            string mode = Parameters.KuCun.调库方式枚举.调仓.ToString() + Parameters.KuCun.调库方式枚举.调销后待退.ToString();
            Assert.Equal("", Parameters.KuCun.调库管理.AuditingPiaoTo(b.ToString(), mode));
            Assert.Equal(6m, Stock(g, 1));
            Assert.Equal(4m, Stock(g, lib2));
        }
        // A new transfer of 4 of the 10 held in warehouse 1 to a second warehouse, audited in its
        // editor (as the transfer list's 新单 opens it); gives the goods and the second warehouse.
        static int AuditNewTransferOfFour(out int lib2)
        {
            int g = GoodsWithStock(10);
            lib2 = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            try
            {
                using (var frm = new global::Stock.Frm_ToLib_Edit { _WindowState = global::Stock.en_WindowState.状态_添加,
                    _oLibFrom = Parameters.biz_Lib.Query_oByID("1"), _oLibTo = Parameters.biz_Lib.Query_oByID(lib2.ToString()) })
                using (AnswerMessageBoxes())
                {
                    frm.Show();
                    var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    frm.Add_一行商品(Parameters.biz_Goods.Query_oByID(g.ToString()),
                        Parameters.KuCun.库存管理.Select_NowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1 }));
                    dgv.Rows[0].Cells["数量"].Value = 4;
                    frm.GetType().GetMethod("btn_审核_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(frm, new object[] { null, EventArgs.Empty });
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
            return g;
        }

        [Fact]
        public void ToLibEdit_Audit_SavesTheTransferAndMovesTheQuantity()
        {
            int lib2, g = AuditNewTransferOfFour(out lib2);
            Assert.Equal(6m, Stock(g, 1));
            Assert.Equal(4m, Stock(g, lib2));
        }
        // In chain mode a store's clerk (a warehouse limit) audits a new transfer in its planning
        // pass: it is saved and its quantity leaves the source, waiting for the target's pass.
        [Fact]
        public void ToLibEdit_ChainMode_AuditOfANewTransfer_TakesTheQuantityOutOfTheSource()
        {
            int lib2, g;
            global_Set.is_连锁模式 = true;
            global_Set.LimitLibID = 1;
            try
            {
                g = AuditNewTransferOfFour(out lib2);
            }
            finally
            {
                global_Set.is_连锁模式 = false;
                global_Set.LimitLibID = 0;
            }
            Assert.Equal(new object[] { 6m, 0m, "调仓待审" }, new object[] { Stock(g, 1), Stock(g, lib2),
                Parameters.biz_Piao_To.Query_osByCond(" where 1=1").objs[0].票状态 });
        }
        [Fact]
        public void Stocktake_SaveAndAudit_WritesTheSurplusIntoStock()
        {
            int g = GoodsWithStock(10);
            Func<string, Parameters.o_Piao_In> bill = way => new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = way, 票状态 = "UU",
                日期 = DateTime.Today, 时间 = DateTime.Now };
            var surplus = new System.Collections.Generic.List<Parameters.o_Soldalix_In> {
                new Parameters.o_Soldalix_In { 商品ID = g, 序号 = 1, 数量 = 2, 进价 = 2, 金额 = 4, 时间 = DateTime.Now } };
            string msg = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(bill(Parameters.CaiGou.Enum入库方式.报溢.ToString()), surplus,
                bill(Parameters.CaiGou.Enum入库方式.报损.ToString()), new System.Collections.Generic.List<Parameters.o_Soldalix_In>(), null);
            Assert.Equal("", msg);
            Assert.Equal(12m, Stock(g, 1));
            int bill报溢 = Parameters.biz_Piao_In.Query_osByCond(" where 入库方式 = '报溢'").objs[0].入库票ID;
            Assert.Equal(2m, Parameters.biz_Soldalix_In.Query_osByCond("入库票ID=" + bill报溢).objs[0].数量);
        }

        [Fact]
        public void InLib_Delete_RemovesTheSelectedDraft()
        {
            Assert.True(Parameters.biz_Piao_In.Add(new Parameters.o_Piao_In { 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "UU", 票号 = "CG1",
                日期 = DateTime.Now, 时间 = DateTime.Now }));
            using (var frm = new Stock.Frm_InLib())
            {
                frm.Execute(null, new ControlParameters { FunctionName = "采购入库", isMdiWindow = false });
                var drafts = Field(frm, "lstv_草稿");
                drafts.Items[0].Selected = true;
                Timer t = new Timer { Interval = 50 };
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { f.DialogResult = DialogResult.OK; break; } };
                t.Start();
                ((Button)frm.Controls.Find("btn_删除", true)[0]).PerformClick();
                t.Dispose();
                Assert.Empty(drafts.Items);
            }
            Assert.Null(Parameters.biz_Piao_In.Query_osByCond(" where 票号 = 'CG1'"));
        }

        [Fact]
        public void ToLib_ListsTheDraftAndAuditedTransfers()
        {
            int lib2 = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            Func<string, string, Parameters.o_Piao_To> bill = (state, no) => new Parameters.o_Piao_To { 从仓库ID = 1, 到仓库ID = lib2,
                票号 = no, 票状态 = state, 日期 = DateTime.Now, 时间 = DateTime.Now };
            int id = 0;
            Assert.True(Parameters.biz_Piao_To.Add(bill("未审核", "DK1"), ref id));
            Assert.True(Parameters.biz_Piao_To.Add(bill("已审核", "DK2"), ref id));
            using (var frm = new Stock.Frm_ToLib())
            {
                frm.Execute(null, new ControlParameters { isMdiWindow = false });
                Assert.Equal(new[] { "单号：DK1" }, Numbers(Field(frm, "lstv_草稿")));
                Assert.Equal(new[] { "单号：DK2" }, Numbers(Field(frm, "lstv_已调库")));
            }
        }

        [Fact]
        public void ToLib_Delete_RemovesTheDraftWithItsLines()
        {
            int g = GoodsWithStock(10), lib2 = 0, b = 0;
            Assert.True(Parameters.biz_Lib.Add(new Parameters.o_Lib { 仓库名称 = "二号仓" }, ref lib2));
            Assert.True(Parameters.biz_Piao_To.Add(new Parameters.o_Piao_To { 从仓库ID = 1, 到仓库ID = lib2, 票号 = "DK1", 票状态 = "未审核",
                日期 = DateTime.Now, 时间 = DateTime.Now }, ref b));
            Assert.True(Parameters.biz_Soldalix_To.Add(new Parameters.o_Soldalix_To { 调库票ID = b, 序号 = 1, 商品ID = g, 数量 = 4, 进价 = 2, 金额 = 8, 时间 = DateTime.Now }));
            using (var frm = new Stock.Frm_ToLib())
            using (AnswerMessageBoxes())
            {
                frm.Execute(null, new ControlParameters { isMdiWindow = false });
                Field(frm, "lstv_草稿").Items[0].Selected = true;
                frm.GetType().GetMethod("btn_删除_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Empty(Field(frm, "lstv_草稿").Items);
            }
            Assert.Null(Parameters.biz_Piao_To.Query_oByID(b.ToString()));
            Assert.Null(Parameters.biz_Soldalix_To.Query_osByCond(Parameters.biz_Piao_To.SQL_帐查询 + " where t.调库票ID=" + b));
        }

        // Frm_ToLib's designer names no list, so they are reached through their fields.
        static ListView Field(Form frm, string name)
        {
            return (ListView)frm.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm);
        }

        static string[] Numbers(ListView lstv)
        {
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem>(lstv.Items), i => i.SubItems[2].Text));
        }

        #region Frm_拆分合并
        // The window's goods list is read with a hidden string (GetString(30084)), and its Load stops
        // at columns named by hidden strings, so the test puts the goods row into the grid of the
        // window as built and clicks 拆分; the split dialog it opens is filled in once it shows.
        [Fact]
        public void SplitMerge_SplittingACaseFromTheWindow_MovesTheStockIntoBottles()
        {
            int box = GoodsWithStock(5), bottle = 0;
            Assert.True(Parameters.biz_Goods.Add(new Parameters.o_Goods { 品名 = "铅笔", 单位 = "瓶" }, ref bottle));
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            Func<Form, string, Control> field = (f, name) => (Control)f.GetType().GetField(name, flags).GetValue(f);
            var rights = Parameters.biz_Right.os_NowOperatorRights;
            Parameters.biz_Right.os_NowOperatorRights = new Parameters.os_Right { objs = new Parameters.o_Right[0] };
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Common.FrmD_拆分 && f.Modal && f.Tag == null)
                    {
                        f.Tag = "filled";
                        ((ComboBox)field(f, "cb_仓库_当前商品")).SelectedValue = 1;
                        ((ComboBox)field(f, "cb_选择下级商品")).SelectedValue = bottle;
                        field(f, "txt_拆分数量").Text = "1";
                        field(f, "txt_拆分比例").Text = "12";
                        f.GetType().GetMethod("btn_Ok_Click", flags).Invoke(f, new object[] { null, EventArgs.Empty });
                        break;
                    }
            };
            try
            {
                using (var frm = new Stock.Frm_拆分合并())
                using (AnswerMessageBoxes())
                {
                    var dgv = (DataGridView)frm.Controls.Find("dgv_Main", true)[0];
                    var rows = new System.Data.DataTable();
                    rows.Columns.Add("商品ID", typeof(int)); rows.Columns.Add("库存数量", typeof(decimal));
                    rows.Rows.Add(box, 5m);
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = rows;
                    dgv.CurrentCell = dgv.Rows[0].Cells["品名"];
                    t.Start();
                    frm.GetType().GetMethod("btn_拆分_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
            }
            finally { t.Dispose(); Parameters.biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal(4m, Stock(box, 1));
            Assert.Equal(12m, Stock(bottle, 1));
        }
        #endregion

        [Fact]
        public void InLib_ListsTheDraftAndStockedInBillsOfItsFunction()
        {
            Func<string, string, string, Parameters.o_Piao_In> bill = (way, state, no) => new Parameters.o_Piao_In { 仓库ID = 1,
                入库方式 = way, 票状态 = state, 票号 = no, 日期 = DateTime.Now, 时间 = DateTime.Now };
            Assert.True(Parameters.biz_Piao_In.Add(bill("采购入库", "UU", "CG1")));
            Assert.True(Parameters.biz_Piao_In.Add(bill("采购入库", "U4", "CG2")));
            Assert.True(Parameters.biz_Piao_In.Add(bill("采购退货", "UU", "TH1")));
            using (var frm = new Stock.Frm_InLib())
            {
                frm.Execute(null, new ControlParameters { FunctionName = "采购入库", isMdiWindow = false });
                var drafts = (ListView)frm.Controls.Find("lstv_草稿", true)[0];
                var done = (ListView)frm.Controls.Find("lstv_已入库", true)[0];
                Assert.Equal(new[] { "单号 : CG1" }, Numbers(drafts));
                Assert.Equal(new[] { "单号 : CG2" }, Numbers(done));
            }
        }
    }
}
