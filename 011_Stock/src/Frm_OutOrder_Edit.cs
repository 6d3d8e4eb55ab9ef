/*
 * Loads the lines of an outbound sales order into the grid dgv_Main and saves the order header
 * together with its lines in one database transaction. Loading goes from Read_Soldalix_To_Dgv to
 * Add_NewRow once per database row. Saving goes from Save_PiaoSoldalix_销售订单, which writes the
 * header and stamps its ID on every grid row, to save_all_soldalix, which reads each row's 要保存吗
 * cell to decide whether to insert, update or skip it. The grid, deleted_帐 and _lst_回收项 are shared
 * between the methods. save_all_soldalix depends on its caller having opened the transaction and
 * set 订单票ID first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Frame;
using Frame.Database;
using System.Data;
using Parameters;
using Common;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using RightManage;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Holds the 订单帐ID values of lines the user removed. They are deleted from the database
        /// during save_all_soldalix and then cleared.
        /// </summary>
        ArrayList deleted_帐 = new ArrayList();

        public string _WindowState = "采购订单查询";
        public string _PiaoOutID = "";
        private o_Piao_Out_Order _oPiaoOutOrder; //当前的票信息
        private o_Customer _oCustomer; //当前显示的顾客信息
        private bool _isDel = false; //是否是删除的票[已经保存入数据库后的票而且主动点击了删除]
        private o_CustomerType _oCustomerType;

        private bool _IsInitOk = false; // 初始化[窗体显示]OK吗?
        /// <summary>
        /// 是否有权限:[修改销售价]
        /// </summary>
        private bool _isHave_修改销售价权 = false;
        //表格是否正在录入折扣，确保录入折扣成功
        private Boolean isDGV折扣输入 = false;

        /// <summary>
        /// The starting value of -1 is not a valid row index.
        /// </summary>
        int _iCurrentEditRowIndex = -1;
        /// <summary>
        /// 记录回收的行。保存时需要清空。加载单据时，需要新建。
        /// </summary>
        List<DataGridViewRow> _lst_回收项 = new List<DataGridViewRow>();

        #region 界面控件
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        #endregion

        /// <summary>
        /// Each line of the given order is appended to the grid and nothing is cleared first, so
        /// calling this twice shows duplicate lines.
        /// </summary>
        private void Read_Soldalix_To_Dgv(int outOrderPiaoID)
        {
            db_Soldalix_Out_Order db帐 = new db_Soldalix_Out_Order();
            DataSet ds_帐所有行 = db帐.SelectBy_OutPiaoID(outOrderPiaoID.ToString(), "");
            // A null result or a DataSet with no tables ends the load quietly and leaves the grid
            // unchanged.
            if (ds_帐所有行 == null)
                return;
            if (ds_帐所有行.Tables.Count < 1)
                return;

            for (int i = 0; i < ds_帐所有行.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds_帐所有行.Tables[0].Rows[i]);
            }
        }
        private void Add_NewRow(DataRow DataRow)
        {
            // Rows.Add() returns the new row's index, and the index is used to fetch the row so
            // its cells can be filled by column name.
            DataGridViewRow add_row = dgv_Main.Rows[dgv_Main.Rows.Add()];

            add_row.Cells["订单帐ID"].Value = DataRow["订单帐ID"];
            add_row.Cells["订单票ID"].Value = DataRow["订单票ID"];
            add_row.Cells["商品ID"].Value = DataRow["商品ID"];
            add_row.Cells["商家编码"].Value = DataRow["商家编码"];
            add_row.Cells["品名"].Value = DataRow["品名"];
            add_row.Cells["拼音码"].Value = DataRow["拼音码"];
            add_row.Cells["规格"].Value = DataRow["规格"];
            add_row.Cells["单位"].Value = DataRow["单位"];
            add_row.Cells["零售价"].Value = DataRow["零售价"];
            // The grid's 数量 column is filled from the database's 总数量 field, so the column names
            // differ on purpose.
            add_row.Cells["数量"].Value = DataRow["总数量"];

string	Temp出库数量 = DataRow["出库数量"].ToString();
string	Temp未出库数量 = DataRow["未出库数量"].ToString();
            // Zero quantities are shown as blank cells instead of "0". For example, 出库数量 "0.00"
            // becomes "" and 未出库数量 "5" stays "5".
            if (DataType.strToDecimal(Temp出库数量) == 0) Temp出库数量 = "";
            if (DataType.strToDecimal(Temp未出库数量) == 0) Temp未出库数量 = "";
            add_row.Cells["出库数量"].Value = Temp出库数量;
            add_row.Cells["未出库数量"].Value = Temp未出库数量;
            add_row.Cells["售价"].Value = DataRow["售价"];
            add_row.Cells["折扣"].Value = DataRow["折扣"];
            add_row.Cells["金额"].Value = DataRow["金额"];
            add_row.Cells["库存数量"].Value = DataRow["库存数量"];
            add_row.Cells["品牌"].Value = DataRow["品牌"];
            add_row.Cells["备注"].Value = DataRow["备注"];
            add_row.Cells["商品备注"].Value = DataRow["商品备注"];
            add_row.Cells["最低限价"].Value = DataRow["最低限价"];
            add_row.Cells["普通限价"].Value = DataRow["普通限价"];
            // The database stores the gift flag as a number, and the checkbox cell needs a bool: 0
            // becomes false and any other value becomes true.
            if (Convert.ToInt32(DataRow["赠品标志"]) == 0)
                add_row.Cells["赠品标志"].Value = false;
            else
                add_row.Cells["赠品标志"].Value = true;

            // Lines loaded from the database are marked FalseString, so save_all_soldalix skips them
            // until something changes the flag.
            add_row.Cells["要保存吗"].Value = bool.FalseString;
        }

        #region 保存/修改票
        /// <summary>
        /// 保存修改票:销售[订单] 返回空表示成功
        /// </summary>
        public string Save_PiaoSoldalix_销售订单(o_Piao_Out_Order oPiaoOutOrder, string SaveState)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Only New_Save and Update_Save write the header. For any other SaveState the
                // header is left alone, but the lines are still saved.
                if (SaveState == (string)SaveMode.New_Save)
                {
                    oPiaoOutOrder.操作员 = global_Set.sNowOperatorName;
                    int Piao_OutID = 0;
                    // Add passes the new header's ID back through the ref argument. That ID must
                    // be copied into the order before the grid rows are stamped below.
                    if (false == biz_Piao_Out_Order.Add(oPiaoOutOrder, ref Piao_OutID))  //保存票
                        throw new Exception("添加票据信息（新增）失败！" );
                        oPiaoOutOrder.订单票ID = Piao_OutID;




                }
                else if (SaveState == (string)SaveMode.Update_Save) //修改保存
                {
                    if (biz_Piao_Out_Order.Modify(oPiaoOutOrder) == false)  //修改保存票
                    
                    throw new Exception("修改票据信息（修改）失败！ " );
                }

                // Every existing row gets the header ID, so newly inserted lines point at a header
                // created in this same transaction.
                System.Collections.IEnumerator myEnum = ((System.Collections.IEnumerable)dgv_Main.Rows).GetEnumerator();
                while (myEnum.MoveNext())
                {
                    DataGridViewRow dgvRow = (DataGridViewRow)myEnum.Current;
                    if (!dgvRow.IsNewRow)
                    {
                        dgvRow.Cells["订单票ID"].Value = oPiaoOutOrder.订单票ID;
                    }
                }
                string save_all_soldalixRes = save_all_soldalix();
                // save_all_soldalix reports errors as text instead of throwing. Turning that text
                // into an exception here is what makes the rollback below happen.
                if (save_all_soldalixRes != "")
                {
                    throw new Exception("保存错误\r\n保存帐时发生错误：" + save_all_soldalixRes);    
                }
                base_db.dbFunction.Commit();
                
                return "";
            }
            catch (Exception exp)
            {
                // The rollback undoes both the header write and any line writes, and the method
                // returns the exception's message as its failure result.
                base_db.dbFunction.RollBack(exp);
                return exp.Message;
            }
        }

        

        /// <summary>
        /// 保存帐所有行，返回空表示成功
        /// </summary>
        /// <returns></returns>
        private string save_all_soldalix()
        {
            string returnValue = "";
            //如果新建，则保存新行
            try
            {

                /*保存主界面*/
                foreach (DataGridViewRow dgvRow in dgv_Main.Rows)
                {
                    // The grid's placeholder new row never holds data.
                    if (dgvRow.IsNewRow)
                        continue;
                    //根据保存状态进行保存，不需保存的行跳过
                    string Temp要保存吗 = getCellText(dgvRow.Cells["要保存吗"]);
                    // The flag selects the action. FalseString (unchanged) is skipped, Update_Save
                    // updates the row, "" inserts it, and any other text is skipped.
                    if (Temp要保存吗 == bool.FalseString)
                        continue;
                    if (Temp要保存吗 == (string)SaveMode.Update_Save)
                    {
                        // Either saveRow failure throws. The throw is caught below and its message
                        // becomes the return value, so the caller rolls back.
                        if (saveRow(dgvRow, (string)SaveMode.Update_Save))
                            continue;
                        else
                            throw new Exception("保存帐发生错误：" + Environment.NewLine + "修改保存行时发生未知错误。");
                    }
                    if (Temp要保存吗 != "")
                        continue;
                    else if (saveRow(dgvRow, (string)SaveMode.New_Save))
                        continue;
                    else
                        throw new Exception("保存帐发生错误：" + Environment.NewLine + "保存行操作发生未知错误。");
                }
                //保存删除(删除server对应数据）
                if (deleted_帐.Count > 0)
                {
                    for (int j = 0; j < deleted_帐.Count; j++)
                    {
                        string _订单帐ID = (string)deleted_帐[j];
                        // A failed delete only shows a message box. The save continues and the ID
                        // is still removed from the list.
                        if (false == biz_Soldalix_Out_Order.Delete(_订单帐ID))
                            MessageBox.Show("删除帐信息失败！帐ID：");
                    }
                    deleted_帐.Clear(); //清除保存删除
                }
                // Recycled rows are reset only after the loop above, so in this save each one was
                // handled by its old flag. Setting the flag to "" makes the next save insert them
                // as new lines.
                var dgvIndex =  dgv_Main.Columns["要保存吗"].Index;
                foreach (System.Windows.Forms.DataGridViewRow rowData in _lst_回收项)
                {
                    //回收的行标记为新行，需重新保存
                    rowData.Cells[dgvIndex].Value = "";
                }

                returnValue = "";
            }
            catch (Exception exp)
            {
                returnValue = exp.Message;
            }
            return returnValue;
        }
        
        #endregion
    }
}
