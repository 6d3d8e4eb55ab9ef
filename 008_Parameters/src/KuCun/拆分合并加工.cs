/*
 * Records stock conversions between items as database transactions, each made of a conversion
 * ticket, its ledger lines and the matching stock changes. The conversions are splitting an item
 * into its child item by a stored ratio, merging a child back into its parent, applying a
 * caller-built ticket under the 拆分 or 合并 flow, and turning raw materials into products. Each
 * public method inserts the ticket first, because every ledger line carries the ticket's generated
 * 转换票ID. Stock is changed through 库存管理, and when the global costing setting is moving weighted
 * average, cost is updated through 成本核算. Every step throws on failure, so the catch rolls back and
 * returns the message, and an empty string means the work was committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms ;
using Frame ;
using Frame.Database;
using Parameters.ShangPin;

namespace Parameters.KuCun
{
    /// <summary>
    /// 转换,基本为单个业务
    /// </summary>
    public static class 拆分合并加工
    {

        #region 拆分合并单位转换

        /// <summary>
        /// 模块:拆分合并     str_模块拆分or单位转换  
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ChangeGoods(o_Piao_Change oPiaoChange,List<o_Soldalix_Change> lst_oSoldalixChange,string str_模块拆分or单位转换)
        {
            // Applies a caller-built ticket and its ledger lines. For 拆分 the ticket's item is
            // applied to stock first with new rows forbidden, and then the lines with new rows
            // allowed. For 合并 the lines go first with new rows forbidden, and the ticket goes last
            // with new rows allowed. These checks run before the transaction and outside the try,
            // so they reach the caller as exceptions rather than as a returned message.
            if (oPiaoChange == null || lst_oSoldalixChange ==null )
            {
                throw new Exception("oPiaoChange == null || lst_oSoldalixChange ==null");
            }

            if (lst_oSoldalixChange.Count < 1)
            {
                throw new Exception("lst_oSoldalixChange.Count < 1");
            }

            //1票 写入
            base_db.dbFunction.BeginTransaction();
            // Holds the text returned by the stock helpers; those helpers throw on failure and
            // otherwise return an empty string.
            string str_Error_zhuanhuan = "";
            try
            {
                int int_生成票ID = 0;
                //有生成票
                if (!biz_Piao_Change.Add(oPiaoChange,ref int_生成票ID))
                {
                    throw new Exception("票拆分,插入失败!");
                }

                // The generated key is stored on the ticket so that every ledger line and the
                // later Modify calls refer to the inserted row.
                oPiaoChange.转换票ID = int_生成票ID;

                if (oPiaoChange.拆分或合并 == "拆分")   //拆分 商品拆分,单位转换,模块拆分
                {
                    // Under moving weighted average the ticket is revalued at the item's current
                    // average cost before its stock changes. For example, an average of 12.34567
                    // and 数量 3 give 单价 12.3457 and 金额 37.04.
                    if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
					{
						oPiaoChange.单价 = CommFun.To_四舍五入(  成本核算.Get_平均成本价(oPiaoChange.商品ID.ToString() ),4);
                        oPiaoChange.金额 = CommFun.To_四舍五入( oPiaoChange.单价*oPiaoChange.数量,2);


                        // The extra condition limits the update to rows whose 成本核算ID is 0.
                        if (!biz_Piao_Change.Modify(oPiaoChange, " AND 成本核算ID=0 "))
                        {
                            throw new Exception("转换票成本核算失败!");
                        }
					}

                    // Forbidding new stock rows means the ticket's item must already be in stock;
                    // the helper throws, and the exception lands in the catch below.
                    str_Error_zhuanhuan = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                    if(str_Error_zhuanhuan !="")
                    {
                        throw new Exception(str_Error_zhuanhuan);
                    }
                }
                

                // Running total of the negated costs of the lines in a 模块拆分 合并; after the loop it
                // becomes the ticket's amount.
                decimal to_成本增减金额 = 0;
                // Receives the key generated for each inserted ledger line.
                int to_id = 0 ;
                //帐
                foreach (o_Soldalix_Change oSoldalixChange in lst_oSoldalixChange)
                {
                    //保存转换票
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;
                    if (!biz_Soldalix_Change.Add(oSoldalixChange,ref to_id))
                    {
                        throw new Exception("帐拆分:插入失败!");
                    }

                    // Kept on the object so that the Modify calls below update the row just
                    // inserted.
                    oSoldalixChange.转换帐ID = to_id;

                    if (oPiaoChange.拆分或合并 == "合并")
                    {
                        if (str_模块拆分or单位转换 == "模块拆分")
						{
                            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() )     //处理成本核算
					        {

                                //取出单价
                                oSoldalixChange.单价 = CommFun.To_四舍五入(成本核算.Get_平均成本价(oSoldalixChange.商品ID.ToString() ),4);
                                oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价*oSoldalixChange.数量,2);


                                if(!biz_Soldalix_Change.Modify(oSoldalixChange," AND 成本核算ID=0 "))
                                {
                                    throw new Exception("转换票成本核算失败!");
                                }

                                // Negating each amount flips its sign, e.g. two lines of 金额 -10.00
                                // give a total of 20.00.
                                to_成本增减金额 =to_成本增减金额+ oSoldalixChange.金额* -1;
                            }
						}
                            // Runs for every 合并 line whatever the mode, and applies the line to
                            // stock with new rows forbidden.
                            str_Error_zhuanhuan = SoldalixChange_增减库存(oSoldalixChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                            if (str_Error_zhuanhuan.Trim() != "")
                            {
                                throw new Exception(str_Error_zhuanhuan);
                            }

                    }
                    if (oPiaoChange.拆分或合并 == "拆分")    //拆分 商品拆分,单位转换,模块拆分
					{

                        if (str_模块拆分or单位转换 == "模块拆分")   //金额写为负值
						{
                            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() )     //处理成本核算
					        {

                                // In a 模块拆分 split each line takes the ticket's 金额 with the sign
                                // reversed and derives 单价 from it. For example, a ticket 金额 of
                                // 37.04 and a line 数量 of 4 give 金额 -37.04 and 单价 -9.26. A zero 数量
                                // raises a division error, which rolls back.
                                oSoldalixChange.金额 = oPiaoChange.金额 * -1;
                                oSoldalixChange.单价 = CommFun.To_四舍五入(oSoldalixChange.金额 / oSoldalixChange.数量, 4);


                                if(!biz_Soldalix_Change.Modify(oSoldalixChange," AND 成本核算ID=0 "))
                                {
                                    throw new Exception("帐成本核算失败!");
                                }
                            }
						}

                        //允许新增库存
                        str_Error_zhuanhuan = SoldalixChange_增减库存(oSoldalixChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                        if (str_Error_zhuanhuan.Trim() != "")
                        {
                            throw new Exception(str_Error_zhuanhuan);
                        }
					}

                }


                // The merged ticket is applied last, after all of its lines, with new stock rows
                // allowed.
                if (oPiaoChange.拆分或合并 == "合并" )
                {
				
					if ( str_模块拆分or单位转换 == "模块拆分" && global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() )     //处理成本核算
					{
						// The ticket takes the accumulated total and a unit price derived from it,
						// e.g. 20.00 over 数量 4 gives 单价 5.0000. A zero 数量 raises a division error
						// and rolls back.
						oPiaoChange.金额 = to_成本增减金额;
                        
                        oPiaoChange.单价 = CommFun.To_四舍五入( to_成本增减金额/oPiaoChange.数量 ,4);

                        if(!biz_Piao_Change.Modify(oPiaoChange," AND 成本核算ID=0 "))
                        {
                            throw new Exception("转换票成本核算失败!");
                        }
					}

                    str_Error_zhuanhuan = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                    if (str_Error_zhuanhuan != "")
                    {
                        throw new Exception(str_Error_zhuanhuan);
                    }
                }
                

                // Reached only after every insert, update and stock change has succeeded; the
                // empty return tells the caller the work was saved.
                base_db.dbFunction.Commit();         
                
                return "";
            }
            catch (Exception ex)
            {
                // Any exception, including those from the helpers, is rolled back and turned into
                // its message, so callers must check the returned text.
                base_db.dbFunction.RollBack(ex);                
                return ex.Message ;
            }
        }

        #region 转换库存管理私用的函数

        /// <summary>
        /// Applies one ledger line to stock as an o_NowLib built from its supplier, warehouse,
        /// item, unit price, batch and quantity, dated with today's date. Under moving weighted
        /// average it then refreshes the item's cost with the line's 金额. Failures are thrown rather
        /// than returned, so the caller's catch rolls back the transaction. The argument must be an
        /// o_Soldalix_Change, or the casts throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string SoldalixChange_增减库存(object oSoldalixChange,库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            o_NowLib oLibOut = new o_NowLib();

            oLibOut.供应商ID = ((o_Soldalix_Change)oSoldalixChange).帐供应商ID;
            oLibOut.仓库ID = ((o_Soldalix_Change)oSoldalixChange).仓库ID;
            oLibOut.商品ID = ((o_Soldalix_Change)oSoldalixChange).商品ID;
            oLibOut.进价 = ((o_Soldalix_Change)oSoldalixChange).单价;
            oLibOut.批号 = ((o_Soldalix_Change)oSoldalixChange).批号;
            oLibOut.数量 = ((o_Soldalix_Change)oSoldalixChange).数量;  //新增原值
            oLibOut.入库日期 = Biz_Common.CurrentDate().Date;

            // The caller's flag decides whether SaveNowLib may create a stock row that does not
            // yet exist.
            string str_Error = 库存管理.SaveNowLib(oLibOut, Enum_是否允许新增库存, false);   //新增的准备验证

            if (str_Error.Trim() != "")
            {
                throw (new Exception(str_Error));
            }
       
            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                // The line's 金额 is passed as the cost change exactly as the caller computed it.
                string str_成本核算Error = 成本核算.ComputeAndRefresh_成本核算(((o_Soldalix_Change)oSoldalixChange).商品ID.ToString(), ((o_Soldalix_Change)oSoldalixChange).金额);              
                if (str_成本核算Error.Trim() != "")
                {
                    throw (new Exception(str_成本核算Error));
                }
            }

            return "";
        }

        /// <summary>
        /// Same steps as the ledger helper, but for the ticket itself: it uses 票供应商ID and passes
        /// the ticket's 金额 unchanged to the cost refresh. The argument must be an o_Piao_Change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string PiaoChange_增减库存(object oPiaoChange,库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            o_NowLib oLibOut = new o_NowLib();

            oLibOut.供应商ID = ((o_Piao_Change)oPiaoChange).票供应商ID;
            oLibOut.仓库ID = ((o_Piao_Change)oPiaoChange).仓库ID;
            oLibOut.商品ID = ((o_Piao_Change)oPiaoChange).商品ID;
            oLibOut.进价 = ((o_Piao_Change)oPiaoChange).单价;
            oLibOut.批号 = ((o_Piao_Change)oPiaoChange).批号;
            oLibOut.数量 = ((o_Piao_Change)oPiaoChange).数量;  //新增原值
            oLibOut.入库日期 = Biz_Common.CurrentDate().Date;

            string str_Error = 库存管理.SaveNowLib(oLibOut, Enum_是否允许新增库存, false);   //新增的准备验证

            if (str_Error.Trim() != "")
            {
                throw (new Exception(str_Error));
            }


            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                string str_成本核算Error = 成本核算.ComputeAndRefresh_成本核算(((o_Piao_Change)oPiaoChange).商品ID.ToString(), ((o_Piao_Change)oPiaoChange).金额);      //因为是主票,所以不需要乘以数量         
                 if (str_成本核算Error.Trim() != "")
                {
                    throw (new Exception(str_成本核算Error));
                }
            }

            return "";
        }
        #endregion 


        #endregion

        #region 拆分加工合并  商品拆分 

        /// <summary>
        /// Splits stock of a parent item into its single child item by the stored 拆分比例. Validation
        /// errors return coded strings before any transaction starts. The write phase records a
        /// ticket, reduces the parent's stock, writes ledger lines for the rows taken, converts
        /// those same rows into the child, and adds them to stock. With int库存ID 0 stock is taken
        /// from the warehouse's rows of the item; otherwise it is taken from that one row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品拆分(int int_仓库ID, int int_商品ID_拆前, decimal deci_拆前数量 ,int int库存ID )
        {
            o_Goods oGoodsBefore;
            os_GoodsBili oGoodsBiliBefore;
            o_GoodsBili oGoodsBeiliBiliBefore;
            //先查找商品是否是 拆分商品 返回
            oGoodsBefore = (o_Goods)biz_Goods.Query_oByID(int_商品ID_拆前.ToString());
            if (oGoodsBefore == null)
            {
                return "1:产品不存在"+int_商品ID_拆前.ToString() ;
            }


            // The item must be the 上级id of exactly one ratio row; no row or several rows stop the
            // split with codes 2 to 4.
            oGoodsBiliBefore = (os_GoodsBili)biz_GoodsBili.Query_osByCond(" where 上级id=" + int_商品ID_拆前.ToString());
            if (oGoodsBiliBefore == null)
            {
                return "2:产品不是拆分产品";
            }
            if (oGoodsBiliBefore.objs.Length == 0)
            {
                return "3:产品不是拆分产品";
            }

            if (oGoodsBiliBefore.objs.Length > 1)
            {
                return "4:当前产品拆分到一个以上区域";
            }


            // The single ratio row supplies the child item (下级ID) and the factor applied to
            // quantities and prices below. A zero factor is rejected because prices are divided by
            // it.
            oGoodsBeiliBiliBefore = oGoodsBiliBefore.objs[0];

            //取出拆分比例
            if (oGoodsBeiliBiliBefore.拆分比例 == 0)
            {
                return "5:拆分比例为零!";
            }

            o_Goods oGoodsAfter = (o_Goods)biz_Goods.Query_oByID(oGoodsBeiliBiliBefore.下级ID.ToString());
            if (oGoodsAfter == null)
            {
                return "7:新产品不存在!ID=" + oGoodsBeiliBiliBefore.下级ID.ToString();
            }

            //原始库存
            decimal deci_原始库存;

            // The check compares the request with the item's total in the warehouse, or with the
            // named row's quantity. For example, 5 in stock and 8 requested returns code 6.
            if (int库存ID == 0)
            {
                deci_原始库存 = new db_NowLib().SelectByID_库存数量(int_商品ID_拆前, int_仓库ID);
            }
            else
            {
                os_NowLib osNowLib = (os_NowLib)biz_NowLib.Query_osByCond(" and 库存ID=" + int库存ID);

                if (osNowLib == null || osNowLib.objs.Length == 0)
                {
                    return "库存id="+int库存ID.ToString()+"不存在!";
                }

                deci_原始库存 = osNowLib.objs[0].数量;

            }

            if ( deci_原始库存 - deci_拆前数量 < 0)
            {
                return "6:拆分后库存小于0!" + deci_原始库存.ToString("#####.00");
            }


            //拆票--------------   
            base_db.dbFunction.BeginTransaction();

            try
            {

                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "拆分";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                // The number comes from SelectMaxNum for prefix "p" and the current date. The
                // ticket's 商品ID stays 0, while the ledger lines carry the item IDs.
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("p", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = global_Set.sNowOperatorName;
                oPiaoChange.备注 = "拆分产品  产品ID=" + int_商品ID_拆前.ToString() + " 产品描述="+oGoodsBefore.品名;

                //保存转换票
                int int_生成票ID = 0;
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_生成票ID))
                {
                    throw new Exception("票转换,插入失败!");
                }
                else
                {
                    //返回插入了的ID
                    oPiaoChange.转换票ID = int_生成票ID;
                }

                //需要判断想减的库存
                List<o_NowLib> lst_oNowLib = null;
                string str_Error = "";

                //减去被拆分的数量
                if (int库存ID == 0)
                {
                    // Fills the list by reference with the stock rows it reduced; those rows drive
                    // the ledger lines and the later addition.
                    str_Error = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_拆前, deci_拆前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oLib = (o_NowLib)biz_NowLib.Query_oByID(int库存ID.ToString());
                    if (oLib == null)
                    {
                        throw new Exception("库存id="+int库存ID.ToString()+"不存在!" );
                    }
                                        
                    // The fetched row's 数量 is overwritten with the negated request, so from here
                    // on it holds the change rather than the stock on hand.
                    oLib.数量 = -1 * deci_拆前数量;

                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oLib);
                    str_Error = 库存管理.Do_批量减库存(int_商品ID_拆前, ref lst_oNowLib);

                }

                if (str_Error.Trim() != "")
                {
                    throw new Exception(str_Error);
                }

                //加转换帐  帐应该都是减的,包括成本也要按成本进行金额处理-----------
                decimal deci_成本金额 = 0;
                 // Parent ledger lines must be written before the next loop rewrites these same
                 // row objects in place; otherwise the ledger would record the child's values.
                 foreach (o_NowLib oLib  in lst_oNowLib)
                 {
                     o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                     oSoldalixChange.帐供应商ID = oLib.供应商ID;
                     oSoldalixChange.商品ID = int_商品ID_拆前;
                     oSoldalixChange.仓库ID = int_仓库ID;
                     oSoldalixChange.数量 = oLib.数量;
                     oSoldalixChange.批号 = oLib.批号;
                     oSoldalixChange.单价 = oLib.进价;
                     oSoldalixChange.金额 = CommFun.To_四舍五入((oLib.进价) * (oLib.数量), 2);
                     // The negated amounts sum to the cost carried to the child. For example, rows
                     // of -3 at 50 and -2 at 40 give -150.00 and -80.00, a total of 230.00.
                     deci_成本金额 = deci_成本金额 + oSoldalixChange.金额 * -1;

                     oSoldalixChange.转换票ID = oPiaoChange.转换票ID;

                     if (!biz_Soldalix_Change.Add(oSoldalixChange))
                     {
                         throw new Exception("帐拆分1:插入失败!");
                     }
                 }

                //处理库存和成本帐
                int int_拆分后商品ID = oGoodsBeiliBiliBefore.下级ID;
                foreach (o_NowLib oLib in lst_oNowLib)
                {
                    oLib.商品ID = int_拆分后商品ID;
                    // Each row becomes child stock: 进价 is divided by the ratio and 数量 is
                    // multiplied by it with the sign flipped. For example, ratio 10, 数量 -3 and 进价
                    // 50 give 数量 30 and 进价 5.0000.
                    oLib.进价 = CommFun.To_四舍五入(oLib.进价 / oGoodsBeiliBiliBefore.拆分比例, 4);
                    oLib.数量 = oLib.数量 * oGoodsBeiliBiliBefore.拆分比例 * -1;
                }

                // Adds the converted rows for the child item, together with the cost total taken
                // from the parent's rows.
                str_Error = 库存管理.Do_循环加库存(int_拆分后商品ID, lst_oNowLib, deci_成本金额);

                if (str_Error.Trim() != "")
                {
                    throw new Exception(str_Error);
                }

                // Child lines use the rounded converted 进价, so their 金额 can differ from the parent
                // total by rounding.
                foreach (o_NowLib oLib in lst_oNowLib)
                {
                    //写帐拆分
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.帐供应商ID = oLib.供应商ID;
                    oSoldalixChange.批号 = oLib.批号;
                    oSoldalixChange.单价 = oLib.进价;

                    oSoldalixChange.商品ID = int_拆分后商品ID;
                    oSoldalixChange.数量 = oLib.数量;
                    oSoldalixChange.仓库ID = oLib.仓库ID;
                    oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);

                    //保存转换票
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("帐拆分:插入失败!");
                    }

                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion





        #region  拆分加工合并  商品合并 
        /// <summary>
        /// Reverses Do_商品拆分: the given item must be the 下级ID of exactly one ratio row, and its
        /// stock is converted into that row's 上级ID by dividing quantities and multiplying prices by
        /// 拆分比例. Validation errors return codes in the 480s. The exception is a missing named stock
        /// row, which throws before the try and so reaches the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品合并(int int_仓库ID, int int_商品ID_合并前, decimal deci_合并前数量, int 库存ID  )
        {
            o_Goods oGoodsBefore;
            os_GoodsBili oGoodsBiliBefore;
            o_GoodsBili oGoodsBeiliBiliBefore;
            //先查找商品是否是 拆分商品 返回
            int int_合并后商品ID;
            oGoodsBefore = (o_Goods)biz_Goods.Query_oByID(int_商品ID_合并前.ToString());
            if (oGoodsBefore == null)
            {
                return "480:产品不存在" + int_商品ID_合并前.ToString();
            }


            oGoodsBiliBefore = (os_GoodsBili)biz_GoodsBili.Query_osByCond(" where 下级ID=" + int_商品ID_合并前.ToString());
            if (oGoodsBiliBefore == null)
            {
                return "481:产品不是拆分产品";
            }
            if (oGoodsBiliBefore.objs.Length == 0)
            {
                return "482:产品不是拆分产品";
            }

            if (oGoodsBiliBefore.objs.Length > 1)
            {
                return "483:当前产品拆分到一个以上区域";
            }


            oGoodsBeiliBiliBefore = oGoodsBiliBefore.objs[0];

            //取出拆分比例
            if (oGoodsBeiliBiliBefore.拆分比例 == 0)
            {
                return "486:拆分比例为零!";
            }

            // The merge target is the ratio row's parent item.
            int_合并后商品ID = oGoodsBeiliBiliBefore.上级ID;

            o_Goods oGoodsAfter = (o_Goods)biz_Goods.Query_oByID(int_合并后商品ID.ToString());
            if (oGoodsAfter == null)
            {
                return "485:新产品不存在!ID=" + int_合并后商品ID.ToString();
            }

            //原始库存
            decimal deci_原始库存;

            if (库存ID == 0)
            {
                deci_原始库存 = new db_NowLib().SelectByID_库存数量(int_商品ID_合并前, int_仓库ID);
            }
            else
            {
                os_NowLib osNowLib = (os_NowLib)biz_NowLib.Query_osByCond(" and 库存ID=" + 库存ID.ToString());
                if (osNowLib == null || osNowLib.objs.Length == 0)
                {
                    throw new Exception("库存表项ID="+库存ID.ToString()+"不存在!" );
                }

                deci_原始库存 = osNowLib.objs[0].数量;
            }

            // Same availability check as the split, e.g. 10 in stock and 12 requested returns code
            // 484.
            if (deci_原始库存 - deci_合并前数量 < 0)
            {
                return "484:合并后库存小于0!" + deci_原始库存.ToString("#####.00");
            }

            //拆票--------------
            base_db.dbFunction.BeginTransaction();
            try
            {

                o_Piao_Change oPiaoChange = new o_Piao_Change();
                oPiaoChange.拆分或合并 = "合并";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("p", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "合并产品  产品ID=" + int_商品ID_合并前.ToString() + " 产品描述=" + oGoodsBefore.品名;

                int int_转换票ID = 0;
                //保存转换票
                if (!biz_Piao_Change.Add(oPiaoChange, ref int_转换票ID))
                {
                    throw new Exception("票转换,插入失败!");
                }
                else
                {
                    //返回插入了的ID
                    oPiaoChange.转换票ID = int_转换票ID;
                }

                //需要判断想减的库存
                List<o_NowLib> lst_oNowLib = null;

                string str_Error = "";

                //主表减库存供应商不能改

                if (库存ID == 0)
                {
                    str_Error = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_合并前, deci_合并前数量, ref lst_oNowLib);
                }
                else
                {
                    o_NowLib oLib = (o_NowLib)biz_NowLib.Query_oByID(库存ID.ToString());
                    if (oLib == null)
                    {
                        throw new Exception("库存ID=" + 库存ID.ToString() + "不存在!" );
                    }


                    // As in the split, the row's 数量 now holds the negated request.
                    oLib.数量 = -1 * deci_合并前数量;

                    lst_oNowLib = new List<o_NowLib>();
                    lst_oNowLib.Add(oLib);
                    str_Error = 库存管理.Do_批量减库存(int_商品ID_合并前, ref lst_oNowLib);

                }


                if (str_Error.Trim() != "")
                {
                    throw new Exception(str_Error);
                }

                //加转换帐  帐应该都是减的,包括成本也要按成本进行金额处理
                decimal deci_成本金额 = 0;
                // These lines record the child stock taken, and must be written before the next
                // loop rewrites the rows.
                foreach (o_NowLib oLib in lst_oNowLib)
                {
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.帐供应商ID = oLib.供应商ID;
                    oSoldalixChange.商品ID = int_商品ID_合并前;
                    oSoldalixChange.仓库ID = int_仓库ID;
                    oSoldalixChange.数量 = oLib.数量;
                    oSoldalixChange.批号 = oLib.批号;
                    oSoldalixChange.单价 = oLib.进价;
                    oSoldalixChange.金额 = CommFun.To_四舍五入((oLib.进价) * (oLib.数量), 2);
                    deci_成本金额 = deci_成本金额 + oSoldalixChange.金额 * -1;

                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("帐拆分1:插入失败!");
                    }
                }

                //处理库存和成本帐
                foreach (o_NowLib oLib in lst_oNowLib)
                {
                    oLib.商品ID = int_合并后商品ID;
                    // Rows become parent stock: 进价 is multiplied by the ratio and 数量 is divided by
                    // it with the sign flipped, both rounded to 4 places. For example, ratio 10,
                    // 数量 -25 and 进价 5 give 数量 2.5 and 进价 50.0000. Quantities that do not divide
                    // evenly keep a rounded fraction.
                    oLib.进价 = CommFun.To_四舍五入(oLib.进价 * oGoodsBeiliBiliBefore.拆分比例, 4);
                    oLib.数量 = -CommFun.To_四舍五入(oLib.数量 / oGoodsBeiliBiliBefore.拆分比例, 4);
                }

                List<o_NowLib> lst_oNowLib_相同批发价 = new List<o_NowLib>();
                // From here on only this method's result is added to stock and written to the
                // ledger; a result longer than its input is rejected below.
                lst_oNowLib_相同批发价 = 库存管理.Do_处理进价相同的变更库存(lst_oNowLib);

                if (lst_oNowLib_相同批发价.Count > lst_oNowLib.Count)
                {
                    throw new Exception("处理进价相同的变更库存异常");
                }

                // The cost total passed here was summed from every removed row before the list was
                // processed.
                str_Error = 库存管理.Do_循环加库存(int_合并后商品ID, lst_oNowLib_相同批发价, deci_成本金额);

                if (str_Error.Trim() != "")
                {
                    throw new Exception(str_Error);
                }

                foreach (o_NowLib oLib in lst_oNowLib_相同批发价)
                {
                    //写帐拆分
                    o_Soldalix_Change oSoldalixChange = new o_Soldalix_Change();

                    oSoldalixChange.帐供应商ID = oLib.供应商ID;
                    oSoldalixChange.批号 = oLib.批号;
                    oSoldalixChange.单价 = oLib.进价;

                    oSoldalixChange.商品ID = int_合并后商品ID;
                    oSoldalixChange.数量 = oLib.数量;
                    oSoldalixChange.仓库ID = oLib.仓库ID;
                    oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                    oSoldalixChange.转换票ID = oPiaoChange.转换票ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("帐拆分:插入失败!");
                    }

                }

                base_db.dbFunction.Commit();

                return "";
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                return ex.Message;
            }
        }
        #endregion






        #region 拆分加工合并  对输入参数进行判断 再进行加工
        /// <summary>
        /// Turns raw materials into products under a ticket filled by the caller. Each list in
        /// list_原料 holds the stock rows of one material, and each row of dt_产品 (商品ID, 批号, 有效期, 数量,
        /// 金额) is a product entering Int_加工后仓库ID. Only 时间 and 票号 are set here. Everything runs in
        /// one transaction, and any failure rolls back and returns its message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_加工(o_Piao_Change oPiaoChange, List<o_NowLib>[] list_原料, DataTable dt_产品, int Int_加工后仓库ID)
        {

            base_db.dbFunction.BeginTransaction();
            try
            {
                string str_Error = "";
                //主表

                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("p", Biz_Common.CurrentDate());

                int int_转换票ID = 0;

                if (!biz_Piao_Change.Add(oPiaoChange, ref int_转换票ID))
                {
                    throw new Exception("票加工拆分,插入失败!");
                }
                else
                {
                    //返回插入了的ID
                    oPiaoChange.转换票ID = int_转换票ID;
                }

                int int_找出供应商ID;
                //防止商品id不存在写在循环外
                o_Goods oGoods;
                o_Soldalix_Change oSoldalixChange;
                int int_商品ID;
                //减去被拆分的数量 

                for (int i = 0; i < list_原料.Length; i++)
                {
                    // The material's item is read from the list's first row, so an empty list
                    // raises an index error and rolls back. That item is used for the goods check
                    // and for the stock reduction of the whole list.
                    int_商品ID = list_原料[i][0].商品ID;

                    oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                    if (oGoods == null)
                    {
                        throw new Exception("加工原料产品ID=" + int_商品ID.ToString() + "不存在");
                    }

                    //产品为非计算库存数量产品 则不修改账表
                    if (oGoods.不计算库存 != 1)
                    {
                        // Items with 不计算库存 = 1 skip this reduction, but their ledger lines are
                        // still written. Passing by reference lets Do_批量减库存 replace the list, and
                        // the loop below reads its result.
                        str_Error = 库存管理.Do_批量减库存(int_商品ID, ref list_原料[i]);
                        if (str_Error != "")
                        {
                            throw new Exception(str_Error);
                        }
                    }

                    for (int int_j = 0; int_j < list_原料[i].Count; int_j++)
                    {

                        //加转换帐  帐应该都是减的,包括成本也要按成本进行金额处理
                        oSoldalixChange = new o_Soldalix_Change();

                        oSoldalixChange.仓库ID = list_原料[i][int_j].仓库ID;
                        oSoldalixChange.单价 = list_原料[i][int_j].进价;
                        oSoldalixChange.批号 = list_原料[i][int_j].批号;
                        oSoldalixChange.商品ID = list_原料[i][int_j].商品ID;
                        oSoldalixChange.数量 = list_原料[i][int_j].数量;
                        // Each material line copies the row's values, with 金额 rounded to 2 places.
                        oSoldalixChange.金额 = CommFun.To_四舍五入(oSoldalixChange.单价 * oSoldalixChange.数量, 2);
                        oSoldalixChange.帐供应商ID = list_原料[i][int_j].供应商ID;

                        oSoldalixChange.转换票ID = int_转换票ID;

                        if (!biz_Soldalix_Change.Add(oSoldalixChange))
                        {
                            throw new Exception("帐拆分1:插入失败!");
                        }

                    }
                }

                // Queried after the material lines were inserted in this transaction, so it can
                // see them; the supplier it returns is stamped on every product line.
                int_找出供应商ID = new db_Soldalix_Change().Select_供应商ID(int_转换票ID.ToString());
                o_NowLib oNowLib_tmp = null;
                foreach (DataRow dr in dt_产品.Rows)
                {
                    //入库
                    int_商品ID = DataType.int_from_obj(dr["商品ID"]);
                    oNowLib_tmp = new o_NowLib();
                    oNowLib_tmp.仓库ID = Int_加工后仓库ID;
                    oNowLib_tmp.批号 = DataType.string_from_obj(dr["批号"]);
                    oNowLib_tmp.商品ID = int_商品ID;
                    // Product stock rows carry supplier 0, while their ledger lines carry the
                    // supplier found above.
                    oNowLib_tmp.供应商ID = 0;
                    // An empty 有效期 leaves the field at its default; a non-empty value must be a
                    // DateTime, or the cast throws.
                    if (DataType.string_from_obj(dr["有效期"]) != "")
                    {
                        oNowLib_tmp.有效期 = (DateTime)dr["有效期"];
                    }
                    oNowLib_tmp.数量 = DataType.decimal_from_obj(dr["数量"]);
                    oNowLib_tmp.入库日期 = Frame.global_Set.CurrentDate;

                    // The unit price is the row's total divided by its quantity, e.g. 金额 100 and
                    // 数量 8 give 12.5. A zero quantity raises a division error and rolls back.
                    oNowLib_tmp.进价 = DataType.decimal_from_obj(DataType.decimal_from_obj(dr["金额"]) / oNowLib_tmp.数量);

                    oGoods = (o_Goods)biz_Goods.Query_oByID(int_商品ID.ToString());
                    if (oGoods == null)
                    {
                        throw new Exception("加工原料产品ID=" + int_商品ID.ToString() + "不存在");
                    }

                    //产品为非计算库存数量产品 则不修改库存
                    if (oGoods.不计算库存 != 1)
                    {
                        // Tracked products are added with new stock rows allowed. Under moving
                        // weighted average the cost is then refreshed with 进价 times 数量, rounded to
                        // 2 places.
                        str_Error = (string)库存管理.SaveNowLib(oNowLib_tmp, 库存管理.Enum是否允许新增库存.允许新增库存, false); //新增的准备验证
                        if (str_Error.Trim() != "")
                        {
                            throw (new Exception( str_Error));
                        }

                        if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
                        {
                            str_Error = 成本核算.ComputeAndRefresh_成本核算(oNowLib_tmp.商品ID.ToString(), CommFun.To_四舍五入(oNowLib_tmp.进价 * oNowLib_tmp.数量, 2));
                            if (str_Error.Trim() != "")
                            {
                                throw (new Exception(str_Error));
                            }
                        }
                    }

                    oSoldalixChange = new o_Soldalix_Change();
                    oSoldalixChange.仓库ID = oNowLib_tmp.仓库ID;
                    oSoldalixChange.单价 = oNowLib_tmp.进价;
                    oSoldalixChange.批号 = oNowLib_tmp.批号;
                    oSoldalixChange.商品ID = oNowLib_tmp.商品ID;
                    oSoldalixChange.数量 = oNowLib_tmp.数量;
                    oSoldalixChange.转换票ID = int_转换票ID;
                    // Unlike the material lines, this 金额 is not rounded.
                    oSoldalixChange.金额 = oSoldalixChange.单价 * oSoldalixChange.数量;
                    //加工后成品写入原料的供应商ID
                    oSoldalixChange.帐供应商ID = int_找出供应商ID;

                    if (!biz_Soldalix_Change.Add(oSoldalixChange))
                    {
                        throw new Exception("帐拆分1:插入失败!");
                    }
                }

                // Commits materials, products and the ticket together; any earlier throw skips
                // this and rolls back.
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                //最好查出那个库存有问题
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }

        }
        #endregion
    }

}
