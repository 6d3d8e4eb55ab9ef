/*
 * Audits and deletes stock-transfer tickets. AuditingPiaoTo loads a ticket and its ledger rows,
 * then in one database transaction moves stock row by row. 调仓 takes stock out of the source
 * warehouse, after repricing at the moving-average cost when that costing is on. 调销后待退 adds stock
 * to the destination warehouse, copying the source expiry date. Helpers report failure as a
 * non-empty string, which is thrown so the catch rolls back and returns the message; an empty
 * string means success.
 */
using System;
using System.Linq;
using Frame;
using Frame.Database;
using Parameters.ShangPin;

namespace Parameters.KuCun
{
    /// <summary>
    /// 调库管理
    /// </summary>
    public class 调库管理
    {
        #region 调库——票转、增减库存//---------------------------------------------------------

        #region 调库

        /// <summary>
        /// 调库票的审核处理,调仓，直接减少原仓库的库存，新增目标仓库的库存
        /// </summary>
        /// <param name="s调库票ID"></param>
        /// <param name="s调库方式"></param>
        /// <returns></returns>
        public static string AuditingPiaoTo(string s调库票ID, string s调库方式)
        {
            //防止两人同时审核同一票问题。
            o_Piao_To o票 = (o_Piao_To)biz_Piao_To.Query_oByID(s调库票ID);
            // A missing ticket is reported as a message, not an exception, before any transaction
            // starts.
            if (o票 == null)
            {
                return "没有相应的单据！";
            }
            // A ticket already at 已录未审 is refused before any stock is touched.
            if (o票.票状态 == Enum票状态.已录未审.ToString())
            {
                return "其中有一张票据为已审核状态！";
            }
            // A ticket at "调仓待审" has already had its source stock reduced, so auditing it again as
            // 调仓 would deduct the stock twice.
            if (o票.票状态 == "调仓待审" && s调库方式 == 调库方式枚举.调仓.ToString())
            {
                return "该票据已调仓，不能重复审核！";
            }

            // The ticket's numeric ID is joined into the SQL condition to fetch its ledger rows.
            os_Soldalix_To os帐 = biz_Soldalix_To.Query_osByCond(biz_Piao_To.SQL_帐查询 + " where t.调库票ID=" + o票.调库票ID.ToString());

            // A ticket with no ledger rows is refused before the transaction opens, so no stock is
            // touched.
            if (os帐 == null || os帐.objs == null || os帐.objs.Length < 1)
            {
                return "帐表数据为空！";
            }

            // Every failure from here to Commit is thrown, so stock, ledger, serial number and
            // ticket changes are committed together or rolled back together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                //返回错误说明string
                string s = "";
                // Sums the repriced row amounts; it becomes the ticket total only for 调仓 under
                // moving-average costing.
                decimal decFolder = 0;
                DateTime dtMinYouXiaoQi = DateTime.MinValue;
                o_NowLib oNowLib;

                foreach (o_Soldalix_To item in os帐.objs)
                {
                    // The mode is tested with Contains, so a mode string holding both names runs
                    // both branches for each row.
                    if (s调库方式.Contains(调库方式枚举.调仓.ToString()))
                    {
                        if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
                        {
                            #region 平均成本
                            // Price is the current average cost rounded to 4 places, and amount is
                            // price × quantity rounded to 2; e.g. 12.34567 becomes 12.3457, and ×
                            // 3 gives 37.0371, saved as 37.04.
                            item.进价 = Frame.CommFun.To_四舍五入(成本核算.Get_平均成本价(item.商品ID.ToString()), 4);
                            item.金额 = Frame.CommFun.To_四舍五入(item.进价 * item.数量, 2);
                            if (!biz_Soldalix_To.Modify(item, "进价,金额"))
                            {
                                throw new Exception("修改帐表信息失败！");
                            }
                            decFolder += item.金额;
                            #endregion
                        }

                        // Takes stock out of the source warehouse with quantities negated; no new
                        // stock row may be created, and no expiry is set.
                        s = SoldalixTo_增减库存(item, o票.从仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);

                        if (s.Trim() != "")
                        {
                            throw new Exception(s);
                        }
                    }

                    if (s调库方式.Contains(调库方式枚举.调销后待退.ToString()))
                    {
                        // Reset for each row so one row's expiry does not carry over to the next.
                        dtMinYouXiaoQi = DateTime.MinValue;
                        // Looks up the source stock row that matches this row's supplier, product,
                        // batch and price; if it has an expiry date, that date is reused at the
                        // destination.
                        oNowLib = (o_NowLib)库存管理.Select_NowLib(getNowLib(item, o票.从仓库ID, true));
                        if (oNowLib != null && oNowLib.有效期 != DateTime.MinValue)
                        {
                            dtMinYouXiaoQi = oNowLib.有效期;
                        }

                        //有效期与原仓库这里一致。
                        s = SoldalixTo_增减库存(item, o票.到仓库ID, 库存管理.Enum是否允许新增库存.允许新增库存, false, dtMinYouXiaoQi);

                        if (s.Trim() != "")
                        {
                            throw new Exception(s);
                        }
                    }

                    // Serial numbers follow each row to the destination warehouse in every mode.
                    s = 序列号.Save_SoldalixTo_序列号(item, o票.到仓库ID, s调库方式);//序列号的修改带下去
                    if (s.Trim() != "")
                    {
                        throw new Exception(s);
                    }
                }

                // If the mode string holds both names, 调销后待退 wins because it is assigned last; if
                // it holds neither, the whole audit is rolled back.
                string s票状态 = "";
                if (s调库方式.Contains(调库方式枚举.调仓.ToString()))
                {
                    s票状态 = "调仓待审";
                }
                if (s调库方式.Contains(调库方式枚举.调销后待退.ToString()))
                {
                    s票状态 = Enum票状态.已录未审.ToString();
                }
                if (s票状态 == "")
                {
                    throw new Exception("调库方式不正确！");
                }

                o票.票状态 = s票状态;

                // In other cases the ticket's existing 调库金额 is written back unchanged.
                if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString() && s调库方式.Contains(调库方式枚举.调仓.ToString()))
                {
                    o票.调库金额 = decFolder;
                }

