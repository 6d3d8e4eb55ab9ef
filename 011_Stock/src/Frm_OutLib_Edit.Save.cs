/*
 * Saves a sales-outbound ticket and its line items from the grid inside one database transaction.
 * Save_PiaoSoldalix_销售出库 first checks every grid row's line and ticket IDs against the form's
 * ticket state through checkDgv_票帐ID一致性. It then adds or modifies the ticket, adds or modifies
 * each unsaved line built by return_SoldalixByRow, and deletes the IDs queued in deleted_帐. Rows
 * are stamped as saved and the transaction committed only after every write succeeds. Any
 * exception rolls back and restores the ticket ID and the IDs of new rows.
 */
using Frame.Database;
using Parameters;
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 销售出库
    /// </summary>
    public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 保存票帐信息
        /// </summary>
        /// <returns>空为成功,非空为失败信息</returns>
        public string Save_PiaoSoldalix_销售出库(o_Piao_Out oPiaoOut, ref int retrun_新增票ID)
        {
            //返回值
            string rev1 = "";
            //临时变量
            string rev2;
            o_Soldalix_Out oSoldalixOut;
            int xx;
            // The old ticket ID is kept so the catch block can put it back after Add has replaced
            // it with an ID that the rollback discards.
            int int_票ID_old = oPiaoOut.销售票ID;//保存原始状态的值
            retrun_新增票ID = 0;
            // The ticket passed in must carry the ID the form state holds; on a mismatch an error
            // is returned before any transaction starts.
            if (oPiaoOut.销售票ID != _state_PiaoOut.PiaoID)
                return "票状态有误,不能进行保存操作!!!";

            // Every step until Commit runs in this transaction, and any exception from those steps
            // reaches the catch block, which rolls it back.
            base_db.dbFunction.BeginTransaction();
            try
            {
                string err;
                // All rows are checked before any write, so one inconsistent row aborts the save
                // without touching the database.
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    err = checkDgv_票帐ID一致性(dr);
                    if (err != "")
                    {
                        // The recent user actions are sent to the trace before the check error
                        // aborts the save.
                        rev2 = return_最近用户操作();
                        System.Diagnostics.Trace.WriteLine(rev2);
                        throw new Exception(err);
                    }
                }
                //保存票信息
                if (_state_PiaoOut.State == Enum_State.未保存)
                {
                    // A new ticket takes its number from the text box and gets its ID from Add,
                    // and failing to set the busy mark on that ID aborts the save.
                    oPiaoOut.票号 = txt_票号.Text;
                    if (!biz_Piao_Out.Add(oPiaoOut, ref retrun_新增票ID))
                        throw new Frame.NoSendMessageException("票录入失败！");
                    // Lines added below are stamped with this new ID as their 销售票ID.
                    oPiaoOut.销售票ID = retrun_新增票ID;
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoOut.销售票ID))
                        throw new Exception("销售出库(未保存)->");
                }
                else if (_state_PiaoOut.State == Enum_State.已保存)
                {
                    if (!biz_Piao_Out.Modify(oPiaoOut))
                        throw new Frame.NoSendMessageException("票修改失败！");
                }
                //保存资金帐信息
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    // The row-state cell picks the action: saved rows are skipped, modified rows
                    // are updated, and an empty state means a new line to add; any other state is
                    // passed over.
                    string str_行状态 = getCellText(dr.Cells[GlobalNames.RowState]);
                    if (str_行状态 == GlobalNames.State_Saved)
                    {
                        continue;//已保存的帐项不再处理
                    }
                    oSoldalixOut = return_SoldalixByRow(dr, oPiaoOut.销售票ID);
                    if (str_行状态 == GlobalNames.State_Modified)
                    {
                        if (!biz_Soldalix_Out.Modify(oSoldalixOut))
                        {
                            throw new Frame.NoSendMessageException("帐修改失败！");
                        }
                    }
                    else if (str_行状态 == "")
                    {
                        xx = 0;
                        //保存帐信息
                        if (!biz_Soldalix_Out.Add(oSoldalixOut, ref xx))
                        {
                            throw new Frame.NoSendMessageException("帐录入失败！");
                        }
                        oSoldalixOut.销售帐ID = xx;
                        // The new line ID goes back into the AccountFlow cell so later saves treat
                        // the row as existing; if the save fails, the catch block sets it back to
                        // 0.
                        dr.Cells[GlobalNames.AccountFlow].Value = xx;
                    }
                }
                #region 调用远程更新帐信息
                // Queued line IDs are deleted in the same transaction, so a failed delete also
                // undoes the ticket and line writes above.
                if (deleted_帐.Count > 0)
                {
                    for (int int_i = 0; int_i < deleted_帐.Count; int_i++)
                    {
                        string str_帐ID = (string)deleted_帐[int_i];
                        if (!Parameters.biz_Soldalix_Out.Delete(str_帐ID))
                        {
                            throw new Frame.NoSendMessageException("流程删除帐(phphp)-失败");
                        }
                    }
                }

                // No part holds a remote sender for the ticket (db_Piao_Out.SendData_Exec,
                // biz_Soldalix_Out.SendData_DelMethod); the writes above are the whole save.
                #endregion

                int int_auxNoIndex = dgv_Main.Columns[GlobalNames.RowState].Index;
                // The column indexes are looked up once by name for the loop over _lst_回收项.
                int int_auxStatusIndex = dgv_Main.Columns[GlobalNames.AccountFlow].Index;
                int int_auxIDIndex = dgv_Main.Columns[GlobalNames.SellID].Index;
                // Each row in _lst_回收项 is reset to the new-line state: empty row state and zero
                // line and ticket IDs.
                foreach (DataGridViewRow dr in _lst_回收项)
                {
                    dr.Cells[int_auxNoIndex].Value = "";
                    dr.Cells[int_auxStatusIndex].Value = 0;
                    dr.Cells[int_auxIDIndex].Value = 0;
                }
                //未保存的行写入票ID并标为已保存
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    if (getCellText(dr.Cells[GlobalNames.RowState]) == GlobalNames.State_Saved)
                        continue;
                    // Rows are marked saved only here, after all writes succeeded, so a failed
                    // save leaves their states as they were for another attempt.
                    dr.Cells[GlobalNames.SellID].Value = oPiaoOut.销售票ID;
                    dr.Cells[GlobalNames.RowState].Value = GlobalNames.State_Saved;
                }
                base_db.dbFunction.Commit();

                rev1 = "";
            }
            catch (Exception eee)
            {
                // Restoring the ID keeps a failed first save unsaved; for example, if Add returned
                // 57 and a line then failed, the ticket goes back to its old ID.
                oPiaoOut.销售票ID = int_票ID_old;
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    // Only rows with an empty state, the new lines, have their IDs cleared;
                    // modified and saved rows keep theirs.
                    if (getCellText(dr.Cells[GlobalNames.RowState]) != "")
                        continue;
                    dr.Cells[GlobalNames.SellID].Value = 0;
                    dr.Cells[GlobalNames.AccountFlow].Value = 0;
                }
                // The exception message is returned to the caller, while an empty string from the
                // try path means success.
                base_db.dbFunction.RollBack(eee);
                rev1 = eee.Message;
            }
            return rev1;
        }

        /// <summary>
        /// 检查实体中的票帐ID一致性
        /// </summary>
        /// <param name="dr1"></param>
        /// <returns></returns>
        string checkDgv_票帐ID一致性(DataGridViewRow dr1)
        {
            string rev1;
            // a is the line ID and b the ticket ID of the row; the first failed rule is returned
            // as a message, and an empty string means the row passes.
            int a = Convert.ToInt32(dr1.Cells[GlobalNames.AccountFlow].Value);
            int b = Convert.ToInt32(dr1.Cells[GlobalNames.SellID].Value);
            // For an unsaved ticket no row may carry either ID yet.
            if (_state_PiaoOut.State == Enum_State.未保存)
            {
                if (a > 0)
                {
                    rev1 = "帐项信息有误,不可能有帐项!";
                    rev1 = rev1.Replace(GlobalNames.占位符, Convert.ToString(50));
                    return rev1;
                }
                if (b > 0)
                    return "票ID有误,不可能有来源票!";
            }
            // For a saved ticket, modified and saved rows must have both IDs and belong to this
            // ticket, while new rows must have neither; for example, with PiaoID 12, a row with
            // AccountFlow 5 and SellID 9 fails with 票帐ID不一致.
            if (_state_PiaoOut.State == Enum_State.已保存)
            {
                string c = getCellText(dr1.Cells[GlobalNames.RowState]);
                if (c == GlobalNames.State_Modified || c == GlobalNames.State_Saved)
                {
                    if (a < 1)
                        return "帐ID有误!";
                    if (b < 1)
                        return "票ID有误!";
                    if (b != _state_PiaoOut.PiaoID)
                        return "票帐ID不一致!";
                }
                else if (c == "")
                {
                    if (a > 0)
                    {
                        rev1 = "新增帐项不能有帐ID!";
                        rev1 = rev1.Replace(GlobalNames.占位符, Convert.ToString(50));
                        return rev1;
                    }
                    if (b > 0)
                        return "票ID有误,不可能有来源票!";
                }
            }
            return "";
        }
        /// <summary>
        /// 由行构造新帐
        /// </summary>
        /// <returns></returns>
        Parameters.o_Soldalix_Out return_SoldalixByRow(DataGridViewRow row, int int_销售票ID)
        {
            // The line entity is filled from the row cells; a non-numeric value in a cell read
            // with Convert throws, and inside the save that exception aborts and rolls back.
            Parameters.o_Soldalix_Out rev1 = new Parameters.o_Soldalix_Out();
            rev1.销售票ID = int_销售票ID;
            // The line ID read here is 0 for a new row, and Add later supplies the real one.
            rev1.销售帐ID = ToInt(getCellText(row.Cells[GlobalNames.AccountFlow]));
            rev1.商品ID = ToInt(getCellText(row.Cells[GlobalNames.Unit]));
            rev1.仓库ID = ToInt(getCellText(row.Cells[GlobalNames.BankID]));
            rev1.卖价 = Convert.ToDecimal(row.Cells[GlobalNames.Income].Value);
            rev1.进价 = Convert.ToDecimal(row.Cells[GlobalNames.Outgo].Value);
            rev1.折扣 = Convert.ToDecimal(row.Cells[GlobalNames.Ratio].Value);
            // A discount above 9999 is replaced by 1.
            if (rev1.折扣 > 9999)
                rev1.折扣 = 1;
            rev1.数量 = Convert.ToDecimal(row.Cells[GlobalNames.ExRate].Value);
            rev1.帐备注 = getCellText(row.Cells[GlobalNames.AccountNote]);
            rev1.折前售价 = Convert.ToDecimal(row.Cells[GlobalNames.AccountMoney].Value);
            // Amounts are rounded to 2 places. For example, 卖价 2.5 for 3 gives 销售金额 7.50;
            // 利润 is 销售金额 less 成本金额.
            rev1.销售金额 = Math.Round(rev1.卖价 * rev1.数量, 2);
            rev1.成本金额 = Math.Round(rev1.进价 * rev1.数量, 2);
            rev1.利润 = rev1.销售金额 - rev1.成本金额;
            rev1.帐供应商ID = Convert.ToInt32(row.Cells[GlobalNames.OperatorID].Value);
            rev1.批号 = getCellText(row.Cells[GlobalNames.AccountType]);
            rev1.赠品标志 = Convert.ToInt32(row.Cells[GlobalNames.AccounterID].Value);
            // The line time is the moment of saving, not a value from the row.
            rev1.时间 = DateTime.Now;
            rev1.序列号 = Convert.ToString(row.Cells[GlobalNames.BZ].Value);
            string str_日期 = Convert.ToString(row.Cells[GlobalNames.AccountDate].Value);
            rev1.序号 = Convert.ToInt32(row.Cells[GlobalNames.StockID].Value);
            rev1.副数量 = Convert.ToDecimal(row.Cells[GlobalNames.Fee].Value);
            // An empty or unparseable date leaves 有效期 unset by this method and does not fail
            // the save.
            if (str_日期 != "")
            {
                try
                {
                    rev1.有效期 = Convert.ToDateTime(str_日期);
                }
                catch
                {
                }
            }
            return rev1;
        }
    }
}
