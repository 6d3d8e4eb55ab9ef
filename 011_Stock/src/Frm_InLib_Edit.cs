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
            DataSet ds = new db_Soldalix_In().SelectByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(inPiaoID) + " order by 序号");
            // The grid is cleared first, so a new bill (no lines yet) starts with none.
            dgv_Main.Rows.Clear();
            if (ds == null || ds.Tables[0].Rows.Count < 1)
                return;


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
            //  帐单id, 票号, 商品id, 数量, 进价, 金额 ... (the ledger's own columns)
            foreach (string col in new string[] { "入库帐ID", "入库票ID", "商品ID", "数量", "进价", "金额", "副数量", "批号", "序列号", "有效期", "帐供应商ID", "序号" })
                dgv_row.Cells[col].Value = DataRow[col];
            //  备注
            dgv_row.Cells["备注"].Value = DataRow["帐备注"];
            //======
            // A missing goods record only shows a message, and the row is still filled from the
            // data row.
            o_Goods oGoods = biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            if (oGoods != null)
            {
                dgv_row.Cells["商家编码"].Value = oGoods.商家编码;
                dgv_row.Cells["品名"].Value = oGoods.品名;
                dgv_row.Cells["规格"].Value = oGoods.规格;
                dgv_row.Cells["单位"].Value = oGoods.单位;
                dgv_row.Cells["副单位"].Value = oGoods.副单位;
                dgv_row.Cells["品牌"].Value = oGoods.品牌;
                dgv_row.Cells["条码"].Value = oGoods.条码;
                dgv_row.Cells["拼音码"].Value = oGoods.拼音码;
                dgv_row.Cells["商品备注"].Value = oGoods.商品备注;
                //  商品类别
                o_GoodsType oGoodsType = biz_GoodsType.Query_oByID(oGoods.分类1ID.ToString());
                if (oGoodsType != null)
                    dgv_row.Cells["分类"].Value = oGoodsType.名称;
            }
            else
            {
                MessageBox.Show("商品不存在!");
            }

            //  操作状态
            dgv_row.Cells["要保存吗"].Value = "√";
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
                o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());
                if (oSupplier == null)
                    oPiaoIn.供应商ID = 0;

                if (SaveState == "添加")
                {
                    // New receipts take today's date from the server clock rather than the local
                    // machine, so all clients share one date source.
                    oPiaoIn.时间 = Biz_Common.CurrentDate();
                    //--------------------
                    int oNewId = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref oNewId))
                        throw new Exception("增加单据过程有错!");
                    //-------------------------------
                    oPiaoIn.入库票ID = oNewId;        //  填送ID
                    if (Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID) == false)
                        throw new Exception("增加单据过程有错：增加文件夹错误!");
                }
                //  手工结算时再写入,不然退货操作的所有相关票帐都看不到了                    
                if (SaveState == "修改")
                {
                    if (!biz_Piao_In.Modify(oPiaoIn))
                        throw new Exception("增加单据过程有错!");
                }
                //---------------
                int iRow = 1;
                foreach (DataGridViewRow dgv_row in dgv_Main.Rows)
                {
                    if (dgv_row.IsNewRow)
                        continue;

                    //  更改票ID
                    dgv_row.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    // A new line carries ledger ID 0 until saveRow stores it (saveRow reads it as a number).
                    if (this.getCellText(dgv_row.Cells["入库帐ID"]) == "")
                        dgv_row.Cells["入库帐ID"].Value = 0;

                    // This column is renumbered from 1 on every save, so the display order becomes
                    // the stored sequence even after rows were deleted or recycled.
                    dgv_row.Cells["序号"].Value = iRow++;

                    //  更改帐供应商
                    if (oPiaoIn.入库方式 == "采购退货")
                        dgv_row.Cells["帐供应商ID"].Value = oPiaoIn.供应商ID;

                    //-----------------------
                    //  已保存的帐，标记后重新保存
                    if (dgv_row.Cells["要保存吗"].Value == null)
                        continue;

                    // Rows loaded from the database carry "√". They are relabelled "已结算" here so
                    // save_all_soldalix writes them again under the new header ID. Without this they
                    // would be skipped.
                    if (dgv_row.Cells["要保存吗"].Value.ToString() == "√")
                        dgv_row.Cells["要保存吗"].Value = "已结算";
                }
                //--------------------------------------
                string str_Result = ""; ;
                str_Result = save_all_soldalix();
                // save_all_soldalix reports failure as a non-empty string instead of throwing, so it
                // is turned back into an exception here to trigger the rollback.
                if (str_Result != "") throw new Exception("--" + str_Result);
                //--------------------------
                str_Result = new db_Piao_In().do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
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
                    str_m = this.getCellText(dgv_row.Cells["要保存吗"]);

                    if (str_m == "√") continue;

                    if (str_m == "已结算")
                    {
                        str_Save = this.saveRow(dgv_row, "修改");
                        if (str_Save != "")
                            throw new Exception("1.保存已有帐失败!" + str_Save);
                        continue;
                    }

                    if (str_m != "") continue;

                    str_Save = this.saveRow(dgv_row, "添加");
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
                        string StrID = (string)this.deleted_帐[i];
                        if (!biz_Soldalix_In.Delete(StrID))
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
                int iSaved = this.dgv_Main.Columns["要保存吗"].Index;
                int iID = this.dgv_Main.Columns["入库帐ID"].Index;
                int iPiao_ID = this.dgv_Main.Columns["入库票ID"].Index;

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
