/*
 * Turns a stocktake batch's difference quantities into stock ledger rows and posts them as two
 * receipts, one for surplus (报溢) and one for loss (报损). The handler saves the grid, checks the
 * differences and reads the batch details. For each non-zero difference it looks up the goods and
 * its current stock rows. Positive differences add one inbound row. Negative ones draw down stock
 * rows in order. The rows are then split by sign onto the two headers and saved and audited in one
 * call, after which the batch, and sometimes its stocktake, are marked finished.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_简易盘点 : FrmBaseFrame
    {
        #region 修正库存
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current batch or if the user cancels the confirmation.
            if (_oCurrentPanDianPi == null) return;
            if (MessageBox.Show("确定要修正【" + _oCurrentLib.仓库名称 + "】的库存吗？", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;

            chk_只显示差异行.Checked = true;

            Frm_进度条 o = new Frm_进度条();
            o.Show();
            o._str_标题 = "修正库存...";
            o.Refresh();
            // Saving runs before the difference check and the detail query, which read the batch
            // through the business layer rather than from the grid.
            Save_盘点商品列表(o);

            // A non-empty result is treated as error text and shown to the user after the progress
            // window is closed.
            string p = biz_PanDianDetail.check_差异数量(_oCurrentPanDianPi.盘点批ID);
            if (p != "")
            {
                o.Close();
                o = null;
                MessageBox.Show("此条码行数据错误,无法修正库存！\r\n" + p, "提示");
                return;
            }

            tree_Goods.SelectedNode = tree_Goods.Nodes[0];
            os_PanDianDetail u = biz_PanDianDetail.Query_osByCond(" where 盘点批ID=" + _oCurrentPanDianPi.盘点批ID.ToString());
            if (u == null || u.objs.Length == 0)
            {
                if (o != null) o.Dispose();
                MessageBox.Show("仓库【" + _oCurrentLib.仓库名称 + "】没有盘点明细！");
                return;
            }

            #region 入库单、出库单
            o_Piao_In _pdStock = new o_Piao_In();
            // The receipt number is "PR" plus the current time down to milliseconds.
            _pdStock.票号 = string.Format("PR{0:yyyyMMddHHmmssfff}", DateTime.Now);
            _pdStock.入库方式 = Parameters.CaiGou.Enum入库方式.报溢.ToString();
            // This grid-based count is provisional and is overwritten below with the number of
            // rows each receipt actually gets.
            _pdStock.品种数 = dgv_Main.RowCount;
            _pdStock.仓库ID = _oCurrentLib.仓库ID;
            _pdStock.操作员 = Frame.global_Set.sNowOperatorName;
            _pdStock.时间 = DateTime.Now.Date;
            _pdStock.备注 = "盘点溢出";
            _pdStock.票状态 = "0";
            _pdStock.日期 = DateTime.Now;

            o_Piao_In _pdStock1 = new o_Piao_In();
            _pdStock1.票号 = string.Format("PR{0:yyyyMMddHHmmssfff}", DateTime.Now);
            _pdStock1.入库方式 = Parameters.CaiGou.Enum入库方式.报损.ToString();
            _pdStock1.品种数 = dgv_Main.RowCount;
            _pdStock1.仓库ID = _oCurrentLib.仓库ID;
            _pdStock1.操作员 = Frame.global_Set.sNowOperatorName;
            _pdStock1.时间 = DateTime.Now.Date;
            _pdStock1.备注 = "盘点丢失";
            _pdStock1.票状态 = "0";
            _pdStock1.日期 = DateTime.Now;
            #endregion

            o.Show();
            o._str_标题 = "生成库存流水...";
            o.Refresh();

            // x counts every detail, including the zero-difference ones skipped below, so the
            // progress bar reaches u.objs.Length.
            int x = 0;
            List<o_Soldalix_In> soldalixList = new List<o_Soldalix_In>();
            o_PanDianDetail[] oPanDianDetail = u.objs;
            for (int iLen = 0; iLen < oPanDianDetail.Length; iLen++)
            {
                o_PanDianDetail detail = oPanDianDetail[iLen];
                x++;
                if (o != null) o.AddValue(u.objs.Length, x);
                if (detail.差异数量 == 0) continue;

                o_Goods _oGoods = biz_Goods.Query_oByID(detail.商品ID.ToString());
                if (_oGoods == null)
                {
                    if (o != null) o.Dispose();
                    MessageBox.Show("商品ID：" + detail.商品ID.ToString() + " 不存在！");
                    return;
                }

                // Supplier and batch-number filters are added only when their flags equal 1, and
                // the batch number goes through SqlText so embedded single quotes are doubled.
                string where = "商品ID=" + detail.商品ID.ToString() + " and 仓库ID=" + _oCurrentLib.仓库ID;
                where += _区分供应商 == 1 ? " and 供应商ID=" + detail.供应商ID : "";
                where += _区分批号 == 1 ? " and 批号='" + SqlText(detail.批号) + "'" : "";
                os_NowLib oNowLib = biz_NowLib.Query_osByCond(" and " + where);
                if (oNowLib == null || oNowLib.objs == null || oNowLib.objs.Length < 1)
                {
                    if (o != null) o.Dispose();
                    MessageBox.Show("商品【" + _oGoods.商家编码 + " " + _oGoods.品名 + " " + _oGoods.规格 + "】没有库存记录,无法修正库存！",
                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // A positive difference means more goods were counted than the book shows, and a
                // negative one means fewer.
                decimal DeveQty = detail.差异数量;
                decimal dRate = _oGoods.副单位比率;

                if (DeveQty > 0) //盘点数量比账面数量多时，按入库增加库存
                {
                    // A surplus uses only the first matching stock row's batch number and cost.
                    o_NowLib nowLib = oNowLib.objs[0];
                    o_Soldalix_In zhangru = new o_Soldalix_In();
                    zhangru.商品ID = detail.商品ID;
                    zhangru.时间 = DateTime.Now;
                    zhangru.数量 = DeveQty;
                    if (Frame.global_Set.Is_启用副单位 == "1" && dRate != 0)
                        zhangru.副数量 = zhangru.数量 / dRate;
                    zhangru.批号 = nowLib.批号;
                    zhangru.进价 = nowLib.进价;
                    // Amount is cost times quantity; for example, 5 units at 2.40 gives 12.00.
                    zhangru.金额 = zhangru.进价 * zhangru.数量;
                    soldalixList.Add(zhangru);
                }
                else //盘点数量比账面数量少时，按库存行依次出库
                {
                    // The loss walks stock rows in order. With a difference of -7 and rows of 3
                    // and 10, the first row emits -3 and DeveQty becomes -4. The second row covers
                    // 4, emits -4 and stops, so the total is -7.
                    foreach (o_NowLib nowLib in oNowLib.objs)
                    {
                        if (nowLib.数量 >= -DeveQty)
                        {
                            o_Soldalix_In zhangchu = new o_Soldalix_In();
                            zhangchu.商品ID = detail.商品ID;
                            zhangchu.时间 = DateTime.Now;
                            zhangchu.数量 = DeveQty;
                            if (Frame.global_Set.Is_启用副单位 == "1" && dRate != 0)
                                zhangchu.副数量 = zhangchu.数量 / dRate;
                            zhangchu.批号 = nowLib.批号;
                            zhangchu.进价 = nowLib.进价;
                            zhangchu.金额 = zhangchu.进价 * zhangchu.数量;
                            soldalixList.Add(zhangchu);
                            break;
                        }

                        // Rows with zero stock are skipped so they produce no zero-quantity
                        // entries.
                        if (nowLib.数量 == 0) continue;

                        o_Soldalix_In soldalix = new o_Soldalix_In();
                        soldalix.商品ID = detail.商品ID;
                        soldalix.时间 = DateTime.Now;
                        // An insufficient row is emptied completely by posting its whole quantity
                        // as a negative entry.
                        soldalix.数量 = -nowLib.数量;
                        if (Frame.global_Set.Is_启用副单位 == "1" && dRate != 0)
                            soldalix.副数量 = soldalix.数量 / dRate;
                        soldalix.批号 = nowLib.批号;
                        soldalix.进价 = nowLib.进价;
                        soldalix.金额 = soldalix.进价 * soldalix.数量;
                        soldalixList.Add(soldalix);
                        // Adding the row's quantity shrinks the remaining shortfall, which stays
                        // negative because this row was smaller than it.
                        DeveQty = DeveQty + nowLib.数量;
                    }
                }
            }

            List<o_Soldalix_In> inList = new List<o_Soldalix_In>();
            List<o_Soldalix_In> OutList = new List<o_Soldalix_In>();
            decimal dInAmount = 0;
            decimal dOutAmount = 0;
            // Rows are split by sign. Loss rows have negative quantities and amounts, so the 报损
            // total is negative.
            foreach (o_Soldalix_In soldalix in soldalixList)
            {
                if (soldalix.数量 >= 0)
                {
                    inList.Add(soldalix);
                    dInAmount = dInAmount + soldalix.金额;
                }
                else
                {
                    OutList.Add(soldalix);
                    dOutAmount = dOutAmount + soldalix.金额;
                }
            }
            _pdStock1.入库金额 = dOutAmount;
            _pdStock.入库金额 = dInAmount;
            _pdStock1.品种数 = OutList.Count;
            _pdStock.品种数 = inList.Count;

            o._str_标题 = "保存并审核单据...";
            o.Refresh();
            string message = "";
            // A non-empty return means failure. Its text is replaced with a generic message before
            // it is shown.
            message = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(_pdStock, inList, _pdStock1, OutList, o);
            if (o != null)
            {
                o.Close();
                o = null;
            }
            if (message.Trim() != "")
            {
                message = "保存盘点单据失败！";
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The progress value is set on the in-memory batch before saving, so it stays at 4
            // even when Modify fails.
            _oCurrentPanDianPi.盘点进度 = 4;
            if (!biz_PanDianPi.Modify(_oCurrentPanDianPi))
            {
                message = "更新盘点批状态失败！";
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The parent stocktake is closed only when the batch has a name.
            if (!string.IsNullOrEmpty(_oCurrentPanDianPi.批名称))
            {
                _oCurrentPanDian.完成日期 = DateTime.Now;
                _oCurrentPanDian.盘点结束 = 1;
                if (!biz_PanDian.Modify(_oCurrentPanDian))
                {
                    message = "更新盘点单失败！";
                    MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Earlier failures return, so message is still empty here unless the stocktake update
            // failed; the list and batch state refresh only on full success.
            if (message == "")
            {
                message = "仓库【" + _oCurrentLib.仓库名称 + "】修正库存完成！";
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Refresh_盘点商品列表();
                set_简易盘点批状态();
            }
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal; null is returned
            // unchanged and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

    }
}
