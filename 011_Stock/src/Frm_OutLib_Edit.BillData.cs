/*
 * Saves the outbound sales slip edited in the form, then reloads it and its customer from the
 * database; it also colours gift rows, fills header fields from a loaded slip, recomputes line
 * amounts and builds the customer's price-plan or discount text. A save first checks the edit
 * state, then recomputes the grid's lines, reads the header sums back from the grid and writes the
 * slip. After a successful save, the reloaded slip, customer and customer type replace the form's
 * fields, so later calls work on the stored values. Failures come back as message strings, and an
 * empty string means success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;
using Common;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        #region 功能： 保存
        /// <summary>
        /// Returns "" on success or a message for the user. Audited slips are refused outright; new
        /// and saved slips take separate save paths.
        /// </summary>
        private string SavePiaoSoldalixData()
        {
            if (_state_PiaoOut.State == Enum_State.已审核)
            {
                return "单据已审核，不能修改！";
            }

            if (_state_PiaoOut.State == Enum_State.已保存)
            {
                // For a slip that was saved before, the database copy is read, so its stored 票状态,
                // not the form's copy, decides whether editing may go on.
                int iPiaoID_DB = _state_PiaoOut.PiaoID;
                o_Piao_Out oPiao_DB = biz_Piao_Out.Query_oByID(iPiaoID_DB.ToString());
                if (oPiao_DB == null)
                {
                    return "单据(" + _state_PiaoOut.PiaoID.ToString() + ")不存在！";
                }
                if (oPiao_DB.票状态 != "已销售")
                {
                    return "单据状态为：" + oPiao_DB.票状态 + "，不能修改！";
                }
            }

            // Line totals are recomputed first because the slip's sums below are read back from
            // the 销售金额 and 成本金额 columns.
            refresh_dgv_金额_成本_利润();

            _oPiaoOut.日期 = this.dtp_日期.Value.Date;
            _oPiaoOut.备注 = this.cb_备注.Text;
            _oPiaoOut.业务员 = this.cb_业务员.Text;
            _oPiaoOut.操作员 = global_Set.sNowOperatorName;
            _oPiaoOut.顾客ID = _oCustomer.顾客ID;
            _oPiaoOut.时间 = DateTime.Now;
            // The one subtracted stands for the grid's blank new-entry row; for example, three
            // item rows plus that row give 3.
            _oPiaoOut.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoOut.销售金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "销售金额"), 2);
            _oPiaoOut.成本金额 = Math.Round(CommFun.GetSumFrom_Dgv(dgv_Main, "成本金额"), 2);
            // A loaded bill keeps its own 销售方式 (a whole-bill return stays 销售退货); a new
            // one takes the window's type.
            if (_oPiaoOut.销售方式 == "") _oPiaoOut.销售方式 = _strOutLibType;
            // Saved and not audited: the state the sales audit (销售出库.Auditing_Trans_销售审核) takes.
            _oPiaoOut.票状态 = "已销售";
            // Profit is taken from the already rounded sums, e.g. 100.00 - 62.35 = 37.65, so it
            // always matches the two header amounts.
            _oPiaoOut.利润 = Math.Round(_oPiaoOut.销售金额 - _oPiaoOut.成本金额, 2);
            _oPiaoOut.单据号 = this.txt_单据号.Text;

            // Only in chain mode with a nonzero limit warehouse is 强制仓库ID written; otherwise it
            // keeps its previous value.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                _oPiaoOut.强制仓库ID = global_Set.LimitLibID;
            }
            if (_strOutLibType == Enum_OutLibType.销售订单)
            {
                _oPiaoOut.仓库ID = ToInt(this.cb_仓库.SelectedValue);
            }
            if (_strOutLibType == Enum_OutLibType.销售出库)
            {
                _oPiaoOut.仓库ID = ToInt(this.cb_仓库.SelectedValue);
            }

            // This default message is returned only when the state is neither 未保存 nor 已保存.
            string err = "未知的单据状态：" + _state_PiaoOut.State.ToString();

            int iID = 0;
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                Write_用户操作("新增销售出库单");
                // The state object is told to prepare, is told to undo if the save fails, and is
                // given the new ID once the save succeeds; if preparing or finishing reports
                // false, the save is reported as failed.
                if (!_state_PiaoOut.set_准备第一次保存()) return "保存失败！";

                err = Save_PiaoSoldalix_销售出库(_oPiaoOut, ref iID);   //保存票
                if (err != "")
                {
                    _state_PiaoOut.set_撤销第一次保存();
                    return err;
                }

                if (!_state_PiaoOut.set_结束第一次保存(iID)) return "保存失败！";

                o_Piao_Out oData = null;
                o_Customer oCustomer = null;
                o_CustomerType oCustomerType = null;
                // Reloading by the newly returned ID replaces the in-memory slip with the stored
                // one, including its database-assigned fields.
                string strErr = do_加载销售票和顾客(iID,
                    ref oData, ref oCustomer, ref oCustomerType);    //重新加载销售出库票
                if (strErr != "") return strErr;

                _oPiaoOut = oData;
                _oCustomer = oCustomer;
                _oCustomerType = oCustomerType;
                return "";
            }

            if (_state_PiaoOut.State == Enum_State.已保存)
            {
                Write_用户操作("修改销售出库单");
                // iID is filled by the save, but the reload below uses the state's PiaoID, which
                // already identifies the existing slip.
                err = Save_PiaoSoldalix_销售出库(_oPiaoOut, ref iID);   //保存票
                if (err != "") return err;

                o_Piao_Out oData = null;
                o_Customer oCustomer = null;
                o_CustomerType oCustomerType = null;
                string strErr = do_加载销售票和顾客(_state_PiaoOut.PiaoID,
                    ref oData, ref oCustomer, ref oCustomerType);    //重新加载销售出库票
                if (strErr != "") return strErr;

                _oPiaoOut = oData;
                _oCustomer = oCustomer;
                _oCustomerType = oCustomerType;
                return "";
            }

            return err;
        }

        #endregion

        #region 功能： 设置红色行
        /// <summary>
        /// Gift rows (赠品标志 equal to 1) are shown in red and always have a locked, grey 卖价 cell;
        /// other rows get an editable price only when the user holds the price-change right.
        /// </summary>
        private void setRedColorRow_赠品()
        {
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;

                if (ToInt(row.Cells["赠品标志"].Value) == 1)
                {
                    row.DefaultCellStyle.ForeColor = Color.Red;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                    row.Cells["卖价"].ReadOnly = true;
                    row.Cells["卖价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                }
                else if (_IsHave_修改销售价权)
                {
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.SelectionForeColor = Color.Black;
                    row.Cells["卖价"].ReadOnly = false; //非赠品可输入
                    row.Cells["卖价"].Style.BackColor = Color.White;
                }
                else
                {
                    row.DefaultCellStyle.ForeColor = Color.Black;
                    row.DefaultCellStyle.SelectionForeColor = Color.Black;
                    row.Cells["卖价"].ReadOnly = true;
                    row.Cells["卖价"].Style.BackColor = Color.FromArgb(224, 224, 224);
                }
            }
        }
        #endregion

        #region 功能： 刷新票的数据
        private void refresh_销售票和顾客(o_Piao_Out oPiaoOut, o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            #region 内存 -> 界面
            // A null slip leaves the form unchanged, but oCustomer is read without a check and
            // must not be null.
            if (oPiaoOut == null) return;

            this.dtp_日期.Value = oPiaoOut.日期;
            this.txt_票号.Text = oPiaoOut.票号;
            this.cb_业务员.Text = oPiaoOut.业务员;
            this.cb_备注.Text = oPiaoOut.备注;
            this.txt_备注.Text = oPiaoOut.备注;
            this.txt_单据号.Text = oPiaoOut.单据号;
            this.txt_业务员.Text = this.cb_业务员.Text;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            this.txt_顾客.Text = oCustomer.顾客名称 + Get_顾客_折扣(oCustomer, oCustomerType);

            // Order shipments use the order warehouse and sales shipments use the limit warehouse,
            // matching how SavePiaoSoldalixData stores them.
            this.cb_仓库.SelectedValue = oPiaoOut.仓库ID;
            this.txt_仓库.Text = this.cb_仓库.Text;
            #endregion

            // Without a 销售票ID the header is all that is filled in.
            if (oPiaoOut.销售票ID == 0) return;

            string strFormula = "";
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                strFormula = " and 仓库ID=" + global_Set.LimitLibID.ToString();
            }

            // Looks for stored outbound rows of this sales ticket, limited to the chain's
            // warehouse when one is set; the button is shown only if at least one row is found.
            DataSet ds = new db_Soldalix_Out().SelectByCond(" 销售票ID = " + oPiaoOut.销售票ID.ToString() + strFormula);
            if (ds == null) return;

            if (ds.Tables[0] == null) return;

            if (ds.Tables[0].Rows.Count <= 0) return;

            this.btn_订单无批次单品.Visible = true;
        }
        #endregion

        #region 功能： 刷新票的金额和利润
        private void refresh_dgv_金额_成本_利润()
        {
            decimal 数量 = 0, 销售价 = 0, 加权平均成本 = 0;
            // Every grid row is recomputed from 数量, 卖价 and 进价. For example, 3 × 12.50 gives 销售金额
            // 37.50, 3 × 8.333 gives 成本金额 25.00 from 24.999, and 利润 is round(37.50 - 24.999) =
            // 12.50.
            for (int i = 0; i < dgv_Main.Rows.Count; i++ )
            {
                销售价 = ToDec(dgv_Main.Rows[i].Cells["卖价"].Value);
                加权平均成本 = ToDec(dgv_Main.Rows[i].Cells["进价"].Value);
                数量 = ToDec(dgv_Main.Rows[i].Cells["数量"].Value);

                dgv_Main.Rows[i].Cells["销售金额"].Value = Math.Round(数量 * 销售价, 2);
                dgv_Main.Rows[i].Cells["成本金额"].Value = Math.Round(数量 * 加权平均成本, 2);
                // Profit is rounded once from unrounded products, so it can differ by a cent from
                // 销售金额 minus 成本金额.
                dgv_Main.Rows[i].Cells["利润"].Value = Math.Round(数量 * 销售价 - 数量 * 加权平均成本, 2);
            }
        }
        #endregion

        #region 功能： 加载结果
        /// <summary>
        /// Returns "" for customer IDs below 1. When 售价方案 is "0" it shows the customer's chosen
        /// price; with no customer type it returns "0". Otherwise the type's fractional discount is
        /// shown as a percentage, e.g. 0.85 becomes "  折扣：85.00%".
        /// </summary>
        private string Get_顾客_折扣(o_Customer oCustomer, o_CustomerType oCustomerType)
        {
            if (oCustomer.顾客ID < 1) return "";

            if (global_Set.is_售价方案 == "0")
            {
                return "  售价方案：" + oCustomer.选定价格;
            }

            if (oCustomerType == null) return "0";

            decimal 折扣 = oCustomerType.折扣 * 100;
            return "  折扣：" + 折扣.ToString("N2") + "%";
        }
        #endregion
    }
}