                if (!biz_Piao_To.Modify(o票, "票状态,调库金额"))
                {
                    throw new Exception("修改票表信息失败！");
                }

                // The ticket-to-ledger consistency check runs inside the transaction, so a
                // mismatch undoes all the work above.
                string s入库 = new db_Piao_To().Check_票帐数据一致性(o票.调库票ID);//要求提供入库金额、数量的信息。
                if (s入库 != "")
                {
                    throw new Exception(s入库);
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception r)
            {
                // The exception message becomes the returned error string.
                base_db.dbFunction.RollBack(r);
                return r.Message;
            }
        }

        /// <summary>
        /// 根据帐表生成库存对象
        /// </summary>
        /// <param name="oSoldalixTo">帐表对象</param>
        /// <param name="Int_仓库ID">仓库ID</param>
        /// <param name="bl_数量成本取反">在出库时数量成本为负</param>
        /// <returns></returns>
        public static o_NowLib getNowLib(o_Soldalix_To oSoldalixTo,
            int Int_仓库ID, bool bl_数量成本取反)
        {
            // Builds the stock record used both to look up and to change stock; expiry and entry
            // date are left for the caller. With the flag set, quantity 5 becomes -5.
            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = Int_仓库ID;
            oNowLib.供应商ID = oSoldalixTo.帐供应商ID;
            oNowLib.商品ID = oSoldalixTo.商品ID;
            oNowLib.批号 = oSoldalixTo.批号;
            oNowLib.进价 = oSoldalixTo.进价;
            oNowLib.数量 = oSoldalixTo.数量 * (bl_数量成本取反 ? -1 : 1);
            oNowLib.副数量 = oSoldalixTo.副数量 * (bl_数量成本取反 ? -1 : 1);

            return oNowLib;
        }

