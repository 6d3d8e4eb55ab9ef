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
            DataSet ds = (DataSet)biz_Soldalix_In_Order.Query(new db_Soldalix_In_Order(), inOrderPiaoID.ToString(), "");

            if (ds == null || ds.Tables.Count < 1)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
        }

        private void Add_NewRow(DataRow DataRow)
        {
            dgv_Main.Rows.Add();
            // Rows.Add() on a grid that allows user additions places the row just above the
            // trailing new-row placeholder, so the added row sits at RowCount - 2; with the
            // placeholder turned off this index points at the row before it.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.RowCount - 2];

            row.Cells["PiaoSoldalixID_dgv"].Value = DataRow["PiaoSoldalixID_dgv"];
            row.Cells["进销存单据PiaoId_dgv"].Value = DataRow["进销存单据PiaoId_dgv"];
            row.Cells["配件ID_dgv"].Value = DataRow["配件ID_dgv"];
            row.Cells["配件name_dgv"].Value = DataRow["配件name_dgv"];
            row.Cells["规格_dgv"].Value = DataRow["规格_dgv"];
            row.Cells["单位_dgv"].Value = DataRow["单位_dgv"];
            row.Cells["数量_dgv"].Value = DataRow["数量_dgv"];
            row.Cells["配件原数量_dgv"].Value = DataRow["配件原数量_dgv"];
            row.Cells["成本单价_dgv"].Value = DataRow["成本单价_dgv"];
            row.Cells["金额_dgv"].Value = DataRow["金额_dgv"];
            row.Cells["批发价_dgv"].Value = DataRow["批发价_dgv"];
            row.Cells["门市价_dgv"].Value = DataRow["门市价_dgv"];
            row.Cells["批发金额_dgv"].Value = DataRow["批发金额_dgv"];
            row.Cells["实际金额_dgv"].Value = DataRow["实际金额_dgv"];
            row.Cells["ID_dgv"].Value = DataRow["ID"];
            row.Cells["省略_dgv"].Value = DataRow["省略_dgv"];
            row.Cells["备注_dgv"].Value = DataRow["备注_dgv"];
            // "保存修改" marks a row as already stored, so save_all_soldalix skips it until its marker is
            // changed to "修改" or cleared.
            row.Cells["游离dgv"].Value = "保存修改";
        }

        public string Save_PiaoSoldalix_采购订单(o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The header save, the order number update and every detail save share this one
            // transaction, so any exception undoes all of them together.
            Database.base_db.dbFunction.BeginTransaction();
            try
            {
                #region 保存 票面表数据
                // SaveState must be exactly "新建" or "修改"; any other value saves no header but
                // still saves the detail rows.
                if (SaveState == "新建")
                {
                    oPiaoInOrder.操作员账号 = DynamicFunction.func_CurrentUserInfo(Public_Class.CurrentUserState.CurrentUserAccount);

                    int piaoId = 0;
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref piaoId))
                    {
                        throw new System.Exception("保存票面记录失败！");
                    }
                    oPiaoInOrder.ColId = piaoId;
                    //dgv显示 新生成单据号
                    if (!My_System.set_标志(My_System.BusyState_功能.进销存单据管理, oPiaoInOrder.ColInPiao))
                    {
                        throw new System.Exception("保存操作时，更新单据号时失败。");
                    }
                }

                if (SaveState == "修改")
                {
                    if (!biz_Piao_In_Order.Update(oPiaoInOrder))
                        throw new System.Exception("修改票面记录失败！");
                }
                #endregion
                #region 循环设置账每一行的单据号


                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (dbHelper.IsNewRowDataGridViewRow(row))
                        continue;

                    // Every detail row takes the header's ColInPiao before it is saved, so new and
                    // changed lines point at the current order number.
                    row.Cells["进销存单据PiaoId_dgv"].Value = oPiaoInOrder.ColInPiao;
                }
                #endregion

                #region  save_all_soldalix
                string retMessage = save_all_soldalix();

                // save_all_soldalix reports failure as a message rather than throwing, so a non-empty
                // message is turned into an exception here to reach the rollback.
                if (retMessage != "")
                    throw new System.Exception("保存帐时发生失败："+retMessage);
                #endregion
                Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception ex)
            {
                Database.base_db.dbFunction.RollBack(ex);
                // An empty string means success; any other value is the error text after the
                // rollback.
                return ex.Message;
            }


        }
        private string save_all_soldalix()
        {
            string strErr = "";
            try
            {
                #region 保存 帐
                foreach (DataGridViewRow dgv_data_row in dgv_Main.Rows)
                {
                    if (dbHelper.IsNewRowDataGridViewRow(dgv_data_row))
                        continue;

                    //1.获得 游离列文本
                    string c_count = getCellText(dgv_data_row.Cells["游离dgv"]);
                    //2.按操作模式执行 保存、修改 等操作
                    if (c_count == "保存修改")
                        continue;
                    // A "修改" row is still written when Update reports failure, because saveRow
                    // returns true on the 修改 path whatever Update returned; only a false result
                    // throws here.
                    if (c_count == "修改" && !saveRow(dgv_data_row, "修改"))
                        throw new System.Exception("保存时，存在数量为空的配件记录行");
                    // Any marker other than "" stops here, so only rows with an empty marker reach
                    // the 新建 insert below.
                    if (c_count != "")
                        continue;
                    if (saveRow(dgv_data_row, "新建"))
                        continue;

                    // Reached only when inserting a row with an empty marker fails.
                    throw new System.Exception("保存时，发现行数量列不符合规范。应为1,2,3,||,|");

                }

                #endregion
                #region 保存时，检查 deleted 帐记录
                // This loop only checks that each queued ID is numeric and then clears the list;
                // no delete is issued from here.
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++)
                    {
                        string soldalixId = (string)deleted_帐[i];
                        if (!ParametersHelper.IsInt(soldalixId))
                            MessageDialog.ShowErrorMessage("删除记录时，表示帐记录ID不是数值型。");
                    }
                    deleted_帐.Clear();
                }
                #endregion
                #region 把所有回收项的 游离列 清空
                int cellIndex = dgv_Main.Columns["游离dgv"].Index;
                foreach (DataGridViewRow rrr in lst_回收项)
                {
                    // Clearing the marker makes these rows count as new on the next save.
                    rrr.Cells[cellIndex].Value = "";

                }
                #endregion

            }
            catch (Exception ex)
            {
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
            szhang.ColPiaoId = My_System.获取u_QueryStr(getCellText(row.Cells["PiaoSoldalixID_dgv"]));
            szhang.Col进销存单据PiaoId = My_System.获取u_QueryStr(getCellText(row.Cells["进销存单据PiaoId_dgv"]));
            szhang.Col配件id = My_System.获取u_QueryStr(getCellText(row.Cells["配件ID_dgv"]));
            szhang.ColShuliangDgv = My_System.获取u_QueryDecimal(row.Cells["数量_dgv"].Value);
            szhang.ColChengbenDanjia = My_System.获取u_QueryDecimal(row.Cells["成本单价_dgv"].Value);
            if (row.Cells["ID_dgv"].Value != null)
                szhang.ColId = row.Cells["ID_dgv"].Value.ToString();
            bool determin = false;

            if (editType == "新建")
            {
                #region 新建
                int soldalixId = 0;
                determin = Parameters.biz_Soldalix_In_Order.Add(szhang, ref soldalixId);
                // The new detail ID is written into the cell even when Add fails, so the grid can
                // hold a 0 ID after a rolled-back save.
                row.Cells["PiaoSoldalixID_dgv"].Value = soldalixId;
                if (!determin)
                    return false;
                #endregion
            }
            if (editType == "修改")
            {
                #region 修改
                determin = biz_Soldalix_In_Order.Update(szhang);
                #endregion
            }

            // Marking the row as saved before the outer transaction commits means a rollback
            // leaves rows marked "保存修改" that are not in the database.
            row.Cells["游离dgv"].Value = "保存修改";
            return true;
        }



        private string getCellText(DataGridViewCell cell)
        {
            if (cell == null)
                return "";
            if (cell.Value == null)
                return "";
            return cell.Value.ToString();
        }
    }
}
