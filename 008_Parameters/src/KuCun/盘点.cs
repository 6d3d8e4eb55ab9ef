/*
 * Stock-count (盘点) records are created, filled, saved, deleted and finally posted as stock-in
 * tickets through these routines, all sharing the single connection in
 * Frame.Database.base_db.dbFunction. Every public method begins a transaction on it, runs adds,
 * modifies or deletes through the biz_ classes or raw SQL, and turns any false result into an
 * exception. On success it commits and returns an empty string; on failure it rolls back and
 * returns the exception message, so callers test for "". Count sheets own batches (盘点批), and
 * batches own detail rows. The last method writes surplus and shortage tickets and audits them
 * through 采购入库.Auditing_报损报溢.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;


using Frame;

namespace Parameters.KuCun
{
    /// <summary>
    /// Stateless helpers; all transaction state lives in the shared dbFunction, so these calls must
    /// not be nested inside another open transaction they would commit or roll back.
    /// </summary>
    public static class 盘点
    {
        #region 删除盘点单(含明细及盘点批)
        /// <summary>
        /// Removes a count sheet and everything under it in one transaction: detail rows and
        /// batches are matched by the sheet's 盘点ID, then the header is deleted by the ID passed in.
        /// </summary>
        public static string DelCheckLibRecord(string oPanDianID)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The lookup runs inside the transaction, so a missing sheet ends in a rollback
                // and the message below is returned rather than thrown.
                o_PanDian o = (o_PanDian)biz_PanDian.Query_oByID(oPanDianID);

                if (o == null)
                {
                    throw new Exception("没有找到盘点单据[" + oPanDianID + "]信息！");
                }

                //明细子表
                if (!biz_PanDianDetail.DeleteByCond("盘点ID=" + o.盘点ID + " "))
                {
                    throw new Exception("明细删除不成功！");
                }

                //盘点批
                if (!biz_PanDianPi.DeleteByCond("盘点ID=" + o.盘点ID))
                {
                    throw new Exception("盘点批删除不成功！");
                }

                // The header goes last, after the detail rows and batches that refer to its 盘点ID
                // have been removed.
                if (!biz_PanDian.Delete(oPanDianID))
                {
                    throw new Exception("盘点单[" + o.盘点ID + "]删除不成功！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // Rolling back here undoes any child rows already deleted, so a failed header
                // delete leaves the sheet intact.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

        #region 保存盘点批和盘点批明细
        /// <summary>
        /// SaveState "增加" adds the batch header and "修改" modifies it; any other value skips the
        /// header and only processes the detail rows. The progress form is optional.
        /// </summary>
        public static string SavePanDian_Pi(o_PanDianPi oPanDianPi, List<o_PanDianDetail> osPanDianDetail,
            string SaveState, Frm_进度条 _frm_进度条)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                if (SaveState == "增加" && !biz_PanDianPi.Add(oPanDianPi))
                {
                    throw new Exception("保存失败！");
                }

                if (SaveState == "修改" && !biz_PanDianPi.Modify(oPanDianPi))
                {
                    throw new Exception("保存失败！");
                }

                //保存明细信息
                if (osPanDianDetail != null)
                {
                    // The counter is 1-based so the bar ends full, e.g. 40 rows report (40,1)
                    // through (40,40).
                    int i = 0;
                    foreach (o_PanDianDetail oPanDianDetail in osPanDianDetail)
                    {
                        i += 1;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(osPanDianDetail.Count, i);
                        }

                        // An ID below 1 marks a row not yet stored; it takes the batch's 盘点批ID as
                        // the object currently holds it.
                        if (oPanDianDetail.盘点明细ID < 1)//增加
                        {
                            oPanDianDetail.盘点批ID = oPanDianPi.盘点批ID;
                            if (!biz_PanDianDetail.Add(oPanDianDetail))
                            {
                                throw new Exception("保存失败！");
                            }
                        }
                        else if (oPanDianDetail.是否清空)
                        {
                            // A stored row flagged 是否清空 is deleted outright with SQL instead of
                            // modified; new rows never reach this check.
                            string tsql = "delete from 盘点明细表 where 盘点明细ID=" + oPanDianDetail.盘点明细ID;
                            if (!Frame.Database.base_db.dbFunction.ExecuteSQL(tsql))
                            {
                                throw new Exception("修改盘点数量为空时明细信息删除失败!");
                            }
                        }
                        else//修改
                        {
                            if (!biz_PanDianDetail.Modify(oPanDianDetail))
                            {
                                throw new Exception("修改失败！");
                            }
                        }
                    }
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

        #region 新建简易盘点批(盘点时选择的库存区分供应商及批号)
        /// <summary>
        /// Saves the batch header, then snapshots stock of the batch's warehouse into 盘点明细, one row
        /// per stock area and product, optionally split by supplier and lot. Only the value 1 turns
        /// a split on.
        /// </summary>
        public static string New_简易盘点批(o_PanDianPi oPanDianPi, int 区分供应商, int 区分批号)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //保存单据头
                if (oPanDianPi.盘点批ID < 1)
                {
                    int id = 0;
                    if (!biz_PanDianPi.Add(oPanDianPi, ref id))
                    {
                        throw new Exception("新增盘点单失败！");
                    }
                    // The new ID must be written back before the SQL is built, because {盘点批ID} is
                    // filled from it.
                    oPanDianPi.盘点批ID = id;
                }
                else if (!biz_PanDianPi.Modify(oPanDianPi))
                {
                    throw new Exception("保存盘点单失败！");
                }

                //插入仓库所有的库存产品进盘点明细，按选择区分供应商和批号
                string tsql = @"insert into 盘点明细(盘点批ID,库存区ID,产品ID{供应商},批号,系统库存数量,系统库存金额)
                    select {盘点批ID} 盘点批ID,库存区表.库存区ID,产品ID{供应商}{批号},sum(系统库存数量),sum(系统库存金额) 
                    from 库存 left join 库存位置表 on 库存.库存位置ID=库存位置表.库存位置ID 
                    left join 库存区表 on 库存位置表.库存区ID=库存区表.库存区ID 
                    where 库存区表.仓库ID={仓库ID} 
                    group by 库存区表.库存区ID,产品ID{供应商}{批号分组}";
                // Example with 区分供应商=1 and 区分批号=0: columns become 产品ID,供应商ID,批号; the select gives
                // 产品ID,供应商ID,''; grouping is by area, product and supplier only, so quantities and
                // amounts from every lot and location in an area are summed into one row.
                tsql = tsql.Replace("{供应商}", 区分供应商 == 1 ? ",供应商ID" : "");
                // The '' literal keeps the select list the same length as the insert column list
                // when lots are not split.
                tsql = tsql.Replace("{批号}", 区分批号 == 1 ? ",批号" : ",''");
                tsql = tsql.Replace("{批号分组}", 区分批号 == 1 ? ",批号" : "");
                tsql = tsql.Replace("{仓库ID}", oPanDianPi.仓库ID.ToString());
                tsql = tsql.Replace("{盘点批ID}", oPanDianPi.盘点批ID.ToString());
                // A failed insert throws, which also rolls back a header added above.
                if (!Frame.Database.base_db.dbFunction.ExecuteSQL(tsql))
                {
                    throw new Exception("库存插入盘点单明细失败！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

        #region 分批盘点(盘点时选择的库存区分供应商及批号)
        /// <summary>
        /// Same header handling as New_简易盘点批, but rows always split by lot, the supplier split
        /// follows global_Set.Is_启用库存区分供应商, and the warehouse filter comes only from cond.
        /// </summary>
        public static string New_分批盘点(o_PanDianPi oPanDianPi, string cond)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //保存单据头
                if (oPanDianPi.盘点批ID < 1)
                {
                    int id = 0;
                    if (!biz_PanDianPi.Add(oPanDianPi, ref id))
                    {
                        throw new Exception("新增盘点单失败！");
                    }
                    oPanDianPi.盘点批ID = id;
                }
                else if (!biz_PanDianPi.Modify(oPanDianPi))
                {
                    throw new Exception("保存盘点单失败！");
                }

                //按条件插入库存产品进盘点明细，按设置区分供应商
                string tsql = @"insert into 盘点明细(盘点批ID,库存区ID,产品ID{供应商},批号,系统库存数量,系统库存金额)
                    select {盘点批ID} 盘点批ID,库存区表.库存区ID,产品ID{供应商},批号,sum(系统库存数量),sum(系统库存金额) 
                    from 库存 left join 库存位置表 on 库存.库存位置ID=库存位置表.库存位置ID 
                    left join 库存区表 on 库存位置表.库存区ID=库存区表.库存区ID 
                    where 1=1{条件} 
                    group by 库存区表.库存区ID,产品ID{供应商},批号";
                tsql = tsql.Replace("{供应商}", global_Set.Is_启用库存区分供应商 ? ",供应商ID" : "");
                // cond is placed as-is after "where 1=1", so it must be empty or start with " and
                // ..."; an empty cond takes every stock row.
                tsql = tsql.Replace("{条件}", cond);
                tsql = tsql.Replace("{盘点批ID}", oPanDianPi.盘点批ID.ToString());
                if (!Frame.Database.base_db.dbFunction.ExecuteSQL(tsql))
                {
                    throw new Exception("库存插入盘点单明细失败！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

        #region 保存简易盘点单信息
        /// <summary>
        /// Saves detail rows only; the batch header is neither added nor modified, there is no 是否清空
        /// branch and no progress reporting.
        /// </summary>
        public static string SavePanDian_简易盘点(o_PanDianPi oPanDianPi, List<o_PanDianDetail> osPanDianDetail)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //保存明细信息
                if (osPanDianDetail != null)
                {
                    foreach (o_PanDianDetail oPanDianDetail in osPanDianDetail)
                    {
                        if (oPanDianDetail.盘点明细ID < 1)//增加
                        {
                            oPanDianDetail.盘点批ID = oPanDianPi.盘点批ID;
                            if (!biz_PanDianDetail.Add(oPanDianDetail))
                            {
                                throw new Exception("保存失败！");
                            }
                        }
                        else//修改
                        {
                            if (!biz_PanDianDetail.Modify(oPanDianDetail))
                            {
                                throw new Exception("修改失败！");
                            }
                        }
                    }
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion

        /// <summary>
        /// 清空明细信息，也清空单据下的盘点后的数据。
        /// </summary>
        /// <param name="oPanDianPi"></param>
        /// <returns></returns>
        public static string DelCheckLibPi(o_PanDianPi oPanDianPi)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // The null check sits inside the try, so a null batch still rolls back and returns
                // the message.
                if (oPanDianPi == null)
                {
                    throw new Exception("单据信息为空！");
                }
                // Detail rows are removed by 盘点批ID before the batch itself.
                if (!biz_PanDianDetail.DeleteByCond("盘点批ID=" + oPanDianPi.盘点批ID))
                {
                    throw new Exception("明细删除不成功！");
                }
                int PanDianPiId = oPanDianPi.盘点批ID;
                if (!biz_PanDianPi.Delete(PanDianPiId.ToString()))
                {
                    // The error names the batch's parent 盘点ID, not the batch ID.
                    throw new Exception("盘点批所属盘点单[" + oPanDianPi.盘点ID + "]删除不成功！");
                }

                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 盘点审核和保存(盘盈+盘亏)
        /// </summary>
        /// <param name="oPiaoInPA">单据头(盘盈)</param>
        /// <param name="lst_SoldalixInP">单据明细(盘盈)</param>
        /// <param name="oPiaoInN">单据头(盘亏)</param>
        /// <param name="lst_SoldalixInN">单据明细(盘亏)</param>
        /// <returns></returns>
        public static string PanDian_SaveAndAuditing(o_Piao_In oPiaoInPA, List<o_Soldalix_In> lst_SoldalixInP, o_Piao_In oPiaoInN, List<o_Soldalix_In> lst_SoldalixInN, Frm_进度条 _frm_进度条)
        {
            // All surplus saving and auditing uses oT, so the new 入库票ID is set on oT and not on
            // oPiaoInPA.
            o_Piao_In oT = MyCollect.Copy<o_Piao_In>(oPiaoInPA);
            int i = 0;
            // j and i run across both lists, giving one continuous bar: 3 surplus and 2 shortage
            // rows report (5,1) to (5,3), then (5,4) and (5,5). These counts come before the
            // transaction, so a null list throws to the caller instead of returning a message.
            int j = lst_SoldalixInP.Count + lst_SoldalixInN.Count;
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //保存盘盈
                if (lst_SoldalixInP.Count > 0)
                {
                    // A ticket is created only when its list has rows; an empty list writes
                    // nothing for that side.
                    int iPiao_InId = 0;
                    if (!biz_Piao_In.Add(oT, ref iPiao_InId))
                    {
                        throw new Exception("保存" + oT.入库方式 + "入库票失败！");
                    }

                    oT.入库票ID = iPiao_InId;//返回主表ID
                    //保存明细
                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInP)
                    {
                        i += 1;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(j, i);
                        }

                        oSoldalix_In.入库票ID = oT.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("保存" + oT.入库方式 + "入库明细失败！");
                        }
                    }
                    string sMessage = "";//处理结余信息
                    // Auditing runs after all rows are stored and gets the same progress form; any
                    // non-empty message aborts and rolls back everything saved so far.
                    sMessage = Parameters.CaiGou.采购入库.Auditing_报损报溢(oT, _frm_进度条);

                    if (sMessage != "")
                    {
                        throw new Exception("保存盘盈入库单审核失败！" + sMessage);
                    }
                }

                //保存盘亏
                if (lst_SoldalixInN.Count > 0)
                {
                    int iPiao_InId = 0;
                    // The shortage ticket gets a fresh 票号 from Biz_Common.SelectMaxNum on 入库票表 for
                    // the current date; the surplus ticket keeps the 票号 it arrived with.
                    oPiaoInN.票号 = Biz_Common.SelectMaxNum("入库票表", Biz_Common.CurrentDate());
                    if (!biz_Piao_In.Add(oPiaoInN, ref iPiao_InId))
                    {
                        throw new Exception("保存" + oPiaoInN.入库方式 + "入库票失败！");
                    }

                    oPiaoInN.入库票ID = iPiao_InId;//返回主表ID
                    //保存明细
                    foreach (o_Soldalix_In oSoldalix_In in lst_SoldalixInN)
                    {
                        i += 1;
                        if (_frm_进度条 != null)
                        {
                            _frm_进度条.AddValue(j, i);
                        }

                        oSoldalix_In.入库票ID = oPiaoInN.入库票ID;
                        if (!biz_Soldalix_In.Add(oSoldalix_In))
                        {
                            throw new Exception("保存" + oPiaoInN.入库方式 + "入库明细失败！");
                        }
                    }
                    string sMessage = "";//处理结余信息
                    sMessage = Parameters.CaiGou.采购入库.Auditing_报损报溢(oPiaoInN, _frm_进度条);

                    if (sMessage != "")
                    {
                        throw new Exception("保存盘亏入库单审核失败！" + sMessage);
                    }
                }

                // Committing only after both audits means surplus and shortage post together or
                // not at all.
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
    }
}
