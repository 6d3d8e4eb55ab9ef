using System;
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
                    if (f is Finance.FrmD_公共付款对话框 && f.Visible && f.DialogResult == DialogResult.None)
                    {
                        f.GetType().GetMethod("btn_Ok_Click", Flags).Invoke(f, new object[] { null, EventArgs.Empty });
                        break;
                    }
                    if (f.Modal && f.GetType().Name == "MessageBoxForm") { f.DialogResult = DialogResult.OK; break; }
                }
            };
            t.Start();
            return t;
        }

        // Opens Frm_InLib_Edit as the main window's rights entry does, fills one line and audits it.
        static void AuditOneLine(string function, int supplier, int goods, decimal qty)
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
                    frm.GetType().GetMethod("btn_审核入库_Click", Flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                }
            }
            finally { Parameters.biz_Right.os_NowOperatorRights = rights; }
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
        public void InLibEdit_PurchaseIn_SaveAndAudit_RaisesTheStockOfItsWarehouse()
        {
            int sup = Supplier(), g = Goods();
            AuditOneLine("采购入库", sup, g, 5);
            Assert.Equal(5m, Stock(g));
            var bill = Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '采购入库'");
            Assert.Equal("U4", bill.票状态);
            Assert.Equal(10m, bill.入库金额);
        }

        [Fact]
        public void InLibEdit_PurchaseReturn_SaveAndAudit_LowersTheStock()
        {
            int sup = Supplier(), g = Goods();
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new Parameters.o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            // Return lines carry negative quantities, as Parameters' whole-bill return writes them.
            AuditOneLine("采购退货", sup, g, -4);
            Assert.Equal(6m, Stock(g));
            Assert.Equal("U4", Parameters.biz_Piao_In.Query_oByCond(" where 入库方式 = '采购退货'").票状态);
        }
    }
}
