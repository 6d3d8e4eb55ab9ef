/*
 * Loads the detail lines of a purchase order into dgv_Main, then saves the order header and its
 * changed lines inside one database transaction. The 要保存吗 cell of each row acts as a state marker.
 * "保存修改" means the row is already stored, "修改" means it should be updated, and an empty value
 * means it should be inserted. Save_PiaoSoldalix_采购订单 writes the header, stamps its 订单票ID onto
 * every row, and then calls save_all_soldalix, which passes each row to saveRow. The shared lists
 * deleted_帐 and lst_回收项 are processed and reset there as well.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Parameters;
using Frame.Database;
using Stock.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Stock
{
    /// <summary>
    /// frm自动生成 进销存单据明细表,窗体式.
    /// </summary>
    public partial class Frm_InOrder_Edit : Frame.FrmBaseSizeFrame
    {
        private void Read_Soldalix_To_Dgv(int inOrderPiaoID)
        {
            // The condition text is appended to the query's filter, so the integer ID is
            // concatenated directly into it.
            DataSet ds = new db_Soldalix_In_Order().SelectByCond(" and 订单票ID=" + inOrderPiaoID);

            // A null or table-less result leaves the grid unchanged, and rows are appended to
            // whatever the grid already holds.
            if (ds == null || ds.Tables.Count < 1)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
        }

        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Add()];

            row.Cells["订单帐ID"].Value = DataRow["订单帐ID"];
            row.Cells["订单票ID"].Value = DataRow["订单票ID"];
            row.Cells["商品ID"].Value = DataRow["商品ID"];
            // If no goods record is found, 品名, 规格 and 单位 stay empty while the row is still added.
            o_Goods oGoods = biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            if (oGoods != null)
            {
                row.Cells["品名"].Value = oGoods.品名;
                row.Cells["规格"].Value = oGoods.规格;
                row.Cells["单位"].Value = oGoods.单位;
            }
            row.Cells["数量"].Value = DataRow["数量"];
            row.Cells["进价"].Value = DataRow["进价"];
            // The amount is recomputed from the stored values, for example 数量 3 and 进价 2.5 give
            // 7.5. A DBNull in either column makes Convert.ToDecimal throw.
            row.Cells["金额"].Value = Convert.ToDecimal(DataRow["数量"]) * Convert.ToDecimal(DataRow["进价"]);
            row.Cells["备注"].Value = DataRow["帐备注"];
            // "保存修改" marks a row as already stored, so save_all_soldalix skips it until its marker is
            // changed to "修改" or cleared.
            row.Cells["要保存吗"].Value = "保存修改";
        }

        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // Commit runs only after the header and all lines succeed. Any exception goes to
            // RollBack, and the method returns "" on success or the exception's message on
            // failure.
            base_db.dbFunction.BeginTransaction();
            try
            {
                #region 保存 票面表数据
                // A SaveState other than "新建" or "修改" skips the header write, but rows are still
                // stamped with the header's current 订单票ID.
                if (SaveState == "新建")
                {
                    oPiaoInOrder.操作员 = global_Set.sNowOperatorName;

                    int piaoId = 0;
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref piaoId))
                    {
                        throw new System.Exception("保存票面记录失败！");
                    }
                    // The new header ID is kept on the object so the row-stamping loop below can
                    // use it.
                    oPiaoInOrder.订单票ID = piaoId;
                }

                if (SaveState == "修改")
                {
                    if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                        throw new System.Exception("修改票面记录失败！");
                }
                #endregion
                #region 循环设置账每一行的单据号


                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                        continue;

                    // Every detail row takes the header's 订单票ID before it is saved, so new and
                    // changed lines point at the current order.
                    row.Cells["订单票ID"].Value = oPiaoInOrder.订单票ID;
                }
                #endregion

                #region  save_all_soldalix
                string retMessage = save_all_soldalix();

                // save_all_soldalix reports failure as a message rather than throwing, so a non-empty
                // message is turned into an exception here to reach the rollback.
                if (retMessage != "")
                    throw new System.Exception("保存帐时发生失败："+retMessage);
                #endregion
                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }


        }
        private string save_all_soldalix()
        {
            string strErr = "";
            try
            {
                #region 保存 帐
                // Rows are handled by marker. "保存修改" is skipped, "修改" is updated, and an empty
                // marker is inserted. Any other non-empty text is skipped.
                foreach (DataGridViewRow dgv_data_row in dgv_Main.Rows)
                {
                    if (dgv_data_row.IsNewRow)
                        continue;

                    //1.获得 游离列文本
                    string c_count = getCellText(dgv_data_row.Cells["要保存吗"]);
                    //2.按操作模式执行 保存、修改 等操作
                    if (c_count == "保存修改")
                        continue;
                    // A "修改" row whose update fails makes saveRow return false, which throws here.
                    if (c_count == "修改" && !saveRow(dgv_data_row, "修改"))
                        throw new System.Exception("保存时，存在数量为空的配件记录行");
                    if (c_count != "")
                        continue;
                    if (saveRow(dgv_data_row, "新建"))
                        continue;

                    throw new System.Exception("保存时，发现行数量列不符合规范。应为1,2,3,||,|");

                }

                #endregion
                #region 保存时，检查 deleted 帐记录
                // Each queued ID is checked only for parsing as an integer, with a message box for
                // a non-numeric one, and the list is then emptied.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string soldalixId = (string)deleted_帐[i];
                        if (!int.TryParse(soldalixId, out _))
                            MessageBox.Show("删除记录时，表示帐记录ID不是数值型。");
                    }
                    deleted_帐.Clear();
                }
                #endregion
                #region 把所有回收项的 游离列 清空
                // Clearing the marker on these rows makes the next save treat them as new rows to
                // insert.
                int cellIndex = dgv_Main.Columns["要保存吗"].Index;
                foreach (DataGridViewRow rrr in lst_回收项)
                {
                    rrr.Cells[cellIndex].Value = "";

                }
                #endregion

            }
            catch (Exception ex)
            {
                // Failures are returned as text so the caller can decide whether to roll back.
                strErr = ex.Message;
            }
            return strErr;
        }
        /// <summary>
        /// 保存整行
        /// </summary>
        private bool saveRow(DataGridViewRow row, string editType)
        {
            o_Soldalix_In_Order szhang = new o_Soldalix_In_Order();
            // The row's 订单票ID was stamped from the header just before this call.
            szhang.订单票ID = DataType.strToInt(getCellText(row.Cells["订单票ID"]));
            szhang.商品ID = DataType.strToInt(getCellText(row.Cells["商品ID"]));
            szhang.数量 = DataType.strToDecimal(getCellText(row.Cells["数量"]));
            szhang.进价 = DataType.strToDecimal(getCellText(row.Cells["进价"]));
            szhang.帐备注 = getCellText(row.Cells["备注"]);
            // When the cell is null, 订单帐ID keeps the object's default, which is the case for rows
            // not yet inserted.
            if (row.Cells["订单帐ID"].Value != null)
                szhang.订单帐ID = DataType.strToInt(row.Cells["订单帐ID"].Value.ToString());
            bool determin = false;

            if (editType == "新建")
            {
                #region 新建
                int soldalixId = 0;
                determin = Parameters.biz_Soldalix_In_Order.Add(szhang, ref soldalixId);
                // The returned ID is written to the row before the result is checked, so a failed
                // insert still sets the cell.
                row.Cells["订单帐ID"].Value = soldalixId;
                if (!determin)
                    return false;
                #endregion
            }
            if (editType == "修改")
            {
                #region 修改
                determin = biz_Soldalix_In_Order.Modify(szhang);
                if (!determin)
                    return false;
                #endregion
            }

            // Marking the row as stored keeps a later save from inserting or updating it again.
            row.Cells["要保存吗"].Value = "保存修改";
            return true;
        }



        private string getCellText(DataGridViewCell cell)
        {
            // Returns "" for a missing cell or a null value, so callers can compare against ""
            // without null checks.
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }
    }
}
