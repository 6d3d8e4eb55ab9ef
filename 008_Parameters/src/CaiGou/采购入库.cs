/*
 * Audits and un-audits inbound tickets (purchase receipts, purchase returns, loss and overflow
 * write-offs), and creates, copies and deletes them, moving stock, serial numbers, costs and
 * supplier balances in step. Most public entry points open one base_db.dbFunction transaction,
 * throw inside the try on any failed step, and turn the caught exception into a rollback plus a
 * returned message, so callers see an empty string (or empty strMsg) on success. Status strings
 * gate the transitions: "UU" is required before an audit and restored by an un-audit, "U4" is set
 * by an audit, required by an un-audit and refused by delete. Audits read the ticket's ledger rows
 * and pass each through SoldalixIn_增减库存, which the un-audits call again with the sign flipped.
 */
using System;

using Frame;

using Frame.Database;

using Parameters.My_System;
using Parameters.KuCun;
using Parameters.ShangPin;

namespace Parameters.CaiGou
{
    public static class 采购入库
    {

        /// <summary>
        /// 审核-采购入库
        /// </summary>
        /// <param name="str票ID"></param>
        /// <param name="Struct_付款"></param>
        /// <param name="enum_库存初始化方式"></param>
        /// <returns></returns>
        public static stru_付款返回 Auditing_采购入库_采购退货(string str票ID,
            stru_付款参数集 Struct_付款
            , Enum_库存初始化方式 enum_库存初始化方式)
        {
            // struRet starts with default fields; every exit path sets strMsg, and only the
            // payment step fills Int_付款记录ID.
            stru_付款返回 struRet = new stru_付款返回();
            o_Piao_In p = (o_Piao_In)biz_Piao_In.Query_oByID(str票ID);
            if (p == null)
            {
                struRet.strMsg = "没有这样的记录！";
                return struRet;
            }
            // Only a ticket still in "UU" may be audited; this check runs before the transaction
            // opens, so a rejected ticket touches nothing.
            if (p.票状态 != "UU")
            {
                struRet.strMsg = "本单据已审核,禁止再次审核！";
                return struRet;
            }

            Frame.Frm_进度条 fm = null;

            ///生成帐-------------------
            base_db.dbFunction.BeginTransaction();
            // Everything up to the commit is one unit: any failing step throws, and the catch
            // rolls back the status change, created goods, ledger rows, stock moves and payment
            // records together.
            try
            {
                // The status is written before any stock moves; if a later step throws, the
                // rollback restores "UU".
                p.票状态 = "U4";

                if (biz_Piao_In.Modify(p, "票状态") == false)
                { throw new System.Exception("系统忙，请稍后重试!"); }

                //转换得一批【库存明细子项】
                if (enum_库存初始化方式 == Enum_库存初始化方式.新商品入库
                    || enum_库存初始化方式 == Enum_库存初始化方式.库存初始化方式A)
                {
                    // For 新商品入库 and 库存初始化方式A the ledger is rebuilt from the new-goods detail rows:
                    // each row first gets a goods ID, units and brands are registered, ledger rows
                    // already held for this ticket are deleted, and Create_正式入库票明细 writes them
                    // afresh. Goods IDs are written back to the new-goods rows before those rows
                    // are turned into ledger rows.
                    AddNewGoods_UpdateGoodsID_throwException(p);

                    //单位连带保存
                    Add_small_items_单位(p);
                    //品牌连带保存
                    Add_small_items_品牌(p);

                    if (biz_Soldalix_In.Query_oByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(p.入库票ID)) != null)
                    {
                        if (new db_Soldalix_In().DeleteByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(p.入库票ID)) == false)
                        { throw new System.Exception("原入库帐删除失败"); }
                    }

                    db_Soldalix_InNew db_zin = new db_Soldalix_InNew();
                    if (db_zin.Create_正式入库票明细(p.入库票ID.ToString(), p.供应商ID) == false)
                    { throw new System.Exception("没有库存明细子项可以保存到帐!"); }
                }

                // Every mode reaches this query; in 普通入库 the ledger rows are used exactly as
                // already saved. An empty or missing result aborts the whole audit.
                os_Soldalix_In doc_items_In = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(Parameters.My_System.global_Sql.SqlCond_入库票对应的子项表(p.入库票ID));//明细形成的帐
                if (doc_items_In == null || doc_items_In.objs == null || doc_items_In.objs.Length < 1)
                { throw new System.Exception("入帐记录已经过期"); }

                //计算与显示进度---------begin
                int int_completedNum = 1;
                // The progress window appears only above 200 rows; fm stays null otherwise, which
                // both close calls below and in the catch depend on.
                if (doc_items_In.objs.Length > 200)
                {
                    fm = new Frame.Frm_进度条();
                    fm._str_标题 = "正在为单据保存数据，请稍后...";
                    fm.Show();
                    fm.AddValue(doc_items_In.objs.Length, 0);
                }

