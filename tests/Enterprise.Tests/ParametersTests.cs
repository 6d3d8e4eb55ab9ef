using System;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 008_Parameters' business services on a fresh SQLite database made from the shipped
    /// database/Database.sql, reached as the program reaches it: global_Set names the file and
    /// base_db.dbFunction connects to it.
    /// </summary>
    public class ParametersTests : IDisposable
    {
        readonly FreshDatabase db = new FreshDatabase();

        public void Dispose() { db.Dispose(); }

        [Fact]
        public void Picture_SavedThroughBiz_ComesBackAsTheSameImage()
        {
            var pic = new o_Picture { 分组 = "商品", 名称 = "1", 图片格式 = "PNG", 数据 = new System.Drawing.Bitmap(3, 2) };
            Assert.True(biz_Picture.Add(pic));
            var read = biz_Picture.Query_osByGroupAndName("商品", "1").objs[0];
            Assert.Equal(3, read.数据.Width);
            Assert.True(read.长度 > 0);
        }

        [Fact]
        public void Customer_AddReadChangeDelete()
        {
            var c = new o_Customer { 顾客名称 = "张三", 联系电话 = "123", 期初预收额 = 5m };
            int id = 0;
            Assert.True(biz_Customer.Add(c, ref id));
            var r = biz_Customer.Query_oByID(id.ToString());
            Assert.Equal("张三", r.顾客名称);
            Assert.Equal(5m, r.期初预收额);
            r.顾客名称 = "李四";
            Assert.True(biz_Customer.Modify(r));
            Assert.Equal("李四", biz_Customer.Query_oByID(id.ToString()).顾客名称);
            Assert.True(biz_Customer.Delete(id.ToString()));
            Assert.Null(biz_Customer.Query_oByID(id.ToString()));
        }

        [Fact]
        public void Goods_AddReadChangeDelete()
        {
            var g = new o_Goods { 品名 = "铅笔", 单位 = "支", 零售价 = 1.5m };
            int id = 0;
            Assert.True(biz_Goods.Add(g, ref id));
            var r = biz_Goods.Query_oByID(id.ToString());
            Assert.Equal("铅笔", r.品名);
            Assert.Equal(1.5m, r.零售价);
            r.零售价 = 2m;
            Assert.True(biz_Goods.Modify(r));
            Assert.Equal(2m, biz_Goods.Query_oByID(id.ToString()).零售价);
            Assert.True(biz_Goods.Delete(id.ToString()));
            Assert.Null(biz_Goods.Query_oByID(id.ToString()));
        }

        [Fact]
        public void Supplier_AddReadChangeDelete()
        {
            var s = new o_Supplier { 名称 = "一号供应商", 联系人 = "王五" };
            int id = 0;
            Assert.True(biz_Supplier.Add(s, ref id));
            var r = biz_Supplier.Query_oByID(id.ToString());
            Assert.Equal("一号供应商", r.名称);
            r.联系人 = "赵六";
            Assert.True(biz_Supplier.Modify(r));
            Assert.Equal("赵六", biz_Supplier.Query_oByID(id.ToString()).联系人);
            Assert.True(biz_Supplier.Delete(id.ToString()));
            Assert.Null(biz_Supplier.Query_oByID(id.ToString()));
        }

        [Fact]
        public void Warehouse_AddReadChangeDelete()
        {
            Assert.Equal("总仓库", biz_Lib.Query_oByID("1").仓库名称);
            var l = new o_Lib { 仓库名称 = "二号仓库" };
            int id = 0;
            Assert.True(biz_Lib.Add(l, ref id));
            var r = biz_Lib.Query_oByID(id.ToString());
            Assert.Equal("二号仓库", r.仓库名称);
            r.仓库名称 = "三号仓库";
            Assert.True(biz_Lib.Modify(r));
            Assert.Equal("三号仓库", biz_Lib.Query_oByID(id.ToString()).仓库名称);
            Assert.True(biz_Lib.Delete(id.ToString()));
            Assert.Null(biz_Lib.Query_oByID(id.ToString()));
        }
            static int AddGoods(string name)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "个" }, ref id));
            return id;
        }

        static decimal Stock(int goodsId)
        {
            var o = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsId, 仓库ID = 1 });
            return o == null ? 0 : o.数量;
        }

        [Fact]
        public void Stock_AddAndRemove_RefusesNegative()
        {
            int g = AddGoods("本子");
            var add = Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存;
            var keep = Parameters.KuCun.库存管理.Enum是否允许新增库存.禁止新增库存;
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 }, add, false));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = -3, 进价 = 2 }, keep, false));
            Assert.Equal(7m, Stock(g));
            Assert.NotEqual("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = -8, 进价 = 2 }, keep, false));
            Assert.Equal(7m, Stock(g));
        }
        [Fact]
        public void SalesOut_Audit_LowersStockAndMarksBill()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "钢笔", 单位 = "支", 库存总金额 = 20 }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            int c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "零售顾客", 是否默认顾客 = 1 }, ref c));
            var bill = new o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已销售", 票号 = "XS1", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 15, 收款额 = 15 };
            int b = 0;
            Assert.True(biz_Piao_Out.Add(bill, ref b));
            Assert.True(biz_Soldalix_Out.Add(new o_Soldalix_Out { 销售票ID = b, 序号 = 1, 商品ID = g, 仓库ID = 1, 数量 = 3, 卖价 = 5,
                销售金额 = 15, 进价 = 2, 成本金额 = 6, 时间 = DateTime.Now }));
            var pay = new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = b, 顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin",
                deci_收款额 = 15, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(7m, Stock(g));
            var audited = biz_Piao_Out.Query_oByID(b.ToString());
            Assert.Equal("已审核", audited.票状态);
            Assert.Equal(6m, audited.成本金额);
        }
        [Fact]
        public void PurchaseIn_Audit_RaisesStock()
        {
            int g = AddGoods("橡皮");
            int sup = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "二号供应商" }, ref sup));
            int b = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = sup, 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "UU", 票号 = "CG1",
                品种数 = 1, 入库金额 = 20, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = b, 序号 = 1, 商品ID = g, 数量 = 10, 进价 = 2, 金额 = 20,
                帐供应商ID = sup, 时间 = DateTime.Now }));
            var pay = new stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            var ret = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(b.ToString(), pay, Enum_库存初始化方式.普通入库);
            Assert.Equal("", ret.strMsg);
            Assert.Equal(10m, Stock(g));
            Assert.Equal("U4", biz_Piao_In.Query_oByID(b.ToString()).票状态);
            Assert.Equal(20m, biz_Supplier.Query_oByID(sup.ToString()).应付额);
        }
        [Fact]
        public void Split_MovesStockAndNumbersBill()
        {
            int box = AddGoods("整箱"), piece = AddGoods("单支");
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box, 下级ID = piece, 拆分比例 = 10 }));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = box, 仓库ID = 1, 数量 = 5, 进价 = 20 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Assert.Equal("", Parameters.KuCun.拆分合并加工.Do_商品拆分(1, box, 2, 0));
            Assert.Equal("", Parameters.KuCun.拆分合并加工.Do_商品拆分(1, box, 1, 0));
            Assert.Equal(2m, Stock(box));
            Assert.Equal(30m, Stock(piece));
            string yyMM = DateTime.Today.ToString("yyMM");
            Assert.Equal(yyMM + "1002", base_db.dbFunction.GetStringValue("select max(票号) from T_Piao_转换票"));
        }
        [Fact]
        public void SalesOut_CreateThenDeleteBeforeAudit_LeavesNoRows()
        {
            int g = AddGoods("尺子");
            var bill = new o_Piao_Out { 顾客ID = 0, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已销售", 票号 = "XS2", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 4 };
            var lines = new[] { new o_Soldalix_Out { 商品ID = g, 仓库ID = 1, 数量 = 2, 卖价 = 2, 销售金额 = 4, 时间 = DateTime.Now } };
            Assert.Equal("", Parameters.XiaoShou.销售订单.Create销售出库单(bill, lines));
            Assert.NotNull(biz_Piao_Out.Query_oByID(bill.销售票ID.ToString()));
            Assert.Equal("", Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(bill.销售票ID.ToString()));
            Assert.Null(biz_Piao_Out.Query_oByID(bill.销售票ID.ToString()));
            Assert.Equal(0, base_db.dbFunction.GetIntValue("select count(*) from hg_Soldalix_Out where 销售票ID=" + bill.销售票ID));
        }
        [Fact]
        public void Transfer_Audit_MovesQuantityBetweenWarehouses()
        {
            int g = AddGoods("胶水");
            int lib2 = 0;
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "分仓" }, ref lib2));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 3 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            int b = 0;
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = lib2, 票号 = "TD1", 品种数 = 1, 调库金额 = 12,
                票状态 = "未审核", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_To.Add(new o_Soldalix_To { 调库票ID = b, 序号 = 1, 商品ID = g, 数量 = 4, 进价 = 3, 金额 = 12, 时间 = DateTime.Now }));
            Assert.Equal("", Parameters.KuCun.调库管理.AuditingPiaoTo(b.ToString(), "调仓调销后待退"));
            Assert.Equal(6m, Stock(g));
            var to = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = g, 仓库ID = lib2, 进价 = 3 });
            Assert.Equal(4m, to.数量);
        }
        [Fact]
        public void Transfer_Audit_TicketCountUnlikeItsLines_IsRefusedAndUndone()
        {
            int g = AddGoods("胶带");
            int lib2 = 0;
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "分仓" }, ref lib2));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 3 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            int b = 0;
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = lib2, 票号 = "TD3", 品种数 = 2, 调库金额 = 12,
                票状态 = "未审核", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_To.Add(new o_Soldalix_To { 调库票ID = b, 序号 = 1, 商品ID = g, 数量 = 4, 进价 = 3, 金额 = 12, 时间 = DateTime.Now }));
            Assert.NotEqual("", Parameters.KuCun.调库管理.AuditingPiaoTo(b.ToString(), "调仓调销后待退"));
            Assert.Equal(10m, Stock(g));
            Assert.Equal("未审核", biz_Piao_To.Query_oByID(b.ToString()).票状态);
        }
        [Fact]
        public void Stocktake_WritesOverageAndLoss()
        {
            int up = AddGoods("盘盈品"), down = AddGoods("盘亏品");
            var add = Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存;
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = up, 仓库ID = 1, 数量 = 10, 进价 = 2 }, add, false));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = down, 仓库ID = 1, 数量 = 5, 进价 = 2 }, add, false));
            var over = new o_Piao_In { 仓库ID = 1, 入库方式 = "报溢", 票号 = "PY1", 品种数 = 1, 日期 = DateTime.Today, 时间 = DateTime.Now };
            var loss = new o_Piao_In { 仓库ID = 1, 入库方式 = "报损", 品种数 = 1, 日期 = DateTime.Today, 时间 = DateTime.Now };
            var pl = new System.Collections.Generic.List<o_Soldalix_In> { new o_Soldalix_In { 序号 = 1, 商品ID = up, 数量 = 2, 进价 = 2, 金额 = 4, 时间 = DateTime.Now } };
            var nl = new System.Collections.Generic.List<o_Soldalix_In> { new o_Soldalix_In { 序号 = 1, 商品ID = down, 数量 = -2, 进价 = 2, 金额 = -4, 时间 = DateTime.Now } };
            Assert.Equal("", Parameters.KuCun.盘点.PanDian_SaveAndAuditing(over, pl, loss, nl, null));
            Assert.Equal(12m, Stock(up));
            Assert.Equal(3m, Stock(down));
            Assert.Equal(DateTime.Today.ToString("yyMM") + "1001", biz_Piao_In.Query_oByID(loss.入库票ID.ToString()).票号);
        }
        [Fact]
        public void PurchaseReturn_WholeBill_AuditLowersStock()
        {
            int g = AddGoods("退货品");
            int sup = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "三号供应商" }, ref sup));
            int b = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = sup, 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "UU", 票号 = "CG2",
                品种数 = 1, 入库金额 = 20, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = b, 序号 = 1, 商品ID = g, 数量 = 10, 进价 = 2, 金额 = 20,
                帐供应商ID = sup, 时间 = DateTime.Now }));
            var pay = new stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(b.ToString(), pay, Enum_库存初始化方式.普通入库).strMsg);
            var ret = new o_Piao_In { 供应商ID = sup, 仓库ID = 1, 入库方式 = "采购退货", 票状态 = "UU", 票号 = "TH1",
                品种数 = 1, 入库金额 = -20, 日期 = DateTime.Today, 时间 = DateTime.Now };
            Assert.Equal("", Parameters.CaiGou.采购入库.New_采购整单退货(biz_Piao_In.Query_oByID(b.ToString()), ret));
            Assert.Equal(-10m, base_db.dbFunction.GetDecimalValue("select sum(数量) from 入库帐 where 入库票ID=" + ret.入库票ID));
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(ret.入库票ID.ToString(), pay, Enum_库存初始化方式.普通入库).strMsg);
            Assert.Equal(0m, Stock(g));
            Assert.Equal(0m, biz_Supplier.Query_oByID(sup.ToString()).应付额);
        }
        [Fact]
        public void Clear0Db_StampsZeroStockAndDropsUntrackedGoods()
        {
            int zero = AddGoods("售完品"), free = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "服务费", 单位 = "次", 不计算库存 = 1 }, ref free));
            var add = Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存;
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = zero, 仓库ID = 1, 数量 = 3, 进价 = 2 }, add, false));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = zero, 仓库ID = 1, 数量 = -3, 进价 = 2 }, add, false));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = free, 仓库ID = 1, 数量 = 5, 进价 = 1 }, add, false));
            Assert.Equal("", Parameters.KuCun.库存管理.Clear0Db());
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from o_NowLib where 商品ID=" + zero + " and 销完日期 is not null"));
            Assert.Equal(0, base_db.dbFunction.GetIntValue("select count(*) from o_NowLib where 商品ID=" + free));
        }
        [Fact]
        public void SalesOrder_MakesNumberedPurchaseOrder_BothDelete()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "订货品", 单位 = "个", 默认进价 = 3 }, ref g));
            int o = 0;
            Assert.True(biz_Piao_Out_Order.Add(new o_Piao_Out_Order { 票号 = "DD1", 品种数 = 1, 状态 = "已审核", 录入日期 = DateTime.Now }, ref o));
            Assert.True(biz_Soldalix_Out_Order.Add(new o_Soldalix_Out_Order { 订单票ID = o, 商品ID = g, 数量 = 4, 售价 = 5 }));
            Assert.Equal("", Parameters.CaiGou.采购订单.Check_销售订单单品唯一性(o.ToString()));
            string no = "";
            Assert.Equal("", Parameters.XiaoShou.销售订单.Create_PiaoSoldalix_采购订单(o.ToString(), ref no));
            Assert.Equal(DateTime.Today.ToString("yyMM") + "1001", no);
            var po = biz_Piao_In_Order.Query_oByCond(" and 票号='" + no + "'");
            Assert.Equal(12m, po.订单金额);
            // The order is made audited (to be received); it is deleted after Frm_InOrder's 反审核
            // puts it back among the drafts.
            po.状态 = "草稿";
            Assert.True(biz_Piao_In_Order.Modify(po, "状态"));
            Assert.Equal("", Parameters.CaiGou.采购订单.Delete_采购订单(po.订单票ID.ToString()));
            Assert.Equal(0, base_db.dbFunction.GetIntValue("select count(*) from Soldalix_In_Order where 订单票ID=" + po.订单票ID));
            Assert.Equal("", Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(o.ToString()));
            Assert.Null(biz_Piao_Out_Order.Query_oByID(o.ToString()));
        }
        [Fact]
        public void SerialNumbers_InOnPurchaseAudit_OutOnSalesAudit()
        {
            int g = AddGoods("手机");
            int sup = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "四号供应商" }, ref sup));
            int b = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = sup, 仓库ID = 1, 入库方式 = "采购入库", 票状态 = "UU", 票号 = "CG3",
                品种数 = 1, 入库金额 = 200, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = b, 序号 = 1, 商品ID = g, 数量 = 2, 进价 = 100, 金额 = 200,
                序列号 = "SN1,SN2", 帐供应商ID = sup, 时间 = DateTime.Now }));
            var pay = new stru_付款参数集 { 顾客或供应商ID = sup, 日期 = DateTime.Today, 付款方式 = "现金" };
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(b.ToString(), pay, Enum_库存初始化方式.普通入库).strMsg);
            Assert.Equal(2, base_db.dbFunction.GetIntValue("select count(*) from d_NowLib_serial where 商品ID=" + g));
            int c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "散客", 是否默认顾客 = 1 }, ref c));
            var bill = new o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已销售", 票号 = "XS3", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 150, 收款额 = 150 };
            var lines = new[] { new o_Soldalix_Out { 商品ID = g, 仓库ID = 1, 数量 = 1, 卖价 = 150, 销售金额 = 150, 进价 = 100, 序列号 = "SN1", 时间 = DateTime.Now } };
            Assert.Equal("", Parameters.XiaoShou.销售订单.Create销售出库单(bill, lines));
            var sale = new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = bill.销售票ID, 顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin",
                deci_收款额 = 150, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(sale));
            Assert.Equal("SN2", base_db.dbFunction.GetStringValue("select 序列号 from d_NowLib_serial where 商品ID=" + g));
        }
        [Fact]
        public void SalesReturn_WholeBill_AuditRestoresStock()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "台灯", 单位 = "个", 库存总金额 = 20 }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            int c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "退货顾客", 是否默认顾客 = 1 }, ref c));
            var bill = new o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已销售", 票号 = "XS4", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 15, 收款额 = 15 };
            var lines = new[] { new o_Soldalix_Out { 商品ID = g, 仓库ID = 1, 数量 = 3, 卖价 = 5, 销售金额 = 15, 进价 = 2, 成本金额 = 6, 时间 = DateTime.Now } };
            Assert.Equal("", Parameters.XiaoShou.销售订单.Create销售出库单(bill, lines));
            var pay = new Parameters.XiaoShou.stru_销售收款参数集 { Int_票ID = bill.销售票ID, 顾客ID = c, 日期 = DateTime.Today, S收款人 = "admin",
                deci_收款额 = 15, stru_收款方式 = new Parameters.XiaoShou.stru_销售一种收款信息[0] };
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(7m, Stock(g));
            var ret = new o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售退货", 票状态 = "已销售", 票号 = "TH2", 品种数 = 1,
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = -15, 收款额 = -15 };
            Assert.Equal("", Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货(biz_Piao_Out.Query_oByID(bill.销售票ID.ToString()), ret));
            pay.Int_票ID = ret.销售票ID;
            pay.deci_收款额 = -15;
            Assert.Equal("", Parameters.XiaoShou.销售出库.Auditing_Trans_销售审核(pay));
            Assert.Equal(10m, Stock(g));
        }
        [Fact]
        public void GoodsPickerList_ShowsSavedGoodsWithStock()
        {
            int g = AddGoods("尺子");
            Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 4, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false);
            var t = new db_NowLib().Get_商品资料列表("", "", "", false, "", false).Tables[0];
            var row = t.Select("商品ID=" + g)[0];
            Assert.Equal("尺子", row["本级名称"]);
            Assert.Equal(4m, Convert.ToDecimal(row["库存数量"]));
        }
        [Fact]
        public void PurchaseInQuery_DateCondition_KeepsOnlyBillsInRange()
        {
            int a = 0, b = 0;
            biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 入库方式 = "采购入库", 票号 = "CG7", 日期 = new DateTime(2026, 1, 5), 时间 = DateTime.Now }, ref a);
            biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 入库方式 = "采购入库", 票号 = "CG8", 日期 = new DateTime(2026, 3, 5), 时间 = DateTime.Now }, ref b);
            var t = new db_Piao_In().SelectPiaoInfoByCond(" and 日期 >= '2026-01-01' and 日期 < '2026-02-01'").Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal("CG7", t.Rows[0]["票号"]);
        }
        [Fact]
        public void LossQuery_ListsLossBillAndItsLines()
        {
            int g = AddGoods("胶水"), b = 0;
            biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 入库方式 = "报损单", 票状态 = "U4", 票号 = "BS1", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b);
            biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = b, 序号 = 1, 商品ID = g, 数量 = -2, 进价 = 1, 金额 = -2, 时间 = DateTime.Now });
            string cond = " and BizDate>='" + DateTime.Today.ToString("yyyy-MM-dd") + "' and LibraryID= 1";
            var bills = new db_Piao_In().SelectSunYi_ByCond(cond).Tables[0];
            Assert.Equal(b, Convert.ToInt32(bills.Rows[0]["ID"]));
            Assert.Equal(-2m, Convert.ToDecimal(bills.Rows[0]["数量"]));
            var lines = new db_Piao_In().SelectSunYiMingXi_ByCond(cond + " and 品名 LIKE '%胶%'").Tables[0];
            Assert.Equal(-2m, Convert.ToDecimal(lines.Rows[0]["单位数量"]));
        }
        [Fact]
        public void CustomerLedger_ListsAuditedSaleInDateRange()
        {
            int c = 0, b = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "往来顾客" }, ref c));
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = c, 仓库ID = 1, 销售方式 = "销售出库", 票状态 = "已审核", 票号 = "XS9",
                日期 = DateTime.Today, 时间 = DateTime.Now, 销售金额 = 15 }, ref b));
            string cond = " 日期>='" + DateTime.Today.ToString("yyyy-MM-dd") + "' AND 日期<='" + DateTime.Today.ToString("yyyy-MM-dd") +
                " 23:59:59' AND 顾客ID=" + c + " AND 作废=0 ORDER BY 日期";
            var t = new db_YingSF_rec().SelectLaiWangRecord_Out(cond).Tables[0];
            Assert.Single(t.Rows);
            Assert.Equal(b, Convert.ToInt32(t.Rows[0]["销售票ID_票"]));
            Assert.Equal("往来顾客", t.Rows[0]["顾客名称"]);
        }
        [Fact]
        public void CustomerSelectByEmptyCond_ListsAll_AndEmptyHandoverGivesNull()
        {
            int c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "全部顾客" }, ref c));
            var t = new db_Customer().SelectByCond("").Tables[0];
            Assert.Equal(base_db.dbFunction.GetIntValue("select count(*) from customer"), t.Rows.Count);
            Assert.Null(biz_ChangeGroup.Query_osByCond("where 1=0"));
            Assert.Null(biz_ChangeGroup.Query_oByCond("where 1=0"));
            Assert.Null(biz_ChangeGroup.Query_oByID("1"));
            Assert.Null(biz_ChangeGroup.QueryAll());
        }
        [Fact]
        public void SalesAndTransferQueryDetail_ListBillLines()
        {
            int g = AddGoods("夹子"), b = 0, t = 0;
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 仓库ID = 1, 销售方式 = "销售出库", 票号 = "XS5", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
            Assert.True(biz_Soldalix_Out.Add(new o_Soldalix_Out { 销售票ID = b, 序号 = 1, 商品ID = g, 仓库ID = 1, 数量 = 3, 卖价 = 5, 时间 = DateTime.Now }));
            var sale = new db_Soldalix_Out().SelectSoldalixInfoByPiaoID(b.ToString()).Tables[0];
            Assert.Equal(3m, Convert.ToDecimal(sale.Rows[0]["数量"]));
            Assert.Equal("XS5", sale.Rows[0]["DanHao"]);
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 1, 票号 = "TD5", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref t));
            Assert.True(biz_Soldalix_To.Add(new o_Soldalix_To { 调库票ID = t, 序号 = 1, 商品ID = g, 数量 = 4, 进价 = 3, 时间 = DateTime.Now }));
            var move = new db_Soldalix_To().SelectSoldalixInfoByPiaoID(t.ToString()).Tables[0];
            Assert.Equal(4m, Convert.ToDecimal(move.Rows[0]["数量"]));
        }
        [Fact]
        public void LossAndOverageBills_Audit_ChangeStockAndMarkBills()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "报溢品", 单位 = "个", 库存总金额 = 20 }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            int over = 0, loss = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 入库方式 = "报溢", 票状态 = "UU", 票号 = "BY1", 品种数 = 1, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref over));
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = over, 序号 = 1, 商品ID = g, 数量 = 3, 时间 = DateTime.Now }));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 仓库ID = 1, 入库方式 = "报损", 票状态 = "UU", 票号 = "BS2", 品种数 = 1, 日期 = DateTime.Today, 时间 = DateTime.Now }, ref loss));
            Assert.True(biz_Soldalix_In.Add(new o_Soldalix_In { 入库票ID = loss, 序号 = 1, 商品ID = g, 数量 = -5, 进价 = 2, 金额 = -10, 时间 = DateTime.Now }));
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_报损_报溢(over.ToString()));
            Assert.Equal(13m, Stock(g));
            var o = biz_Piao_In.Query_oByID(over.ToString());
            Assert.Equal("U4", o.票状态);
            Assert.Equal(6m, o.入库金额);
            Assert.Equal("", Parameters.CaiGou.采购入库.Auditing_报损_报溢(loss.ToString()));
            Assert.Equal(8m, Stock(g));
            Assert.Equal("U4", biz_Piao_In.Query_oByID(loss.ToString()).票状态);
        }
        [Fact]
        public void CostAdjust_SetsGoodsTotalAndStockPrice_AndRecordsIt()
        {
            int g = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "调价品", 单位 = "个", 库存总金额 = 20 }, ref g));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Assert.Equal("", Parameters.ShangPin.成本核算.Adjust_CostPrice(new o_PriceChange { 商品ID = g, 调后进价 = 3, 日期 = DateTime.Today, 操作员 = "admin" }));
            Assert.Equal(30m, biz_Goods.Query_oByID(g.ToString()).库存总金额);
            Assert.Equal(3m, base_db.dbFunction.GetDecimalValue("select 进价 from o_NowLib where 商品ID=" + g));
            var rec = biz_PriceChange.Query_oByCond(" where 商品ID=" + g);
            Assert.Equal(2m, rec.调前进价);
            Assert.Equal(10m, rec.当时数量);
        }
        [Fact]
        public void PriceRules_LastSalePriceForNamedCustomer_DefaultBuyPrice()
        {
            bool oldHist = global_Set.isDefaultPrice_History;
            string oldIn = global_Set.type_入库价格输入;
            try
            {
                global_Set.isDefaultPrice_History = true;
                global_Set.type_入库价格输入 = "按默认";
                int g = 0, c = 0;
                Assert.True(biz_Goods.Add(new o_Goods { 品名 = "议价品", 单位 = "个", 零售价 = 9, 默认进价 = 4 }, ref g));
                Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "老顾客" }, ref c));
                Assert.Equal(9m, Parameters.ShangPin.售价.Compute_销售价格(c.ToString(), g.ToString()));
                Assert.True(biz_HistoryPrice.Add(new o_HistoryPrice { 商品ID = g, 顾客ID = c, 购买价格 = 7, 购买时间 = DateTime.Now }));
                Assert.Equal(7m, Parameters.ShangPin.售价.Compute_销售价格(c.ToString(), g.ToString()));
                Assert.Equal(9m, Parameters.ShangPin.售价.Compute_销售价格("0", g.ToString()));
                Assert.Equal(4m, Parameters.ShangPin.售价.Compute_入库价格(biz_Goods.Query_oByID(g.ToString())));
            }
            finally { global_Set.isDefaultPrice_History = oldHist; global_Set.type_入库价格输入 = oldIn; }
        }
        [Fact]
        public void Processing_ByRecipe_UsesMaterialsAndStocksProduct()
        {
            int mat = AddGoods("面粉"), prod = AddGoods("面包"), gy = 0;
            Assert.True(biz_Gongyi.Add(new o_Gongyi { 工艺名称 = "烤面包" }, ref gy));
            Assert.True(biz_GongYi_Detail.Add(new o_GongYi_Detail { 工艺ID = gy, 商品ID = mat, 数量 = 2, 原料或产品 = "原料", 仓库ID = 1 }));
            Assert.True(biz_GongYi_Detail.Add(new o_GongYi_Detail { 工艺ID = gy, 商品ID = prod, 数量 = 1, 原料或产品 = "产品", 仓库ID = 1 }));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = mat, 仓库ID = 1, 数量 = 10, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            var recipe = biz_GongYi_Detail.Query_osByCond(" where 工艺ID=" + gy).objs;
            var m = Array.Find(recipe, d => d.原料或产品 == "原料");
            var p = Array.Find(recipe, d => d.原料或产品 == "产品");
            var materials = new[] { new System.Collections.Generic.List<o_NowLib> { new o_NowLib { 商品ID = m.商品ID, 仓库ID = 1, 数量 = -m.数量 * 3, 进价 = 2 } } };
            var products = new System.Data.DataTable();
            foreach (string col in new[] { "商品ID", "批号", "有效期", "数量", "金额" }) products.Columns.Add(col);
            products.Rows.Add(p.商品ID, "", "", p.数量 * 3, 12);
            Assert.Equal("", Parameters.KuCun.拆分合并加工.Do_加工(new o_Piao_Change { 仓库ID = 1, 拆分或合并 = "加工", 日期 = DateTime.Today }, materials, products, 1));
            Assert.Equal(4m, Stock(mat));
            Assert.Equal(3m, Stock(prod));
            Assert.Equal(4m, base_db.dbFunction.GetDecimalValue("select 进价 from o_NowLib where 商品ID=" + prod));
        }
        [Fact]
        public void TransferDelete_RemovesDraft_RefusesAudited()
        {
            int g = AddGoods("订书机"), draft = 0, done = 0;
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = g, 仓库ID = 1, 数量 = 5, 进价 = 3 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            foreach (int n in new[] { 1, 2 })
            {
                int b = 0;
                Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 1, 票号 = "TD" + n, 品种数 = 1, 调库金额 = 3,
                    票状态 = "未审核", 日期 = DateTime.Today, 时间 = DateTime.Now }, ref b));
                Assert.True(biz_Soldalix_To.Add(new o_Soldalix_To { 调库票ID = b, 序号 = 1, 商品ID = g, 数量 = 1, 进价 = 3, 金额 = 3, 时间 = DateTime.Now }));
                if (n == 1) draft = b; else done = b;
            }
            Assert.Equal("", Parameters.KuCun.调库管理.AuditingPiaoTo(done.ToString(), "调仓调销后待退"));
            Assert.Equal("", Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(draft.ToString()));
            Assert.Null(biz_Piao_To.Query_oByID(draft.ToString()));
            Assert.Equal(0, base_db.dbFunction.GetIntValue("select count(*) from 调库 where 调库票ID=" + draft));
            Assert.NotEqual("", Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(done.ToString()));
            Assert.NotNull(biz_Piao_To.Query_oByID(done.ToString()));
        }
        [Fact]
        public void Points_CashOut_LowersBalanceAndLogsIt()
        {
            int old = global_Set.JiFen_ZheXian, c = 0;
            global_Set.JiFen_ZheXian = 10;
            try
            {
                Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "积分顾客", 积分 = 100 }, ref c));
                Assert.Equal("", Parameters.XiaoShou.积分.SaveJiFenZheXian(c, 5, 0));
                Assert.Equal(50m, biz_Customer.Query_oByID(c.ToString()).积分);
                Assert.NotEqual("", Parameters.XiaoShou.积分.SaveJiFenZheXian(c, 6, 0));
                Assert.Equal(50m, base_db.dbFunction.GetDecimalValue("select 积分余额 from tb_JiFen_DuiXian where 顾客ID=" + c));
            }
            finally { global_Set.JiFen_ZheXian = old; }
        }
        [Fact]
        public void Merge_MovesPiecesBackIntoBoxes()
        {
            int box = AddGoods("整盒"), piece = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "单粒", 单位 = "粒", 库存总金额 = 50 }, ref piece));
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = box, 下级ID = piece, 拆分比例 = 10 }));
            Assert.Equal("", Parameters.KuCun.库存管理.SaveNowLib(new o_NowLib { 商品ID = piece, 仓库ID = 1, 数量 = 25, 进价 = 2 },
                Parameters.KuCun.库存管理.Enum是否允许新增库存.允许新增库存, false));
            Assert.Equal("", Parameters.KuCun.拆分合并加工.Do_商品合并(1, piece, 20, 0));
            Assert.Equal(5m, Stock(piece));
            Assert.Equal(2m, Stock(box));
            Assert.Equal(20m, base_db.dbFunction.GetDecimalValue("select 进价 from o_NowLib where 商品ID=" + box));
            Assert.StartsWith("484", Parameters.KuCun.拆分合并加工.Do_商品合并(1, piece, 6, 0));
        }
        [Fact]
        public void GoodsCategory_SecondSubCategoryGetsTheNextCode()
        {
            int parent = 0;
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "饮料", 分类编号 = "01", 上级ID = 0, 序号 = 1 }, ref parent));
            Assert.True(biz_GoodsType.Add(new o_GoodsType { 名称 = "果汁", 分类编号 = "0101", 上级ID = parent, 序号 = 2 }));
            using (var frm = new Common.FrmD_GoodType())
            {
                frm._isNew = true;
                frm._ParentType = biz_GoodsType.Query_oByID(parent.ToString());
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((System.Windows.Forms.Control)typeof(Common.FrmD_GoodType).GetField("txt_名称", flags).GetValue(frm)).Text = "茶";
                typeof(Common.FrmD_GoodType).GetMethod("btn_Ok_Click", flags).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Equal("0102", frm._oGoodsType.分类编号);
            }
        }
        [Fact]
        public void GoodsImport_TwoDuplicateFields_BlocksOnlyTheGoodsSameInBoth()
        {
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 规格 = "330ml", 单位 = "瓶" }));
            var list = new System.Collections.Generic.List<o_Goods> {
                new o_Goods { 品名 = "可乐", 规格 = "330ml", 单位 = "瓶" }, new o_Goods { 品名 = "可乐", 规格 = "500ml", 单位 = "瓶" } };
            Frame.Frm_进度条 bar = null;
            string result;
            Assert.Equal("", Parameters.ShangPin.资料.Load_商品信息(list, "品名,规格", out result, ref bar, true));
            Assert.Equal(2, base_db.dbFunction.GetIntValue("select count(*) from Goods where 品名='可乐'"));
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from Goods where 规格='500ml'"));
        }
    }
}