        /// <summary>
        /// 增减总库存
        /// </summary>
        /// <param name="oSoldalixTo">帐表对象</param>
        /// <param name="Int_仓库ID">仓库ID</param>
        /// <param name="Enum_是否允许新增库存">当前库存没有时，是不是要新增一条库存记录</param>
        /// <param name="bl_数量成本取反">在出库时数量成本为负</param>
        /// <param name="dt有效期">库存有效期，为最小值时不设置</param>
        /// <returns></returns>
        private static string SoldalixTo_增减库存(object oSoldalixTo,
            int Int_仓库ID, 库存管理.Enum是否允许新增库存 Enum_是否允许新增库存, bool bl_数量成本取反,DateTime dt有效期)
        {
            // Shared by both audit branches; the flag negates quantity here and the amount in the
            // cost refresh below.
            o_NowLib oNowLib = (o_NowLib)getNowLib((o_Soldalix_To)oSoldalixTo, Int_仓库ID, bl_数量成本取反);

            // DateTime.MinValue means no expiry is given, so the record keeps its default.
            if (dt有效期 != DateTime.MinValue)
            {
                oNowLib.有效期 = dt有效期;
            }

            // An entry date is stamped only when a new stock row may be created.
            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
            {
                oNowLib.入库日期 = Biz_Common.CurrentDate();
            }
            string s = 库存管理.SaveNowLib(oNowLib, Enum_是否允许新增库存, false);
            if (s.Trim() != "")
            {
                return s;
            }

            // The average cost is refreshed with the signed amount: an outgoing 37.04 is passed as
            // -37.04.
            if (global_Set.str_成本核算 == Type_成本核算.移动加权平均法.ToString())
            {
                int i商品ID = ((o_Soldalix_To)oSoldalixTo).商品ID;
                s = 成本核算.ComputeAndRefresh_成本核算(i商品ID.ToString(), ((o_Soldalix_To)oSoldalixTo).金额 * (bl_数量成本取反 ? -1 : 1));
                if (s.Trim() != "")
                {
                    return s;
                }
            }

            return "";
        }
        #endregion

        /// <summary>
        /// 删除票表的数据并减少已删票对库存的增加操作
        /// </summary>
        /// <param name="oPiaoToID"></param>
        /// <returns></returns>
        public static string DelToLib_PiaoSoldalix(string oPiaoToID)
        {
            // Ledger rows and the ticket row are deleted in one transaction; no stock quantities
            // are changed here.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_To o票1 = (o_Piao_To)biz_Piao_To.Query_oByID(oPiaoToID);
                if (o票1 == null)
                {
                    throw new Exception("ID为" + oPiaoToID + "的调库票没有数据！");
                }
                // Only tickets whose status is exactly "未审核" may be deleted.
                if (o票1.票状态 != "未审核")
                {
                    throw new Exception("单号为" + o票1.票号 + "的调库票已记录帐！");
                }
                // Ledger rows go first; if either delete fails, the exception rolls both back.
                if (biz_Soldalix_To.DeleteByPiao(oPiaoToID))
                {
                    if (biz_Piao_To.Delete(oPiaoToID))
                    {
                        base_db.dbFunction.Commit();
                        return "";
                    }
                    else
                    {
                        throw new Exception("删除单号为" + o票1.票号 + "的调库票的票表数据失败！");
                    }
                }
                else
                {
                    throw new Exception("删除单号为" + o票1.票号 + "的调库票的帐表数据失败！");
                }
            }
            catch (Exception r)
            {
                base_db.dbFunction.RollBack(r);
                return r.Message;
            }
        }
        #endregion//--------------------------------------------------------------------
    }
}
