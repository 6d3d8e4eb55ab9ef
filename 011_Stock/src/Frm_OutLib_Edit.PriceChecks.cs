/*
 * Validates the rows and header of an outbound sheet, and handles the new-sheet and load-sheet
 * buttons. The two row checks walk dgv_Main, convert each row's cells to numbers and flags, and
 * collect problem messages into a one-column DataTable. An empty table means no row was flagged.
 * check_PiaoInfo joins messages for missing header items into one string. Both buttons do nothing
 * while _state_PiaoOut is busy. Both end the current sheet through Do_结束当前票_进入初始化状态, reset the
 * window, and then set the two animation flags to opposite values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using System.Runtime.CompilerServices;
using Frame.MyControls;
using Parameters;
using Parameters.My_System;
using System.Data.SqlClient;
namespace Stock
{
    public partial class Frm_OutLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 检查。出库类型是退货的时候，是不是为负数。
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable check_低价销售_退货必须负数量()
        {

            string str_causeError_低于什么了;
            DataTable dt_检查是否是退货_退货时候负数量;
            decimal 该行数量;
            decimal 该行售价;
            decimal 该行折扣;
            decimal 该行记录的可销售底价;
            decimal 该行记录的可销售进价;
            bool 是否是负数的折扣;
            bool 是否按进价利润计算;
            string str_商品信息;

            DataRow dr;

            // Each row of this table holds one message, so a caller can treat a table with no rows
            // as a pass.
            dt_检查是否是退货_退货时候负数量 = new DataTable();

            str_causeError_低于什么了 = "";

            dt_检查是否是退货_退货时候负数量.Columns.Add(GetString(12418));

            // Rows are skipped only for the new-row placeholder or a null quantity, price or
            // discount cell. The other cells are converted without a null test, and
            // Convert.ToDecimal and Convert.ToInt32 turn a null value into 0.
            foreach (DataGridViewRow dr_showLineTable in dgv_Main.Rows)
            {
                #region 数据转换

                if (dr_showLineTable.IsNewRow)
                    continue;
                if (dr_showLineTable == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(3000)].Value == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(8498)].Value == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(5204)].Value == null)
                    continue;

                该行售价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8498)].Value);

                该行折扣 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(5204)].Value);

                该行数量 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(3000)].Value);

                该行记录的可销售底价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8638)].Value);

                该行记录的可销售进价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8626)].Value);

                // A flag counts as set only when its cell converts to exactly 1. Any other number,
                // or a null cell, leaves it false.
                是否是负数的折扣 = Convert.ToInt32(dr_showLineTable.Cells[GetString(8670)].Value) == 1;

                是否按进价利润计算 = Convert.ToInt32(dr_showLineTable.Cells[GetString(8754)].Value) == 1;

                // The description is the name cell, plus the spec cell wrapped between two
                // looked-up strings when the spec is not blank after trimming. For example, name
                // "A" with spec "B" gives "A", then the opening string, then "B", then the closing
                // string.
                str_商品信息 = dr_showLineTable.Cells[GetString(2928)].Value.ToString();
                str_商品信息 = str_商品信息 + (dr_showLineTable.Cells[GetString(2964)].Value.ToString().Trim() != ""
                    ? GetString(12430) + dr_showLineTable.Cells[GetString(2964)].Value.ToString() + GetString(12436)
                    : "");

                #endregion

                #region 检查

                // Only these two outbound types produce messages. For any other type, the rows are
                // still converted but the table stays empty.
                if (_strOutLibType == GetString(11006))
                {
                    #region 零售销售情况

                    // For this type a quantity above zero is flagged, and zero or negative passes.
                    // For example, 2 is flagged and -2 is not. The row's cell is also written to
                    // the user-operation log before the message is added.
                    if (该行数量 > 0)
                    {
                        Write_用户操作(Convert.ToString(dr_showLineTable.Cells[GetString(2906)].Value));

                        dr = dt_检查是否是退货_退货时候负数量.NewRow();
                        dr[0] = str_商品信息 + GetString(12442);
                        dt_检查是否是退货_退货时候负数量.Rows.Add(dr);
                    }

                    // The price check runs for every row of this type, whatever its quantity. It
                    // gets the stored purchase price, the sale price, the stored floor price, the
                    // inverted cost-profit flag and both permission fields. A non-empty result is
                    // added as a message.
                    str_causeError_低于什么了 = Parameters.ShangPin.售价.check_商品低价销售检查_固定结论(该行记录的可销售进价, 该行售价, 该行记录的可销售底价, 0, false, str_商品信息, !是否按进价利润计算, _IsHave_低于普通限价销售权, _IsHave_低于进价销售权);

                    if (str_causeError_低于什么了 != "")
                    {
                        dr = dt_检查是否是退货_退货时候负数量.NewRow();
                        dr[0] = str_causeError_低于什么了;
                        dt_检查是否是退货_退货时候负数量.Rows.Add(dr);
                    }

                    #endregion
                }
                else if (_strOutLibType == GetString(11018))
                {
                    #region 寄卖销售情况

                    // Unlike the first type, zero is flagged here too, because the test is >= 0. A
                    // quantity of 0 is flagged here but would pass the first type's check.
                    if (该行数量 >= 0)
                    {
                        dr = dt_检查是否是退货_退货时候负数量.NewRow();
                        dr[0] = str_商品信息 + GetString(12482);
                        dt_检查是否是退货_退货时候负数量.Rows.Add(dr);
                    }

                    #endregion
                }
                #endregion
            }

            return dt_检查是否是退货_退货时候负数量;
        }
        /// <summary>
        /// 检查。是否低于进价销售。
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable check_有低价销售权_检查是否低于进价()
        {

            string str_causeError_低于什么了;
            DataTable dt_检查是否低于进价;
            decimal 该行售价;
            decimal 该行折扣;
            decimal 该行记录的可销售底价;
            decimal 该行记录的可销售进价;
            bool 是否是负数的折扣;
            bool 是否按进价利润计算;
            string str_商品信息;
            DataRow dr_detail;
            str_causeError_低于什么了 = "";
            dt_检查是否低于进价 = new DataTable();

            // The result table has the same one-column, one-message-per-row shape as the first
            // check.
            dt_检查是否低于进价.Columns.Add(GetString(12504));

            foreach (DataGridViewRow dr_showLineTable in dgv_Main.Rows)
            {

                #region 转换数据

                if (dr_showLineTable.IsNewRow)
                    continue;
                if (dr_showLineTable == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(3000)].Value == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(8498)].Value == null)
                    continue;
                if (dr_showLineTable.Cells[GetString(5204)].Value == null)
                    continue;

                该行售价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8498)].Value);

                该行折扣 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(5204)].Value);

                Convert.ToDecimal(dr_showLineTable.Cells[GetString(3000)].Value);

                该行记录的可销售底价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8638)].Value);

                该行记录的可销售进价 = Convert.ToDecimal(dr_showLineTable.Cells[GetString(8626)].Value);

                是否是负数的折扣 = Convert.ToInt32(dr_showLineTable.Cells[GetString(8670)].Value) == 1;

                是否按进价利润计算 = Convert.ToInt32(dr_showLineTable.Cells[GetString(8754)].Value) == 1;

                str_商品信息 = dr_showLineTable.Cells[GetString(2928)].Value.ToString();
                str_商品信息 = str_商品信息 + (dr_showLineTable.Cells[GetString(2964)].Value.ToString().Trim() != ""
                    ? GetString(12430) + dr_showLineTable.Cells[GetString(2964)].Value.ToString() + GetString(12436)
                    : "");

                #endregion

                #region  检查

                // Only the first outbound type is checked here. Rows of any other type add
                // nothing.
                if (this._strOutLibType == GetString(11006))
                {
                    #region 零售销售情况

                    // This uses the other helper variant, and the permission fields are not
                    // passed. So the result depends only on the row's prices, description and
                    // flag.
                    str_causeError_低于什么了 = Parameters.ShangPin.售价.check_商品低价销售检查_可选结论(该行记录的可销售进价, 该行售价, 该行记录的可销售底价, 0, false, str_商品信息, !是否按进价利润计算);

                    if (str_causeError_低于什么了 != "")
                    {
                        dr_detail = dt_检查是否低于进价.NewRow();
                        dr_detail[0] = str_causeError_低于什么了;
                        dt_检查是否低于进价.Rows.Add(dr_detail);
                    }

                    #endregion
                }
                #endregion
            }

            return dt_检查是否低于进价;
        }

        /// <summary>
        /// 检查界面信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string check_PiaoInfo()
        {

            // The messages are appended with no separator added here. An empty result means both
            // the salesman and the customer are present.
            string str_提醒操作员没有录入的项目;
            str_提醒操作员没有录入的项目 = "";

            // Only an exactly empty text counts as missing, so whitespace passes.
            if (txt_业务员.Text == "")
            {
                str_提醒操作员没有录入的项目 = str_提醒操作员没有录入的项目 + GetString(12516);
            }

            // A customer counts as missing when the object is null or its id is 0 or negative.
            if (_oCustomer == null || _oCustomer.顾客ID < 1)
            {
                str_提醒操作员没有录入的项目 = str_提醒操作员没有录入的项目 + GetString(12528);
            }


            return str_提醒操作员没有录入的项目;
        }

        /// <summary>
        /// 新单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新单_Click(object sender, EventArgs e)
        {
            // While the sheet is busy the click is ignored and nothing is logged.
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                return;
            }
            Write_用户操作(GetString(12538));

            // The window is reset only when ending the current sheet succeeds. On false, the
            // current sheet is left as it was.
            if (Do_结束当前票_进入初始化状态(GetString(12550)))
            {
                do_加载_上_窗口恢复默认状态();

                // The status message is shown only when the state after the reset is anything
                // other than 未保存.
                if (_state_PiaoOut.State != Enum_State.未保存)
                {
                    global_Set_Show(GetString(12558));
                }
                Write_用户操作(GetString(12586));

                // These flags are always set as a pair, marking that the window entered this sheet
                // by the new-sheet path rather than the load path.
                _is_直接新单_关闭动画 = true;
                _is_直接调单_关闭动画 = false;
                SetFirstFocus();

            }

        }

        /// <summary>
        /// 调单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_调单_Click(object sender, EventArgs e)
        {
            int piaoID = -1;
            int xIhaoPiaoChuLib_currentSheetRowCount = 0;
            string str系统关闭的原因 = "";
            if (_state_PiaoOut.isBusy == Enum_Busy.忙)
            {
                return;
            }

            Common.FrmD_ChoosePiaoOut frmD_ChoosePiaoOut = new FrmD_ChoosePiaoOut(false);
            frmD_ChoosePiaoOut._strPiaoState = GetString(5892);
            frmD_ChoosePiaoOut._strPiaoType = this._strOutLibType;
            // Any dialog result other than Cancel is taken as a selection and its id string is
            // converted. Cancel leaves without changes.
            if (frmD_ChoosePiaoOut.ShowDialog() != DialogResult.Cancel)
            {
                piaoID = Convert.ToInt32(frmD_ChoosePiaoOut._strPiaoID);
            }
            else
            {
                return;
            }
            if (piaoID < 1)
            {
                global_Set_Show(GetString(12604));
                return;
            }

            // The current sheet is ended before the busy test below. If that test then stops the
            // load, the previous sheet has already been closed.
            if (!Do_结束当前票_进入初始化状态(GetString(12634)))
            {
                return;
            }

            // A true result stops the load. The count filled through ref is shown inside the
            // message.
            if (忙状态控制.TestBusy_票(_myBusyState, piaoID, ref xIhaoPiaoChuLib_currentSheetRowCount))
            {
                MessageBox.Show(GetString(1930) + xIhaoPiaoChuLib_currentSheetRowCount + GetString(1952));
                return;
            }

            if (biz_Piao_Out.Query_oByID(piaoID.ToString()) == null)
            {
                global_Set_Show(GetString(11556) + piaoID.ToString());
                MessageBox.Show(GetString(11590));
            }

            // Order matters here: reset the window, then mark the state as saved for piaoID, then
            // load using _state_PiaoOut.PiaoID. The load therefore reads the id set by
            // Set_初始化为_已保存. Failures in these steps only show a status message and do not stop the
            // later steps.
            do_加载_上_窗口恢复默认状态();

            if (!_state_PiaoOut.Set_初始化为_已保存(piaoID))
            {
                global_Set_Show(GetString(12642));
            }

            // A non-empty return is a reason text, and it is shown in the status area.
            str系统关闭的原因 = do_加载_下_加载销售票和顾客_回写全局变量(this._state_PiaoOut.PiaoID, false);
            if (str系统关闭的原因 != "")
            {
                global_Set_Show(str系统关闭的原因);
            }
            _is_直接调单_关闭动画 = true;
            _is_直接新单_关闭动画 = false;

        }

        // hidden string: read from the obfuscator's string table
        private static string GetString(int id)
        {
            // Returns the text stored under the given id. Every column name, outbound-type code
            // and message in this class comes from this lookup, so the ids must match the columns
            // that dgv_Main defines.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

    }

}