                string str_msg = "";
                foreach (o_Soldalix_In doc_items_Inx in doc_items_In.objs)
                {
                    // Zero-quantity rows are skipped only on tickets whose 新商品标志 is 12, the value
                    // New_入库单_库存初始化方式B stamps on its tickets; skipped rows do not advance the
                    // progress count.
                    if (doc_items_Inx.数量 == 0 && p.新商品标志 == 12)
                    { continue; }

                    // Each processed row passes 采购退货 tickets to SoldalixIn_增减库存 with 禁止新增库存 and
                    // any other ticket with 允许新增库存, unsigned, together with the ticket's 日期.
                    if (doc_items_In.objs.Length > 200)
                    { fm.AddValue(doc_items_In.objs.Length, int_completedNum++); }

                    //增减库存-------------
                    str_msg = SoldalixIn_增减库存(doc_items_Inx, p.仓库ID,
                        p.入库方式 == Enum入库方式.采购退货.ToString() ? 库存管理.Enum是否允许新增库存.禁止新增库存 : 库存管理.Enum是否允许新增库存.允许新增库存,
                        false, p.日期);
                    //报错---------------
                    if (str_msg != "")
                    { throw new System.Exception(str_msg); }

                    //增减序列号-----------
                    if (enum_库存初始化方式 == Enum_库存初始化方式.普通入库)
                    {
                        // Serial numbers move only in 普通入库: a 采购退货 ticket deletes them, any other
                        // ticket adds them with 定义和常量.新增序列号.
                        str_msg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(doc_items_Inx, p.仓库ID,
                            p.入库方式 == Enum入库方式.采购退货.ToString() ? "删除" : 定义和常量.新增序列号);
                        if (str_msg != "")
                        {
                            //报错--------
                            throw new System.Exception(str_msg);
                        }
                    }
                }

                // The window is closed once the stock loop ends; the catch also closes it when a
                // step before this point throws.
                if (fm != null)
                {
                    fm.Close();
                }

                /////收款
                if (enum_库存初始化方式 == Enum_库存初始化方式.普通入库 || enum_库存初始化方式 == Enum_库存初始化方式.新商品入库)
                {
                    // Payment is saved only for 普通入库 and 新商品入库; 库存初始化方式A returns an empty message
                    // with no payment record ID. Save_供应商_对采购票收款 reports failure through strMsg
                    // instead of throwing, so the message is rethrown here to roll everything
                    // back.
                    struRet = Save_供应商_对采购票收款(Struct_付款, p);
                    if (struRet.strMsg != "")
                    { throw new System.Exception(struRet.strMsg); }
                }
                else
                {
                    struRet.strMsg = "";
                }

                // The consistency check runs last, after stock and payment are written, so it sees
                // the ticket and ledger as they would be committed; any message it returns cancels
                // the audit.
                string str_err_msg = new db_Piao_In().Check_票帐数据一致性(p.入库票ID);
                if (str_err_msg != "")
                { throw new System.Exception(str_err_msg); }

