/*
 * Three static methods each wrap a run of writes in one transaction on the shared
 * base_db.dbFunction. On success they commit and return an empty string; on any exception they
 * roll back and return its message, so callers test for an empty string rather than catch.
 * Create_PiaoSoldalix_采购订单 reads a sales order header and its lines and writes a purchase order
 * header, then one row per line priced at the goods' default purchase price, then updates the
 * header with the total. Create销售出库单 inserts a sales ticket and then its linked rows.
 * Delete_PiaoSoldalix_销售订单 checks status and linked outbound tickets, then deletes the detail rows
 * and then the header.
 */
using System;
using Frame.Database;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace Parameters.XiaoShou {
    /// <summary>
    ///   <para>  基于盒算采购的新销售业务，通用的销售类函数。</para>
    /// </summary>
    public static class 销售订单 {
        /// <summary>
        /// 
        /// 【主模块-窗体 2】（盒算采购 销售订单、采购订单）
        /// 【 销售订单-列表 】采购订单生成采购订单  (盒算采购，不要帐薄) ，
        /// 三笔写入生成采购订单，返回一个采购订单号。
        /// 注意：采购订单单价为进价。（事务处理）
        /// 这个采购单与 正常的采购合同生成是不同的，应当标记了。
        /// </summary>
        /// <param name="str_订单票ID"></param>
        /// <param name="str_采购订单号"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Create_PiaoSoldalix_采购订单(string str_订单票ID, ref string str_采购订单号) {
            // The transaction begins before any query, so RollBack undoes every write below
            // together if a later step throws.
            var dbConnect = Frame.Database.base_db.dbFunction;
            dbConnect.BeginTransaction();

            try {
                //1.0 通过订单票ID，得到订单定义。
                o_Piao_Out_Order oPiaoOutOrder = (o_Piao_Out_Order)biz_Piao_Out_Order.Query_oByID(str_订单票ID);
                if (oPiaoOutOrder == null) {
                    throw new Exception("订单ID【" + str_订单票ID + "】 没有订单定义。");
                }

                //通过票获取订单明细
                os_Soldalix_Out_Order osSoldalixOutOrder = (os_Soldalix_Out_Order)biz_Soldalix_Out_Order.Query_osByCond("订单票ID=" + oPiaoOutOrder.订单票ID.ToString());
                if (osSoldalixOutOrder == null || osSoldalixOutOrder.objs == null || osSoldalixOutOrder.objs.Length < 1) {
                    throw new Exception("订单没有明细。");
                }
                // If no supplier matches 分公司ID=0, the header is still written without 供应商ID being
                // set.
                o_Supplier oSupplier = (o_Supplier)biz_Supplier.Query_oByCond(" where 分公司ID=0");

                //2.0 票的写入。【写成了进货票定义】
                o_Piao_In_Order oPiaoInOrder = new o_Piao_In_Order();
                // This 票号 comes from SelectMaxNum for Piao_In_Order and the current time, and it
                // is what the method hands back through str_采购订单号.
                oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("Piao_In_Order", DateTime.Now);
                if (oSupplier != null) {
                    oPiaoInOrder.供应商ID = oSupplier.供应商ID;
                }

                oPiaoInOrder.品种数 = oPiaoOutOrder.品种数;
                oPiaoInOrder.状态 = "已审核";
                oPiaoInOrder.操作员 = oPiaoOutOrder.操作员;
                oPiaoInOrder.录入日期 = DateTime.Now;
                // Example: remark "加急" and 票号 "S001" give "加急； 采购订单由销售订单：S001". With an empty
                // remark the separator is left out.
                oPiaoInOrder.备注 = oPiaoOutOrder.备注 + (string.IsNullOrEmpty(oPiaoOutOrder.备注) ? "" : "；") + " 采购订单由销售订单：" + oPiaoOutOrder.票号;
                // 仓库ID is set only in chain mode with a nonzero LimitLibID; otherwise it keeps its
                // default.
                if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式 == true) {
                    oPiaoInOrder.仓库ID = Frame.global_Set.LimitLibID;
                }

                int int_采购订单票ID = 0;
                // Add fills int_采购订单票ID with the new header ID, which each detail row and the
                // later Modify depend on.
                if (biz_Piao_In_Order.Add(oPiaoInOrder, ref int_采购订单票ID) == false)
                    throw new Exception("订单生成失败【2.0】。");

                //3.0 帐的写入 【进货帐定义】
                decimal decTotalMoney = 0; //合同总价(进价X数量)
                o_Soldalix_Out_Order[] os = osSoldalixOutOrder.objs;
                for (int i = 0; i < os.Length; i++) {
                    o_Soldalix_Out_Order oSoldalixOutOrder = os[i];
                    int int_商品ID = oSoldalixOutOrder.商品ID;
                    // The price comes from the goods record, not from the sales line, so a missing
                    // goods record aborts the whole order.
                    o_Goods oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                    if (oGoods == null) {
                        throw new Exception("订单生成，蓝色票【id:" + int_商品ID.ToString() + "】的进价获取不到。");
                    }
                    o_Soldalix_In_Order oSoldalixInOrder = new o_Soldalix_In_Order();
                    oSoldalixInOrder.商品ID = oSoldalixOutOrder.商品ID;
                    oSoldalixInOrder.数量 = oSoldalixOutOrder.数量;
                    oSoldalixInOrder.进价 = oGoods.默认进价;
                    oSoldalixInOrder.订单票ID = int_采购订单票ID;

                    //合同总价(进价X数量)
                    decTotalMoney = decTotalMoney + (oSoldalixInOrder.进价 * oSoldalixInOrder.数量);

                    if (biz_Soldalix_In_Order.Add(oSoldalixInOrder) == false) {
                        throw new Exception("【订单生成】【商品ID:" + oSoldalixOutOrder.商品ID + "】写入失败。");
                    }
                }
                //4.0 把由帐汇总得到的总价。写回 票中。写入总价。
                oPiaoInOrder.订单金额 = decTotalMoney;
                // The ID from Add is copied onto the header object so that Modify updates the row
                // just inserted.
                oPiaoInOrder.订单票ID = int_采购订单票ID;
                if (biz_Piao_In_Order.Modify(oPiaoInOrder) == false)
                    throw new Exception("订单生成的第5个写入失败。");

                // The order number is assigned only on success; on failure the ref argument keeps
                // the caller's value.
                str_采购订单号 = oPiaoInOrder.票号;
                dbConnect.Commit();
                return "";
            } catch (System.Exception ex) {
                // The exception is passed to RollBack and its message returned as the error result
                // rather than rethrown.
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 面积销售票帐规格写入函数
        /// 1、生成一个销售票。
        /// 2、生成多个销售账。
        /// </summary>
        /// <param name="oPiaoOutN"></param>
        /// <param name="oSoldalixOutArray"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Create销售出库单(o_Piao_Out oPiaoOutN, o_Soldalix_Out[] oSoldalixOutArray) {
            var dbConnect = Frame.Database.base_db.dbFunction;
            dbConnect.BeginTransaction();

            try {
                //1、生成一个销售票。
                int int_W_sales = 0;//最新生成的销售票ID
                // On success int_W_sales holds the new ticket ID.
                if (biz_Piao_Out.Add(oPiaoOutN, ref int_W_sales) == false) {
                    throw new Exception("生成销售票失败.");
                }

                // The ID is written onto the caller's object, so the caller still sees it if a
                // later detail insert fails and the transaction rolls back.
                oPiaoOutN.销售票ID = int_W_sales;
                //2、生成多个销售账。
                o_Soldalix_Out[] oSoldalixOuts = oSoldalixOutArray;
                // 序号 numbers rows from 1 in array order, so three rows get 1, 2, 3. The objects in
                // the passed array are changed in place.
                int i = 1;
                foreach (o_Soldalix_Out oSoldalixOut in oSoldalixOuts) {
                    oSoldalixOut.销售票ID = int_W_sales;//票帐联系
                    oSoldalixOut.序号 = i;

                    if (biz_Soldalix_Out.Add(oSoldalixOut) == false)
                        throw new Exception("生成销售帐失败.");

                    i++;
                }
                dbConnect.Commit();
                return "";
            } catch (System.Exception ee) {
                dbConnect.RollBack(ee);
                return ee.Message;
            }
        }

        /// <summary>
        /// 根据定义规则删除订单
        /// </summary>
        /// <param name="oPiaoOutOrderID">订单票ID</param>
        /// <returns>成功为空字符串。不成功：错误信息</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Delete_PiaoSoldalix_销售订单(string oPiaoOutOrderID) {
            var dbConnect = Frame.Database.base_db.dbFunction;
            dbConnect.BeginTransaction();
            try {
                o_Piao_Out_Order o_Piao_Out_Order_N = (o_Piao_Out_Order)biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID);

                if (o_Piao_Out_Order_N == null) {
                    throw new Exception("查询不到订单 ID【" + oPiaoOutOrderID + "】 的订单定义。");
                }

                // A header with status 未完成 is rejected before anything is deleted.
                if (o_Piao_Out_Order_N.状态 == "未完成") {
                    throw new Exception("订单【" + o_Piao_Out_Order_N.票号 + "】已经删除过了。");
                }
                // Linked outbound tickets are checked only for status 未处理. Deletion is refused if
                // any ticket carries this 订单票ID; other statuses skip this check.
                if (o_Piao_Out_Order_N.状态 == "未处理") {
                    var objR = (os_Piao_Out)biz_Piao_Out.Query_osByCond("订单票ID=" + o_Piao_Out_Order_N.订单票ID.ToString());
                    if (objR != null && objR.objs.Length > 0) {
                        throw new Exception("订单已经生成了相应出库单，请先删除出库单，才能删除订单。");
                    }
                }
                //删除所有的账方记录
                if (new db_Soldalix_Out_Order().DeleteByCond("订单票ID=" + o_Piao_Out_Order_N.订单票ID.ToString()) == false) {
                    throw new Exception("订单【" + o_Piao_Out_Order_N.票号 + "】的相关订单明细删除时，发生错误。");
                }
                if (biz_Piao_Out_Order.Delete(oPiaoOutOrderID) == false) {
                    throw new Exception("订单【" + o_Piao_Out_Order_N.票号 + "】的销售订单删除错误。");
                }

                dbConnect.Commit();
                return "";
            } catch (System.Exception ex) {
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

    }
}
