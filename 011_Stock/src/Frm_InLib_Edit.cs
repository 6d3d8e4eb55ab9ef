using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet ds = new db_Soldalix_In().GetDataBy处理帐_按客户(inPiaoID.ToString());
            // An empty result leaves the grid untouched instead of clearing it.
            if (ds == null || ds.Tables[0].Rows.Count < 1)
                return;

            dgv_Main.Rows.Clear();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }


        }
        /// <summary>
        /// 根据从数据库读到的一行帐，新填一表格行
        /// </summary>
        /// <param name="DataRow"></param>
        private void Add_NewRow(DataRow DataRow)
        {
            DataGridViewRow dgv_row = null;

            dgv_Main.Rows.Add();
            // Rows.Add appends just above the grid's trailing new-entry row, so the row just added
            // sits second from the end, not last.
            dgv_row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];      //  取最后第二行，要在下一行后增加行，最后一行是定义行.
            //  帐单id
            dgv_row.Cells[db_Soldalix_In.s_ID].Value = DataRow[db_Soldalix_In.s_ID];
            //  票号
            dgv_row.Cells[db_Soldalix_In.s_Piao_ID].Value = DataRow[db_Soldalix_In.s_Piao_ID];
            //======
            o_Goods oGoods = null;

            // A missing goods record or goods type only shows a message, and the row is still
            // filled from the data row.
            oGoods = new o_Goods().SelectBy_ID(
                    DataRow[db_Soldalix_In.s_Goods_ID].ToString());
            //------------------
            //  商品id
            dgv_row.Cells[db_Soldalix_In.s_Goods_ID].Value = DataRow[db_Soldalix_In.s_Goods_ID];
            //  商品编码
            dgv_row.Cells[dgv_Bill_Soldalix.c_Goods_Code].Value = DataRow[dgv_Bill_Soldalix.c_Goods_Code];
            // 商品名称
            dgv_row.Cells[db_Soldalix_In.s_Goods_Name].Value = DataRow[db_Soldalix_In.s_Goods_Name];

            //  商品规格
            dgv_row.Cells[db_Soldalix_In.s_Goods_G].Value = DataRow[db_Soldalix_In.s_Goods_G];

            //  商品长
            dgv_row.Cells[db_Soldalix_In.s_Goods_L].Value = DataRow[db_Soldalix_In.s_Goods_L];

            //  商品宽
            dgv_row.Cells[db_Soldalix_In.s_Goods_W].Value = DataRow[db_Soldalix_In.s_Goods_W];

            //  商品高
            dgv_row.Cells[db_Soldalix_In.s_Goods_H].Value = DataRow[db_Soldalix_In.s_Goods_H];

            //  商品类别
            if (oGoods != null)
            {
                o_GoodsType oGoodsType = (o_GoodsType)new o_GoodsType().SelectBy_Pid(oGoods.总类别.ToString());
                if (oGoodsType != null)
                    dgv_row.Cells[db_Soldalix_In.s_Goods_GoodsType_Pid].Value = oGoodsType.Type_Name;
                else
                    MessageBox.Show("商品[" + oGoods.Goods_Name + "]的类别不存在!");
            }
            else
            {
                MessageBox.Show("商品不存在!");
            }

            //  单价
            dgv_row.Cells[db_Soldalix_In.i_Goods_Price].Value = DataRow[db_Soldalix_In.i_Goods_Price];

            //  支数
            dgv_row.Cells[db_Soldalix_In.i_Goods_Num_Zhi].Value = DataRow[db_Soldalix_In.i_Goods_Num_Zhi];

            //  件数
            dgv_row.Cells[db_Soldalix_In.i_Goods_Num_Jian].Value = DataRow[db_Soldalix_In.i_Goods_Num_Jian];

            //  体积
            dgv_row.Cells[db_Soldalix_In.s_Goods_TJ].Value = DataRow[db_Soldalix_In.s_Goods_TJ];

            //  公斤
            dgv_row.Cells[db_Soldalix_In.i_Goods_Kg].Value = DataRow[db_Soldalix_In.i_Goods_Kg];

            //  备注
            dgv_row.Cells[dgv_Bill_Soldalix.c_BeiZhu].Value = DataRow[dgv_Bill_Soldalix.c_BeiZhu];

            //  序号
            dgv_row.Cells[Buy_Piao_InLib.s_Piao_ID].Value = DataRow[Buy_Piao_InLib.s_Piao_ID];

            //  文件夹名
            dgv_row.Cells[dgv_Bill_Soldalix.s_FolderName].Value = DataRow[dgv_Bill_Soldalix.s_FolderName];

            //  操作状态
            dgv_row.Cells[Buy_Piao_InLib.s_Saved].Value = "√";
        }
        /// <summary>
        /// 保存采购入库票帐
        /// </summary>
        /// <param name="oPiaoIn"></param>
        /// <param name="SaveState"></param>
        /// <returns></returns>
        public String Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // Everything from here to Commit runs in one transaction. Any thrown exception
            // rolls back the header, the folder, the first-day record and all lines together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            //----------------------
            try
            {
                o_Supplier oSupplier = (o_Supplier)new o_Supplier().SelectBy_Name(oPiaoIn.客户_供应商_Name.ToString());
                if (oSupplier == null)
                    oPiaoIn.供应商_Pid = 0;

                if (SaveState == "已存储")
                {
                    // New receipts take today's date from the server clock rather than the local
                    // machine, so all clients share one date source.
                    oPiaoIn.入库日期 = StringControl.StringToSqlDateTimeFormat(My_System.GetServerDateTime_ToDay());
                    //--------------------
                    int oNewId = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref oNewId))
                        throw new Exception("增加单据过程有错!");
                    //-------------------------------
                    oPiaoIn.入库票ID = oNewId;        //  填送ID
                    if (_myBusyState.聚文件夹_操作(_oPiaoIn.入库票ID) == false)
                        throw new Exception("增加单据过程有错：增加文件夹错误!");
                }
                //  手工结算时再写入,不然退货操作的所有相关票帐都看不到了                    
                if (SaveState == "已结算")
                {
                    if (!biz_Piao_In.Write_入库单据首日_在结算时(oPiaoIn))
                        throw new Exception("增加单据过程有错!");
                }
                //---------------
                int iRow = 1;
                foreach (DataGridViewRow dgv_row in dgv_Main.Rows)
                {
                    if (dgv_row.IsNewRow)
                        continue;

                    //  更改票ID
                    dgv_row.Cells[db_Soldalix_In.s_Piao_ID].Value = oPiaoIn.入库票ID;

                    // This column is renumbered from 1 on every save, so the display order becomes
                    // the stored sequence even after rows were deleted or recycled.
                    dgv_row.Cells[Buy_Piao_InLib.s_Piao_ID].Value = iRow++;

                    //  更改文件夹名
                    if (oPiaoIn.单据类型 == "退货")
                        dgv_row.Cells[dgv_Bill_Soldalix.s_FolderName].Value = oPiaoIn.客户_供应商_Name;

                    //-----------------------
                    //  已保存的帐，标记后重新保存
                    if (dgv_row.Cells[Buy_Piao_InLib.s_Saved].Value == null)
                        continue;

                    // Rows loaded from the database carry "√". They are relabelled "已结算" here so
                    // save_all_soldalix writes them again under the new header ID. Without this they
                    // would be skipped.
                    if (dgv_row.Cells[Buy_Piao_InLib.s_Saved].Value.ToString() == "√")
                        dgv_row.Cells[Buy_Piao_InLib.s_Saved].Value = "已结算";
                }
                //--------------------------------------
                string str_Result = ""; ;
                str_Result = save_all_soldalix();
                // save_all_soldalix reports failure as a non-empty string instead of throwing, so it
                // is turned back into an exception here to trigger the rollback.
                if (str_Result != "") throw new Exception("--" + str_Result);
                //--------------------------
                str_Result = (string)new db_Piao_In().Update_保存整票(oPiaoIn.入库票ID);
                if (str_Result != "") throw new Exception(str_Result);
                //--------------------
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                // Failure is returned as the message text, and an empty string means success.
                // Callers must test for "" rather than catch.
                return ex.Message;
            }
        }
        /// <summary>
        ///  保存所有帐
        /// </summary>
        private string save_all_soldalix()
        {
            try
            {
                //-------------------------
                string str_m;
                string str_Save;
                foreach (DataGridViewRow dgv_row in dgv_Main.Rows)
                {
                    if (dgv_row.IsNewRow) continue;

                    // The column state decides the action. "√" means skip, "已结算" means re-save an
                    // existing line, empty means store a new line, and any other value leaves the
                    // row untouched.
                    str_m = this.getCellText(dgv_row.Cells["Column_Saved"]);

                    if (str_m == "√") continue;

                    if (str_m == "已结算")
                    {
                        str_Save = this.saveRow(dgv_row, "已结算");
                        if (str_Save != "")
                            throw new Exception("1.保存已有帐失败!" + str_Save);
                        continue;
                    }

                    if (str_m != "") continue;

                    str_Save = this.saveRow(dgv_row, "已存储");
                    if (str_Save != "")
                        throw new Exception("2.保存已有帐失败!" + str_Save);

                }
                //-------------------
                //  删除数据库的项
                if (this.deleted_帐.Count > 0)
                {
                    int i;
                    for (i = 0; i < this.deleted_帐.Count; i++)
                    {
                        string StrSql = (string)this.deleted_帐[i];
                        if (!this.ExecSql(StrSql))
                        {
                            MessageBox.Show("3.保存已有帐失败!删除帐有错.");
                        }
                    }
                    // The pending delete statements are cleared after running, so a later save
                    // does not issue them again.
                    this.deleted_帐.Clear();
                }
                //-------------------------
                //  回收项清空状态、帐ID与票ID
                int iSaved = this.dgv_Main.Columns[Buy_Piao_InLib.s_Saved].Index;
                int iID = this.dgv_Main.Columns[db_Soldalix_In.s_ID].Index;
                int iPiao_ID = this.dgv_Main.Columns[db_Soldalix_In.s_Piao_ID].Index;

                // Recycled rows get an empty state and zero IDs, so a later save treats them as
                // new lines and inserts them rather than updating old ones.
                foreach (DataGridViewRow dgv_row in lst_回收项)
                {
                    dgv_row.Cells[iSaved].Value = "";
                    dgv_row.Cells[iID].Value = 0;
                    dgv_row.Cells[iPiao_ID].Value = 0;
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