                //整理--------- 系统任务完成
                base_db.dbFunction.Commit();
                return struRet;
            }
            catch (System.Exception _throw)
            {
                // RollBack receives the exception, and its message goes back to the caller in
                // strMsg.
                base_db.dbFunction.RollBack(_throw);
                if (fm != null)
                {
                    fm.Close();
                }
                struRet.strMsg = _throw.Message;
                return struRet;
            }
        }



        /// <summary>
        /// 为入库明细中尚无商品ID的行建立新商品（或引用已存在的商品），并回写商品ID
        /// </summary>
        /// <param name="oPiaoIn"></param>
        private static void AddNewGoods_UpdateGoodsID_throwException(object oPiaoIn)
        {
            // Rows are read from the new-goods detail table by InPiaoID; a ticket with none is an
            // error, since the audit next builds its ledger from these rows.
            os_Soldalix_InNew doc_items_InNew = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond(
                " InPiaoID=" + ((o_Piao_In)oPiaoIn).入库票ID);
            if (doc_items_InNew == null || doc_items_InNew.objs.Length < 1)
            { throw new Frame.NoSendMessageException("创建单据时，子项记录没有找到"); }

            for (int i = 0; i < doc_items_InNew.objs.Length; i++)
            {
                o_Soldalix_InNew item = doc_items_InNew.objs[i];
                // Rows already linked to a goods record keep their ID, so running this again only
                // creates goods for rows whose ID is still zero or below.
                if (item.商品ID > 0)
                { continue; }

                //---检查是否已有相同商品----------
                string strCond = Parameters.My_System.global_Sql.SqlCond_查询相同名与规格的商品(item.品名, item.规格, item.单位, item.品牌, item.分类编号);
                // The default match uses name, spec, unit, brand and category. The setting
                // str_商品重复检测 replaces it: with "商家编码" the match is by 条码, with "商品名规格" by 商家编码,
                // and in either case an empty value throws before any query.
                if (Frame.global_Set.str_商品重复检测 == "商家编码")
                {
                    if (item.条码.Trim() == "")
                    { throw new Frame.NoSendMessageException("条码不能为空"); }
                    strCond = Parameters.My_System.global_Sql.SqlCond_商品条码(item.条码);
                }
                if (Frame.global_Set.str_商品重复检测 == "商品名规格")
                {
                    if (item.商家编码.Trim() == "")
                    { throw new Frame.NoSendMessageException("商家编码不能为空"); }
                    strCond = Parameters.My_System.global_Sql.SqlCond_商家编码(item.商家编码);
                }

                // A match reuses the existing goods ID; none of the existing goods' fields are
                // changed.
                o_Goods oGoodsExist_RepeatNow = (o_Goods)biz_Goods.Query_oByCond(strCond);
                int goodsID = 0;
                if (oGoodsExist_RepeatNow != null)
                {
                    //查找到相同的商品
                    goodsID = oGoodsExist_RepeatNow.商品ID;
                }
                else
                {
                    // Otherwise a goods record is filled from the row; 拼音码 is derived from 品名 by
                    // ShuRuMa and then converted from full-width to half-width characters, and
                    // 启用序列号 is set to 0.
                    o_Goods oGoodsNew = new o_Goods();
                    oGoodsNew.品名 = item.品名;
                    oGoodsNew.拼音码 = Frame.My_数据转换.str_转换全角为半角(Frame.My_数据转换.ShuRuMa(item.品名));
                    oGoodsNew.规格 = item.规格;
                    oGoodsNew.单位 = item.单位;
                    oGoodsNew.条码 = item.条码;
                    // With UseMultiCode at 1 the barcode is stored with str_分割字符 on both sides, so
                    // a code X is saved as separator, X, separator.
                    if (Frame.global_Set.UseMultiCode == 1)
                    {
                        //多条码时以分割字符包围
                        oGoodsNew.条码 = Parameters.My_System.global_Sql.str_分割字符 + item.条码 + Parameters.My_System.global_Sql.str_分割字符;
                    }
                    oGoodsNew.副单位 = item.副单位;
                    oGoodsNew.零售价 = item.零售价;
                    oGoodsNew.分类编号 = item.分类编号;
                    oGoodsNew.品牌 = item.品牌;
                    oGoodsNew.启用序列号 = 0;

                    oGoodsNew.预警下限 = item.预警下限;
                    oGoodsNew.默认进价 = item.默认进价;

                    oGoodsNew.参考售价 = item.参考售价1;
                    oGoodsNew.参考价2 = item.参考售价2;
                    oGoodsNew.参考价3 = item.参考售价3;
                    oGoodsNew.最低限价 = item.最低限价;
                    oGoodsNew.商品备注 = item.备注;
                    oGoodsNew.商家编码 = item.商家编码;

                    // A non-empty 商家编码 already found by SqlCond_多编码检查品 stops the audit with the
                    // goods' name, spec and unit in the message; an empty 商家编码 is not checked.
                    if (oGoodsNew.商家编码 != ""
                        && biz_Goods.Query_oByCond(Parameters.My_System.global_Sql.SqlCond_多编码检查品(oGoodsNew.商家编码)) != null)
                    { throw new System.Exception(oGoodsNew.品名 + oGoodsNew.规格 + oGoodsNew.单位 + "：商家编码已存在"); }

                    //添加子项对象产生新商品
                    if (biz_Goods.Add(oGoodsNew, ref goodsID) == false)
                    { throw new System.Exception("没有库存明细子项可以保存到帐!"); }
                }

                //保存子项商品编号关联
                item.商品ID = goodsID;
                // The detail row is written back whole: its table names the goods ID Goods_ID, which
                // a field list (read as the object's member names) cannot reach.
                if (biz_Soldalix_InNew.Modify(item) == false)
                { throw new System.Exception("入帐表的商品ID将无法修改"); }
            }
        }




        /// <summary>
        /// 把入库明细中的单位登记到 doc_small_items
        /// </summary>
        /// <param name="oPiaoIn"></param>
        private static bool Add_small_items_单位(object oPiaoIn)
        {
            // Units are collected from the same new-goods rows as the goods step; a missing or
            // empty list returns false.
            os_Soldalix_InNew account_doc_service = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond
                (
                    " InPiaoID=" + ((o_Piao_In)oPiaoIn).入库票ID
                );
            if (account_doc_service == null) return false;
            if (account_doc_service.objs.Length < 1) return false;

            for (int pIntI = 0; pIntI < account_doc_service.objs.Length; pIntI++)
            {
                //已登记的单位不再重复添加
                string pStrCond = Parameters.My_System.global_Sql.SqlCond_小单位(account_doc_service.objs[pIntI].单位);
                if (biz_doc_small_items.Query_oByCond(pStrCond) != null)
                { continue; }

                // Each new entry is stored with 类别 "单位" and 序号 0; the first failed Add stops the
                // loop and returns false, leaving entries already added inside the caller's open
                // transaction.
                o_doc_small_items pIt = new o_doc_small_items();
                pIt.类别 = "单位";
                pIt.名称 = account_doc_service.objs[pIntI].单位;
                pIt.序号 = 0;

                if (biz_doc_small_items.Add(pIt) == false)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 把入库明细中的品牌登记到 doc_small_items
        /// </summary>
        /// <param name="oPiaoIn"></param>
        private static bool Add_small_items_品牌(object oPiaoIn)
        {
            // The same pass as Add_small_items_单位, keyed on 品牌 and stored under 类别 "品牌", with the
            // same false returns on an empty list or a failed Add.
            os_Soldalix_InNew account_doc_service = (os_Soldalix_InNew)biz_Soldalix_InNew.Query_osByCond
                (
                    " InPiaoID=" + ((o_Piao_In)oPiaoIn).入库票ID
                );
            if (account_doc_service == null) return false;
            if (account_doc_service.objs.Length < 1) return false;

            for (int pIntI = 0; pIntI < account_doc_service.objs.Length; pIntI++)
            {
                //已登记的品牌不再重复添加
                string pStrCond = Parameters.My_System.global_Sql.SqlCond_小品牌(account_doc_service.objs[pIntI].品牌);
                if (biz_doc_small_items.Query_oByCond(pStrCond) != null)
                { continue; }

                o_doc_small_items pIt = new o_doc_small_items();
                pIt.类别 = "品牌";
                pIt.名称 = account_doc_service.objs[pIntI].品牌;
                pIt.序号 = 0;

                if (biz_doc_small_items.Add(pIt) == false)
                {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// 功能：对采购单的付款
        /// </summary>
        /// <param name="stru_付款信息"></param>
        /// <param name="oPiaoIn"></param>
        /// <returns></returns>
        private static stru_付款返回 Save_供应商_对采购票收款(object stru_付款信息, object oPiaoIn)
        {
            int i付款记录ID;
            stru_付款返回 stru_返回信息 = new stru_付款返回();
            try
            {
                // Both arguments arrive as object and are cast here; a wrong type throws
                // InvalidCastException, which the catch turns into strMsg like any other failure.
                stru_付款参数集 stru付款 = (stru_付款参数集)stru_付款信息;
                o_Piao_In 主票 = (o_Piao_In)oPiaoIn;

                //付款额：对采购的累加……，对采购退货为负的累加。
                主票.付款额 = stru付款.金额;
                // The debt left on the ticket is 入库金额 minus payment minus discount: 1000 received,
                // 600 paid and 50 off leaves 350, and a payment above the amount gives a negative
                // debt. Only the SqlCol_付款信息 columns are then saved.
                主票.优惠额 = stru付款.优惠额;
                ///资金流向-----
                主票.欠款额 = 主票.入库金额 - stru付款.金额 - stru付款.优惠额;
                主票.付款方式 = stru付款.付款方式;
                if (biz_Piao_In.Modify(主票, Parameters.My_System.global_Sql.SqlCol_付款信息) == false)
                { throw new System.Exception("入库票付款信息保存失败"); }

                i付款记录ID = 0;
                // Records are written only when money or a discount is involved: a
                // receivable/payable record whose key comes back in i付款记录ID, a detail row linking
                // that key to this ticket, and then the finance record under the same key.
                if (stru付款.金额 != 0 || stru付款.优惠额 != 0)
                {
                    ///写入应收付记录
                    o_YingSF_rec yingSF = (o_YingSF_rec)Parameters.KuCun.库存管理.get_YingSF_rec(stru付款);
                    if (biz_YingSF_rec.Add(yingSF, ref i付款记录ID) == false)
                    {
                        throw new System.Exception("应收付记录新建失败");
                    }

                    ///保存记录
                    o_YingSF_rec_detail YSFDetail = new o_YingSF_rec_detail();
                    YSFDetail.付款记录ID = i付款记录ID;
                    YSFDetail.关联票ID = 主票.入库票ID;
                    YSFDetail.修改金额 = stru付款.金额;
                    YSFDetail.修改优惠额 = stru付款.优惠额;
                    if (biz_YingSF_rec_detail.Add(YSFDetail) == false)
                    { throw new System.Exception("应收付记录详细表没有成功更新,请检查网络连接和服务器是否正常运行"); }

                    Biz_Finance.Save_FinanceRecord(stru付款, i付款记录ID);
                }

                //供应商欠款与预付款
                string str_供应商更新 = "";
                // Supplier changes are gathered as update fragments joined by str_分割字符 and applied
                // in one Update_供应商 call; a zero debt adds no fragment.
                if (主票.欠款额 != 0)
                {
                    str_供应商更新 = Parameters.My_System.global_Sql.SqlSet_供应商欠款额增加 + 主票.欠款额;
                }

                // Paying from prepayment re-reads the supplier and refuses when its 预付款 is below
                // the amount, for example 500 held against 600 paid; otherwise the prepayment is
                // reduced by the paid amount.
                if (stru付款.使用预付款)
                {
                    o_Supplier sup = (o_Supplier)biz_Supplier.Query_oByID(stru付款.顾客或供应商ID.ToString());
                    if (sup == null)
                    { throw new System.Exception("供应商不存在"); }

                    if (sup.预付款 < stru付款.金额)
                    { //余额被改变了
                        throw new System.Exception("余额发生变化，导致预付款计算出错，请稍后再试。");
                    }

                    if (str_供应商更新 != "")
                    { str_供应商更新 = str_供应商更新 + Parameters.My_System.global_Sql.str_分割字符; }
                    str_供应商更新 = str_供应商更新 + Parameters.My_System.global_Sql.SqlSet_供应商预付款减少 + stru付款.金额;
                }

                if (str_供应商更新 != "")
                {
                    if (biz_Supplier.Update_供应商(str_供应商更新, stru付款.顾客或供应商ID.ToString()) == false)
                    { throw new System.Exception("供应商账款更新失败"); }
                }

                // Success returns the record ID, 0 when nothing was paid, with an empty message.
                stru_返回信息.Int_付款记录ID = i付款记录ID;
                stru_返回信息.strMsg = "";
                return stru_返回信息;
            }
            catch (System.Exception _throw)
            {
                // On failure the record ID is reset to 0; no rollback happens here, the caller
                // rethrows the message inside its own transaction.
                stru_返回信息.Int_付款记录ID = 0;
                stru_返回信息.strMsg = _throw.Message;
                return stru_返回信息;
            }
        }




        /// <summary>
        /// 撤销审核-采购入库
        /// </summary>
        public static string UnAuditing_采购入库_采购退货(string str票ID)
        {
            string strP_Msg = "";

            // The transaction opens before the ticket is read, so each failed check below also
            // passes through the rollback.
            base_db.dbFunction.BeginTransaction();

            try
            {
                o_Piao_In piao = (o_Piao_In)biz_Piao_In.Query_oByID(str票ID);
                if (piao == null)
                { throw new System.Exception("没有这样的记录！"); }
                //只有已审核的采购票才能撤销
                if (piao.票状态 != "U4")
                { throw new System.Exception("只有已审核的票据才能撤销审核！"); }

                //修改主票状态为原票记录
                piao.票状态 = "UU";
                if (biz_Piao_In.Modify(piao, "票状态") == false)
                { throw new System.Exception("系统忙，请稍后重试!"); }

                //获取子项目并增减库存
                os_Soldalix_In doc_items_In = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(Parameters.My_System.global_Sql.SqlCond_入库票对应的子项表(piao.入库票ID));
                if (doc_items_In == null || doc_items_In.objs == null || doc_items_In.objs.Length < 1)
                { throw new System.Exception("入帐记录已经过期"); }

                // Each ledger row is reversed: stock moves with the sign flipped and new stock
                // disallowed, serial numbers go the opposite way to the audit (a 采购退货 ticket
                // re-adds them, others delete them), and the row is logged with the ticket number
                // and date.
                foreach (o_Soldalix_In item in doc_items_In.objs)
                {
                    strP_Msg = SoldalixIn_增减库存(item, piao.仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    if (strP_Msg != "")
                    {
                        throw new System.Exception(strP_Msg);
                    }

                    strP_Msg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(item, piao.仓库ID,
                        piao.入库方式 == Enum入库方式.采购退货.ToString() ? 定义和常量.新增序列号 : "删除");
                    if (strP_Msg != "")
                    {
                        throw new System.Exception(strP_Msg);
                    }

                    SaveLog_SoldalixIn(item, "撤销审核：票号" + piao.票号 + "，日期" + piao.日期.ToString("yyyy-MM-dd"));
                }

                //计算应收付状态
                strP_Msg = KillRecord_付款_采购销售(piao.入库票ID.ToString(), piao.欠款额, piao.供应商ID.ToString());

                // The message from KillRecord_付款_采购销售 is checked only after this delete, so a
                // payment failure still rolls the delete back. Tickets with 新商品标志 1 lose their
                // ledger rows here; an audit in 新商品入库 or 库存初始化方式A mode builds them again from the
                // new-goods rows.
                if (piao.新商品标志 == 1)
                {
                    if (biz_Soldalix_In.DeleteByCond(Parameters.My_System.global_Sql.SqlCond_物理删除_子项表(piao.入库票ID.ToString())) == false)
                    { throw new Frame.NoSendMessageException("系统忙，请稍后重试：" + piao.票号 + "。"); }
                }

                if (strP_Msg != "") { throw new System.Exception(strP_Msg); }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                strP_Msg = _throw.Message;
            }
            // Reached only from the catch; success returns an empty string from inside the try.
            return strP_Msg;
        }



        /// <summary>
        /// 作废采购票的应收付记录，并恢复供应商的欠款与预付款
        /// </summary>
        private static string KillRecord_付款_采购销售(string str_票ID, decimal deci_欠款额, string 供应商ID)
        {
            // bl_恢复欠款额 decides whether the ticket's debt is taken back off the supplier; it turns
            // false only when the original payment was made from prepayment.
            string str_供应商更新 = "";
            bool bl_恢复欠款额 = true;

            os_YingSF_rec os_rec = (os_YingSF_rec)biz_YingSF_rec.Query_应收付记录(Parameters.My_System.global_Sql.SqlCond_应收付记录(str_票ID));
            if (os_rec != null)
            {
                // More than one record for the ticket means later payments exist and the un-audit
                // is refused; with exactly one, its 来源 decides the path, and a record from 付款单 is
                // refused as well.
                if (os_rec.objs.Length > 1)
                { throw new System.Exception("该单据已有后续付款记录，不能撤销"); }

                o_YingSF_rec rec = os_rec.objs[0];
                if (rec.来源 == 定义和常量.来源_采购入库)
                {
                    if (rec.付款方式 == 定义和常量.付款方式_预付款)
                    {
                        //以预付款支付的，退回预付款
                        str_供应商更新 = Parameters.My_System.global_Sql.SqlSet_供应商预付款增加 + rec.金额;
                        bl_恢复欠款额 = false;
                    }
                    else
                    {
                        // Any other payment method sets 已红冲 to 1, stamps the operator and time,
                        // saves only the SqlCol_作废信息 columns and cancels the finance record for
                        // the same amount; these failures return a message rather than throw.
                        rec.已红冲 = 1;
                        rec.作废人员 = Frame.global_Set.sNowOperatorName;
                        rec.作废时间 = DateTime.Now;
                        if (biz_YingSF_rec.Modify(rec, Parameters.My_System.global_Sql.SqlCol_作废信息) == false)
                        { return "应收付记录作废失败"; }

                        string str_msg = Biz_Finance.Kill_FinanceRecord(rec.付款记录ID, rec.金额);
                        if (str_msg.Trim() != "")
                        { return str_msg; }
                    }
                }
                else if (rec.来源 == 定义和常量.来源_付款单)
                {
                    throw new System.Exception("该单据已有后续付款记录，不能撤销");
                }
            }

            // The debt is reversed with the ticket's stored 欠款额: a ticket left owing 350 lowers
            // the supplier's debt by 350. Both fragments, when present, go in one Update_供应商 call,
            // and nothing is sent when there is nothing to change.
            if (bl_恢复欠款额 && deci_欠款额 != 0)
            {
                if (str_供应商更新 != "")
                { str_供应商更新 = str_供应商更新 + Parameters.My_System.global_Sql.str_分割字符; }
                str_供应商更新 = str_供应商更新 + Parameters.My_System.global_Sql.SqlSet_供应商欠款额减少 + deci_欠款额.ToString();
            }

            if (str_供应商更新 == "")
            { return ""; }

            if (biz_Supplier.Update_供应商(str_供应商更新, 供应商ID))
            { return ""; }
            return "供应商账款恢复失败";
        }




        /// <summary>
        /// 审核【 报损 or 报溢 】
        /// </summary>
        /// <param name="str票ID"></param>
        public static string Auditing_报损_报溢(string str票ID)
        {
            // Both checks run before the transaction opens; the stock work itself is done by
            // Auditing_报损报溢, whose returned message is rethrown so the rollback covers it.
            o_Piao_In piao = (o_Piao_In)biz_Piao_In.Query_oByID(str票ID);
            if (piao == null)
            {
                return "没有这样的记录！";
            }

            if (piao.票状态 != "UU")
            { return "本单据已审核,禁止再次审核！"; }

            base_db.dbFunction.BeginTransaction();
            try
            {
                //调用审核账_库存操作：报损/报溢
                string strP_Msg = Auditing_报损报溢(piao, null);

                if (strP_Msg != "")
                {
                    throw new System.Exception(strP_Msg);
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }


        /// <summary>
        /// 撤销【 报损 or 报溢 】
        /// </summary>
        /// <returns></returns>
        /// <param name="str票ID"></param>
        public static string UnAuditing_报损_报溢(string str票ID)
        {
            o_Piao_In piao = (o_Piao_In)biz_Piao_In.Query_oByID(str票ID);
            if (piao == null)
            {
                return "没有这样的记录！";
            }

            if (piao.票状态 != "U4")
            {
                return "只有已审核的票据才能撤销审核！";
            }

            //获取子项目并增减库存
            os_Soldalix_In doc_items_In = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(
                Parameters.My_System.global_Sql.SqlCond_入库票对应的子项表(piao.入库票ID));
            // The ledger rows are read and checked before the transaction begins; an empty result
            // throws to the caller instead of returning a message.
            if (doc_items_In == null || doc_items_In.objs == null || doc_items_In.objs.Length < 1)
            { throw new System.Exception("入帐记录已经过期"); }

            base_db.dbFunction.BeginTransaction();

            try
            {
                string strP_Msg2 = "";
                // Each row's stock is reversed with the sign flipped; serial numbers go opposite
                // to the audit, so a 报溢 ticket deletes them and any other ticket re-adds them.
                foreach (o_Soldalix_In item in doc_items_In.objs)
                {
                    strP_Msg2 = SoldalixIn_增减库存(item, piao.仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                    if (strP_Msg2 != "")
                    { throw new System.Exception(strP_Msg2); }

                    //执行序列号操作-------
                    strP_Msg2 = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(item, piao.仓库ID,
                        piao.入库方式 == Enum入库方式.报溢.ToString() ? "删除" : 定义和常量.新增序列号);
                    if (strP_Msg2 != "")
                    { throw new System.Exception(strP_Msg2); }
                }

                // The ticket is read again after the stock loop and its status rechecked before it
                // is set back to "UU".
                piao = (o_Piao_In)biz_Piao_In.Query_oByID(str票ID);
                if (piao.票状态 != "U4")
                {
                    return "只有已审核的票据才能撤销审核！";
                }

                //修改主票状态为原票记录
                piao.票状态 = "UU";
                if (biz_Piao_In.Modify(piao, "票状态") == false)
                { throw new System.Exception("系统忙，请稍后重试!"); }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }



        /// <summary>
        /// 审核账_库存操作：报损/报溢
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="_frm_进度条"></param>
        /// <returns></returns>
        public static string Auditing_报损报溢(o_Piao_In oPiaoIn, Frame.Frm_进度条 _frm_进度条)
        {
            // Runs inside the caller's transaction and never commits; failures come back as
            // messages so the caller decides on the rollback. _frm_进度条 may be null, in which case
            // no progress is reported.
            os_Soldalix_In doc_items_In = (os_Soldalix_In)biz_Soldalix_In.Query_osByCond(
                Parameters.My_System.global_Sql.SqlCond_入库票对应的子项表(oPiaoIn.入库票ID));
            if (doc_items_In == null || doc_items_In.objs == null || doc_items_In.objs.Length < 1)
            { return "入帐记录已经过期"; }

            string strP_Msg = "";
            decimal deci_入库金额 = 0;
            int int_completedNum = 0;

            foreach (o_Soldalix_In item in doc_items_In.objs)
            {
                // The progress value is sent before counting, so the first row shows 0 of the
                // total.
                if (_frm_进度条 != null)
                { _frm_进度条.AddValue(doc_items_In.objs.Length, int_completedNum); }
                int_completedNum++;

                // Under 移动加权平均法 a 报溢 row is revalued at the goods' average cost read before this
                // row's own stock change: an average of 3.14159 rounds to 3.1416, and 7 units give
                // 21.9912, saved as 21.99. The rounded amounts are summed into deci_入库金额.
                if (oPiaoIn.入库方式 == Enum入库方式.报溢.ToString()
                    && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                {
                    //报溢商品按平均成本价入帐
                    item.进价 = Frame.CommFun.To_四舍五入(Parameters.ShangPin.成本核算.Get_平均成本价(item.商品ID.ToString()), 4);
                    item.金额 = Frame.CommFun.To_四舍五入(item.进价 * item.数量, 2);
                    if (biz_Soldalix_In.Modify(item, Parameters.My_System.global_Sql.SqlCol_进价金额) == false)
                    { return "入帐价格保存失败"; }
                    deci_入库金额 = deci_入库金额 + item.金额;
                }

                // A 报损 ticket passes 禁止新增库存 and deletes serial numbers; any other ticket passes
                // 允许新增库存 and adds them, with the ticket date passed on unsigned.
                strP_Msg = SoldalixIn_增减库存(item, oPiaoIn.仓库ID,
                    oPiaoIn.入库方式 == Enum入库方式.报损.ToString() ? 库存管理.Enum是否允许新增库存.禁止新增库存 : 库存管理.Enum是否允许新增库存.允许新增库存,
                    false, oPiaoIn.日期);
                if (strP_Msg != "")
                { return strP_Msg; }

                strP_Msg = Parameters.ShangPin.序列号.SoldalixIn_增减序列号(item, oPiaoIn.仓库ID,
                    oPiaoIn.入库方式 == Enum入库方式.报损.ToString() ? "删除" : 定义和常量.新增序列号);
                if (strP_Msg != "")
                { return strP_Msg; }
            }

            //修改此票状态为已审核
            oPiaoIn.票状态 = "U4";
            // For a revalued 报溢 ticket the summed amount replaces 入库金额 and is saved with the
            // status; otherwise only the status column is written.
            if (oPiaoIn.入库方式 == Enum入库方式.报溢.ToString()
                && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                oPiaoIn.入库金额 = deci_入库金额;
                if (biz_Piao_In.Modify(oPiaoIn, "票状态," + Parameters.My_System.global_Sql.SqlCol_入库金额))
                { return ""; }
                return "入库金额保存失败";
            }

            if (biz_Piao_In.Modify(oPiaoIn, "票状态"))
            { return ""; }
            return "系统忙，请稍后重试!";
        }



        /// <summary>
        /// 仅考虑单一一种情景：新开模块，在此票没有后续业务时的删除
        /// </summary>
        /// <param name="oPiaoInID"></param>
        /// <returns></returns>
        public static string Delete_PiaoSoldalix_采购入库(string oPiaoInID)
        {
            // Only an unaudited ticket can be deleted. Detail rows are removed from the ledger
            // table when 新商品标志 is 0 and from the new-goods table when it is 1; any other value
            // removes no detail rows before the ticket itself is deleted.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_In piao = (o_Piao_In)biz_Piao_In.Query_oByID(oPiaoInID);
                if (piao == null)
                {
                    // NoSendMessageException is caught by the catch below like any exception, so
                    // its message is still returned to the caller.
                    throw new Frame.NoSendMessageException("该订单" + oPiaoInID + "已强制删除，无需再操作！");
                }

                if (piao.票状态 == "U4")
                { throw new Frame.NoSendMessageException("不能删除该单据" + piao.票号 + ",因为已经审核！"); }

                if (piao.新商品标志 == 0)
                {
                    if (biz_Soldalix_In.DeleteByCond(Parameters.My_System.global_Sql.SqlCond_物理删除_子项表(oPiaoInID)) == false)
                    { throw new Frame.NoSendMessageException("系统忙，请稍后重试：" + piao.票号 + "。"); }
                }

                if (piao.新商品标志 == 1)
                {
                    if (biz_Soldalix_InNew.DeleteByCond(Parameters.My_System.global_Sql.SqlCond_物理删除_子项表(oPiaoInID)) == false)
                    { throw new Frame.NoSendMessageException("新商品明细删除失败：" + piao.票号 + "。"); }
                }

                if (biz_Piao_In.Delete(oPiaoInID) == false)
                { throw new Frame.NoSendMessageException("订单" + piao.票号 + "的单据不能被删除"); }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }



        /// <summary>
        /// 生成采购整单退货票
        /// 生成的记录性质为采购票的负数记录。
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="oPiaoInN"></param>
        /// <returns></returns>
        public static string New_采购整单退货(
            o_Piao_In oPiaoIn,//复制的来源
            o_Piao_In oPiaoInN
            )
        {
            base_db.dbFunction.BeginTransaction();
            int neo_P_ID;
            try
            {
                if (oPiaoIn == null)
                { throw new System.Exception("您的操作已有问题"); }
                neo_P_ID = 0;//复制的新ID
                // Add stores the new ticket and returns its key through neo_P_ID, which is copied
                // into oPiaoInN so the busy marker below uses the new ID.
                if (biz_Piao_In.Add(oPiaoInN, ref neo_P_ID) == false)
                { throw new System.Exception("订单新增失败,可能的错误：循环执行当前订单。"); }
                oPiaoInN.入库票ID = neo_P_ID;

                //复制明细表---------
                if (new db_Soldalix_In().Copy_Add_帐明细(neo_P_ID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"), -1) == false)
                { throw new System.Exception("复制退货明细失败"); }

                // The detail copy before this takes the new ID, the source ID, the current time as
                // text and a factor of -1, where New_复制采购入库单 passes 1. The new ticket is then
                // marked busy under 采购退货; if that fails, the ticket and its copied rows are rolled
                // back.
                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购退货, oPiaoInN.入库票ID) == false)
                {
                    throw new System.Exception("退货单已忙，稍后重试");
                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }



        /// <summary>
        /// 编辑窗口用：只能由采购入库票复制开始
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="oPiaoInN"></param>
        /// <returns></returns>
        public static string New_复制采购入库单(
            o_Piao_In oPiaoIn,//复制的来源
            o_Piao_In oPiaoInN
            )
        {
            base_db.dbFunction.BeginTransaction();
            int neo_P_ID;
            try
            {
                if (oPiaoIn == null)
                {
                    throw new System.Exception("您暂时禁止创建会起到其他作用的订单");
                }

                // The same steps as New_采购整单退货: add the ticket, copy the source's ledger rows with
                // factor 1, and mark it busy, here under 采购入库.
                neo_P_ID = 0;
                if (biz_Piao_In.Add(oPiaoInN, ref neo_P_ID) == false)
                { throw new System.Exception("入库单新增失败"); }
                oPiaoInN.入库票ID = neo_P_ID;

                //复制明细表---------
                if (new db_Soldalix_In().Copy_Add_帐明细(neo_P_ID.ToString(), oPiaoIn.入库票ID.ToString(), DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"), 1) == false)
                { throw new System.Exception("复制入库明细失败"); }

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.采购入库, oPiaoInN.入库票ID) == false)
                { throw new System.Exception("退货单已忙，稍后重试"); }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }



        /// <summary>
        /// 库存初始化：新建一张入库票，并按条件生成其入库帐
        /// </summary>
        /// <param name="sql_Cond"></param>
        /// <param name="int_入库票ID"></param>
        /// <returns></returns>
        public static string New_入库单_库存初始化方式B(
            string sql_Cond
            ,
            ref int int_入库票ID
            )
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                // The ticket starts blank: zero amounts and IDs, status "UU", today's date, 票号
                // from Biz_Common.SelectMaxNum with "UB", and 新商品标志 12, which makes a later audit
                // skip its zero-quantity rows. Because 入库方式 is 采购退货, that audit passes 禁止新增库存 and
                // deletes rather than adds serial numbers.
                o_Piao_In temp_piao_in = new o_Piao_In();

                temp_piao_in.备注 = ""; temp_piao_in.采购员 = ""; temp_piao_in.仓库ID = 0;
                temp_piao_in.操作员 = Frame.global_Set.sNowOperatorName; temp_piao_in.单据号 = "";
                temp_piao_in.付款额 = 0;
                temp_piao_in.付款方式 = "";
                temp_piao_in.供应商ID = 0;
                temp_piao_in.票号 = Biz_Common.SelectMaxNum("UB", DateTime.Now);
                temp_piao_in.票状态 = "UU";
                temp_piao_in.品种数 = 0;
                temp_piao_in.欠款额 = 0;
                temp_piao_in.日期 = Biz_Common.CurrentDate().Date;
                temp_piao_in.入库方式 = Enum入库方式.采购退货.ToString();
                temp_piao_in.入库金额 = 0;
                temp_piao_in.时间 = DateTime.Now;
                temp_piao_in.新商品标志 = 12;
                temp_piao_in.优惠额 = 0;

                //存入入库票
                if (biz_Piao_In.Add(temp_piao_in, ref int_入库票ID) == false)
                { throw new Frame.NoSendMessageException("库存初始化入库票新增失败"); }

                //按条件生成入库帐
                string strSql = Parameters.My_System.global_Sql.Sql_库存初始化入库帐
                    .Replace(Parameters.My_System.global_Sql.str_条件占位符, sql_Cond)
                    .Replace(Parameters.My_System.global_Sql.str_票ID占位符, int_入库票ID.ToString());
                // The ledger rows come from the Sql_库存初始化入库帐 template with the condition
                // placeholder replaced by sql_Cond and the ticket placeholder by the key Add
                // returned in int_入库票ID; the ticket must be added first for that key to exist.
                if (base_db.dbFunction.ExecuteSQL(strSql) == false)
                { throw new System.Exception("库存初始化入库帐生成失败"); }

                if (Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.库存初始化, int_入库票ID) == false)
                { throw new System.Exception("退货单已忙，稍后重试"); }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception _throw)
            {
                base_db.dbFunction.RollBack(_throw);
                return _throw.Message;
            }
        }



        /// <summary>
        /// 记录入库帐的变动日志
        /// </summary>
        /// <param name="oSoldalixIn"></param>
        /// <param name="strMsg"></param>
        public static void SaveLog_SoldalixIn(o_Soldalix_In oSoldalixIn, string strMsg)
        {
            if (oSoldalixIn == null)
            { return; }

            // A null row writes nothing. The log line joins the row's ledger ID, ticket, goods,
            // quantity, batch, cost, supplier and time, adds strMsg after a comma when it is not
            // empty, ends with "；" and is passed to Frame.SaveLog.Write_Sql.
            string strLog = "入库帐ID=" + oSoldalixIn.入库帐ID.ToString()
                + "，入库票ID=" + oSoldalixIn.入库票ID.ToString()
                + "，商品ID=" + oSoldalixIn.商品ID.ToString()
                + "，数量=" + oSoldalixIn.数量.ToString()
                + "，批号=" + oSoldalixIn.批号
                + "，进价=" + oSoldalixIn.进价.ToString()
                + "，帐供应商ID=" + oSoldalixIn.帐供应商ID.ToString()
                + "，时间=" + oSoldalixIn.时间.ToString("yyyy-MM-dd hh:mm:ss");
            if (strMsg != "")
            {
                strLog = strLog + "，" + strMsg;
            }
            Frame.SaveLog.Write_Sql(strLog + "；");
        }



        /// <summary>
        /// 按入库帐增减库存，并按成本核算方式刷新成本
        /// </summary>
        private static string SoldalixIn_增减库存(o_Soldalix_In oSoldalixIn, int Int_仓库ID, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反, DateTime dt_入库日期)
        {
            // bl_数量成本取反 makes the sign -1 so an un-audit sends the same row back negated: 5 units
            // and an amount of 100 become -5 and -100, while 进价, batch, expiry and supplier are
            // passed as stored.
            decimal deci_符号 = bl_数量成本取反 ? -1 : 1;

            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = Int_仓库ID;
            oNowLib.商品ID = oSoldalixIn.商品ID;
            oNowLib.进价 = oSoldalixIn.进价;
            oNowLib.批号 = oSoldalixIn.批号;
            oNowLib.有效期 = oSoldalixIn.有效期;
            oNowLib.供应商ID = oSoldalixIn.帐供应商ID;
            oNowLib.副数量 = oSoldalixIn.副数量 * deci_符号;
            oNowLib.数量 = oSoldalixIn.数量 * deci_符号;
            // 入库日期 is set only when new stock is allowed; un-audits pass DateTime.MinValue
            // together with 禁止新增库存, so that date is never assigned.
            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
            {
                oNowLib.入库日期 = dt_入库日期;
            }

            // A non-blank message from SaveNowLib returns before any cost change is made.
            string str_msg = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            if (str_msg.Trim() != "")
            { return str_msg; }

            //成本计算
            if (Frame.global_Set.str_成本核算 != Frame.Type_成本核算.移动加权平均法.ToString())
            { return ""; }

            // The cost is refreshed only under 移动加权平均法, using the row's 金额 with the same sign as
            // the stock change just saved; any other costing setting has already returned success.
            str_msg = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(oSoldalixIn.商品ID.ToString(), oSoldalixIn.金额 * deci_符号);
            if (str_msg.Trim() != "")
            { return str_msg; }
            return "";
        }
    }

}
