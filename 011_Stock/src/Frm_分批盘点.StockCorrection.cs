/*
 * Corrects stock for one counting batch of the 分批盘点 form once its 盘点进度 is 3. The click handler
 * saves the batch details, runs Check_修正库存 and asks for confirmation, then queries current stock
 * for each grid row and turns the row's quantity into batch-level entries. Entries are split by
 * sign into an inbound and an outbound 票, which PanDian_SaveAndAuditing saves in one call. Only
 * after that call returns empty text is 盘点进度 set to 4 and the screen refreshed, and the parent 盘点
 * is closed when IsComplete returns true. GetText supplies every message, cell name and SQL
 * fragment by numeric id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Stock
{

    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            // With no batch loaded there is nothing to correct.
            if (_oPanDianPi == null)
            {
                return;
            }

            // Only progress value 3 is accepted; any other value returns silently, with no
            // message.
            if (_oPanDianPi.盘点进度 != 3)
            {
                return;
            }

            string str_Type = GetText(2724);
            // The details from the count table are saved first; a non-empty return is error text
            // and stops the handler before any check or stock change.
            string str_Return = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), str_Type, null);
            if (str_Return != "")
            {
                MessageBox.Show(str_Return, GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // An empty string means the check passed; otherwise its text is appended to message
            // 16814.
            string str_Check = Parameters.KuCun.盘点.Check_修正库存(_oPanDianPi.str_单号);
            if (str_Check != "")
            {
                MessageBox.Show(GetText(16814) + str_Check, GetText(4620));
                return;
            }

            if (MessageBox.Show(GetText(43314), GetText(4620), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The option is cleared before dgv_Main is walked below.
            if (chk_显示无差异行.Checked)
            {
                chk_显示无差异行.Checked = false;
            }

            // Both headers get the same fields except str_类别; the int_行数 set here is overwritten
            // later with the sizes of the split lists.
            o_Piao_In oPiao_In = new o_Piao_In();
            oPiao_In.票号 = string.Format(GetText(16884), DateTime.Now);
            oPiao_In.str_Lei = GetText(5892);
            oPiao_In.int_行数 = dgv_Main.RowCount;
            oPiao_In.仓库ID = _oLib.int_ID;
            oPiao_In.操作员 = Frame.global_Set.sNowOperatorName;
            oPiao_In.日期 = DateTime.Now.Date;
            oPiao_In.str_类别 = GetText(16894);
            oPiao_In.str_单据类型 = GetText(16902);
            oPiao_In.时间 = DateTime.Now;

            o_Piao_In oPiao_Out = new o_Piao_In();
            oPiao_Out.票号 = string.Format(GetText(16884), DateTime.Now);
            oPiao_Out.str_Lei = GetText(5892);
            oPiao_Out.int_行数 = dgv_Main.RowCount;
            oPiao_Out.仓库ID = _oLib.int_ID;
            oPiao_Out.操作员 = Frame.global_Set.sNowOperatorName;
            oPiao_Out.日期 = DateTime.Now.Date;
            oPiao_Out.str_类别 = GetText(16914);
            oPiao_Out.str_单据类型 = GetText(16902);
            oPiao_Out.时间 = DateTime.Now;

            List<o_Soldalix_In> _o_Soldalix_Ins = new List<o_Soldalix_In>();

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                // A per-row query is built from the row's product id cell, the warehouse id and
                // the spec cell.
                string str_Sql = string.Concat(
                    GetText(16980),
                    dr.Cells[GetText(2906)].Value.ToString(),
                    GetText(17000),
                    _oLib.int_ID,
                    GetText(43340),
                    dr.Cells[GetText(5790)].Value.ToString(),
                    GetText(43366));
                // Placeholder 17110 becomes a supplier clause with the row's supplier cell when
                // Is_启用库存区分供应商 is true, otherwise text 16444.
                str_Sql = str_Sql.Replace(GetText(17110), Frame.global_Set.Is_启用库存区分供应商 ? GetText(17128) + dr.Cells[GetText(15938)].Value.ToString() : GetText(16444));

                os_NowLib oo_NowLib = Parameters.KuCun.盘点.GetNowLib(str_Sql);
                // A row with no stock batches aborts the whole handler and shows that row's index;
                // entries gathered from earlier rows are dropped and nothing is saved.
                if (oo_NowLib == null || oo_NowLib.objs == null || oo_NowLib.objs.Length < 1)
                {
                    MessageBox.Show(string.Concat(GetText(17176), dr.Index, GetText(43410)), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                decimal dec_数量 = Convert.ToDecimal(dr.Cells[GetText(4482)].Value);
                decimal dec_辅助比率 = Convert.ToDecimal(dr.Cells[GetText(16028)].Value);

                // The sign picks the branch; zero goes to the gain branch and yields a
                // zero-quantity entry that lands in the inbound list.
                if (dec_数量 < 0)
                {
                    //盘亏：依次从各批次扣减
                    foreach (o_NowLib oNowLib in oo_NowLib.objs)
                    {
                        // Batches are consumed in the order GetNowLib returns them. Example: a
                        // shortage of -10 against batches of 4 and 8 gives an entry for batch one
                        // and leaves -6, then batch two is not below 6, so it gets -6 and the loop
                        // stops.
                        if (oNowLib.数量 < -dec_数量)
                        {
                            o_Soldalix_In oSoldalix_In = new o_Soldalix_In();
                            oSoldalix_In.商品ID = int.Parse(dr.Cells[GetText(2906)].Value.ToString());
                            oSoldalix_In.时间 = DateTime.Now;
                            oSoldalix_In.数量 = -oNowLib.dec_数量;
                            // 副数量 is set only when the setting equals text 2788 and the ratio is
                            // non-zero, which keeps the division from dividing by zero.
                            if (Frame.global_Set.Is_启用副单位 == GetText(2788) && dec_辅助比率 != 0)
                            {
                                oSoldalix_In.副数量 = oSoldalix_In.数量 / dec_辅助比率;
                            }
                            oSoldalix_In.str_规格 = dr.Cells[GetText(5790)].Value.ToString();
                            oSoldalix_In.进价 = oNowLib.dec_成本价;
                            oSoldalix_In.金额 = oSoldalix_In.进价 * oSoldalix_In.数量;
                            oSoldalix_In.批号 = oNowLib.str_批次号;
                            _o_Soldalix_Ins.Add(oSoldalix_In);

                            // dec_数量 is negative, so adding the batch quantity moves the remaining
                            // shortage toward zero.
                            dec_数量 += oNowLib.数量;
                        }
                        else
                        {
                            o_Soldalix_In oSoldalix_In1 = new o_Soldalix_In();
                            oSoldalix_In1.商品ID = int.Parse(dr.Cells[GetText(2906)].Value.ToString());
                            oSoldalix_In1.时间 = DateTime.Now;
                            // The remaining shortage fits in this batch, so it is booked whole and
                            // no further batch is touched.
                            oSoldalix_In1.数量 = dec_数量;
                            if (Frame.global_Set.Is_启用副单位 == GetText(2788) && dec_辅助比率 != 0)
                            {
                                oSoldalix_In1.副数量 = oSoldalix_In1.数量 / dec_辅助比率;
                            }
                            oSoldalix_In1.str_规格 = dr.Cells[GetText(5790)].Value.ToString();
                            oSoldalix_In1.进价 = oNowLib.dec_成本价;
                            oSoldalix_In1.金额 = oSoldalix_In1.进价 * oSoldalix_In1.数量;
                            oSoldalix_In1.批号 = oNowLib.str_批次号;
                            _o_Soldalix_Ins.Add(oSoldalix_In1);
                            break;
                        }
                    }
                }
                else
                {
                    //盘盈：记入第一个批次
                    o_Soldalix_In oSoldalix_In2 = new o_Soldalix_In();
                    oSoldalix_In2.商品ID = int.Parse(dr.Cells[GetText(2906)].Value.ToString());
                    oSoldalix_In2.时间 = DateTime.Now;
                    oSoldalix_In2.数量 = dec_数量;
                    if (Frame.global_Set.Is_启用副单位 == GetText(2788) && dec_辅助比率 != 0)
                    {
                        oSoldalix_In2.副数量 = oSoldalix_In2.数量 / dec_辅助比率;
                    }
                    oSoldalix_In2.str_规格 = dr.Cells[GetText(5790)].Value.ToString();
                    // A gain is priced and tagged with the first batch; the earlier check
                    // guarantees objs has at least one element.
                    oSoldalix_In2.进价 = oo_NowLib.objs[0].dec_成本价;
                    oSoldalix_In2.金额 = oSoldalix_In2.进价 * oSoldalix_In2.数量;
                    oSoldalix_In2.批号 = oo_NowLib.objs[0].str_批次号;
                    _o_Soldalix_Ins.Add(oSoldalix_In2);
                }
            }

            List<o_Soldalix_In> _o_Soldalix_Ins1 = new List<o_Soldalix_In>(); //数量>=0的记录
            List<o_Soldalix_In> _o_Soldalix_Ins2 = new List<o_Soldalix_In>();
            decimal dec_金额1 = 0;
            decimal dec_金额2 = 0;

            // Negative entries go to the outbound list and the rest to the inbound list, and each
            // side's 金额 is summed for its header.
            foreach (o_Soldalix_In oSoldalix_In in _o_Soldalix_Ins)
            {
                if (oSoldalix_In.数量 < 0)
                {
                    _o_Soldalix_Ins2.Add(oSoldalix_In);
                    dec_金额2 += oSoldalix_In.金额;
                }
                else
                {
                    _o_Soldalix_Ins1.Add(oSoldalix_In);
                    dec_金额1 += oSoldalix_In.金额;
                }
            }

            oPiao_Out.入库金额 = dec_金额2;
            oPiao_In.入库金额 = dec_金额1;
            oPiao_Out.int_行数 = _o_Soldalix_Ins2.Count;
            oPiao_In.int_行数 = _o_Soldalix_Ins1.Count;

            string str_ReturnJson = "";
            // Both 票 and their entries go in a single call; any non-blank reply is treated as an
            // error.
            str_ReturnJson = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(oPiao_In, _o_Soldalix_Ins1, oPiao_Out, _o_Soldalix_Ins2, null);

            if (str_ReturnJson.Trim() != "")
            {
                MessageBox.Show(str_ReturnJson + GetText(43462), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Progress changes only after stock was saved; if Update fails, the in-memory value is
            // already 4 and the stock change has been saved.
            _oPanDianPi.盘点进度 = 4;
            if (!_oPanDianPi.Update())
            {
                MessageBox.Show(GetText(17300), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CountBar.lab_Four.BackColor = _cColorFour;
            SetBtnsEnable();
            InitPiDetail();

            MessageBox.Show(GetText(43500), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The parent 盘点 gets a completion time and status 1; a failed Update only shows a
            // message and does not undo the batch correction.
            if (IsComplete(_oPanDianPi))
            {
                _oPanDian.dt_完成时间 = DateTime.Now;
                _oPanDian.int_状态 = 1;
                if (!_oPanDian.Update())
                {
                    MessageBox.Show(GetText(17332), GetText(4620), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        // hidden string: read from the obfuscator's string table
        private static string GetText(int id)
        {
            // Every text, cell name and query fragment used in this class is fetched through this
            // numeric id lookup.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

    }
}
