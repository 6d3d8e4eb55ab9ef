/*
 * Loads the detail rows of a stock-in slip into the dgv_Main grid and saves the slip header plus
 * its grid rows back in one database transaction. Read_Soldalix_To_Dgv fills the grid through
 * Add_NewRow, which tags each loaded row "已审核" in the 空白 cell. Save_PiaoSoldalix_采购入库 adds or
 * modifies the header and renumbers 序号, retagging moved rows "原处updata". It then lets
 * save_all_soldalix write rows by their tag and refreshes the slip's totals. Both save methods
 * return an empty string on success and the error message otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Common;
using Frame;
using Frame.Database;
using Frame.MyControls;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components;

        public string _WindowState = "Normal";
        public string _PiaoInID = "";
        o_Piao_In _oPiaoIn = new o_Piao_In();
        bool _isDel = false;
        bool _IsHave_进价利润查看权 = false;
        bool _IsHave_日期修改权 = false;
        bool _IsHave_单据审核权 = false;
        bool _Is_InitOk = false;
        private string _PiaoType = "";
        /// <summary>
        /// Passed to SetBusy_票 once a new slip has received its ID during an add save.
        /// </summary>
        Parameters.My_System.BusyState_功能 _myBusyState;
        int _iCurrentEditRowIndex = -1;

        #region  F U N C
        private Common.FrmD_商品图片 _FrmD_商品图片;
        /// <summary>
        /// Returns without touching the grid when the query yields no DataSet or no table;
        /// otherwise the grid is cleared first, so only this slip's rows appear, in stored 序号
        /// order.
        /// </summary>
        private void Read_Soldalix_To_Dgv(int inPiaoID)
        {
            DataSet ds = new db_Soldalix_In().SelectByCond(Parameters.My_System.global_Sql.SqlCond_入库票ID(inPiaoID) + " order by 序号");
            if (ds == null)
            {
                return;
            }
            if (ds.Tables.Count < 1)
            {
                return;
            }
            dgv_Main.Rows.Clear();

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Add_NewRow(ds.Tables[0].Rows[i]);
            }
        }
        private void Add_NewRow(System.Data.DataRow DataRow)
        {
            int index = dgv_Main.Rows.Add();
            DataGridViewRow dgvrow = dgv_Main.Rows[index];
            dgvrow.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            dgvrow.Cells["入库票ID"].Value = DataRow["入库票ID"];
            dgvrow.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvrow.Cells["数量"].Value = DataRow["数量"];
            dgvrow.Cells["进价"].Value = DataRow["进价"];
            dgvrow.Cells["金额"].Value = DataRow["金额"];
            dgvrow.Cells["副数量"].Value = DataRow["副数量"];
            dgvrow.Cells["序号"].Value = DataRow["序号"];
            dgvrow.Cells["备注"].Value = DataRow["帐备注"];
            // The "已审核" tag marks a row as loaded and unchanged; save_all_soldalix skips rows that
            // still carry it.
            dgvrow.Cells["空白"].Value = "已审核";

            Parameters.o_Goods goods = Parameters.biz_Goods.Query_oByID(DataRow["商品ID"].ToString());
            // A missing goods record or category only shows a message and returns, so the row
            // stays in the grid with its ledger values but without the goods or category text.
            if (goods == null)
            {
                MessageBox.Show("商品资料不存在！");
                return;
            }
            // The goods' own fields are shown from its record.
            dgvrow.Cells["商家编码"].Value = goods.商家编码;
            dgvrow.Cells["品名"].Value = goods.品名;
            dgvrow.Cells["规格"].Value = goods.规格;
            dgvrow.Cells["单位"].Value = goods.单位;
            dgvrow.Cells["副单位"].Value = goods.副单位;
            dgvrow.Cells["品牌"].Value = goods.品牌;
            dgvrow.Cells["条码"].Value = goods.条码;
            dgvrow.Cells["商品备注"].Value = goods.商品备注;
            Parameters.o_GoodsType cateModel = Parameters.biz_GoodsType.Query_oByID(goods.分类1ID.ToString());
            if (cateModel == null)
            {
                MessageBox.Show("商品【" + goods.品名 + "】的类别不存在！");
                return;
            }
            dgvrow.Cells["分类"].Value = cateModel.名称;
        }
        public string Save_PiaoSoldalix_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            // The header and all row writes share this transaction; any exception thrown below
            // rolls everything back and returns its message instead of the empty success string.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // A SaveState other than "添加" or "修改" skips the header write and goes straight to
                // saving the rows.
                switch (SaveState)
                {
                    case "添加":
                        oPiaoIn.采购员 = global_Set.sNowOperatorName;
                        int id = 0;
                        if (biz_Piao_In.Add(oPiaoIn, ref id) == false)
                        {
                            throw new Exception("增加票失败！");
                        }
                        oPiaoIn.入库票ID = id;
                        // The busy flag is set only for a newly created slip, using the ID just
                        // assigned.
                        if (Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID) == false)
                        {
                            throw new Exception("单据已忙，稍后重试");
                        }
                        break;
                    case "修改":
                        if (Parameters.biz_Piao_In.Modify(oPiaoIn) == false)
                        {
                            throw new Exception("修改票失败！");
                        }
                        break;
                }
                // index is the expected 序号 of the next real row. Example: stored 序号 1, 3, 4 gives
                // row 1 matching and staying; 3 becomes 2 and 4 becomes 3, and each of those two
                // is retagged if it was "已审核".
                int index = 1;
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                    {
                        continue;
                    }
                    // Every row gets the header's ID, which for an added slip is only known after
                    // biz_Piao_In.Add.
                    dr.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    // A row whose 序号 is DBNull keeps it and still advances index.
                    if (dr.Cells["序号"].Value == System.DBNull.Value || Convert.ToInt32(dr.Cells["序号"].Value) == index)
                    {
                        index++;
                        continue;
                    }
                    // Only rows loaded unchanged ("已审核") are switched to "原处updata" after
                    // renumbering. Rows in any other state keep their state, so that state decides
                    // whether save_all_soldalix writes them.
                    dr.Cells["序号"].Value = index++;
                    if (dr.Cells["空白"].Value == null)
                    {
                        continue;
                    }
                    if (dr.Cells["空白"].Value.ToString() != "已审核")
                    {
                        continue;
                    }
                    dr.Cells["空白"].Value = "原处updata";
                }
                // A non-empty result aborts the save, so no partial set of rows is committed.
                string result = save_all_soldalix();
                if (result != "")
                {
                    throw new Exception("调用save_all_soldalix（）出错--" + result);
                }

                // The slip's variety count and amount are recalculated after the rows are written,
                // so they reflect the saved rows.
                string ret = (new db_Piao_In()).do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
                if (ret != "")
                {
                    throw new Exception(ret);
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (System.Exception error)
            {
                base_db.dbFunction.RollBack(error);
                return error.Message;
            }
        }
        private string save_all_soldalix()
        {
            try
            {
                // The first failing saveRow ends the loop; its message is returned to the caller,
                // which then rolls back.
                foreach (DataGridViewRow dr in dgv_Main.Rows)
                {
                    if (dr.IsNewRow)
                    {
                        continue;
                    }
                    string _state = getCellText(dr.Cells["空白"]);
                    if (_state == "已审核")
                    {
                        continue;
                    }
                    string r = null;
                    // A new row (no state yet) is added; a stored row marked "原处updata" is
                    // written again in place.
                    if (_state == "")
                    {
                        r = saveRow(dr, "增加");
                    }
                    else if (_state == "原处updata")
                    {
                        r = saveRow(dr, "修改");
                    }
                    else
                    {
                        // Rows with any other tag are left unwritten.
                        continue;
                    }
                    if (r != "")
                    {
                        throw new Exception("save_all_soldalix()出错--" + r);
                    }
                }

                return "";
            }
            catch (System.Exception error)
            {
                return error.Message;
            }
        }
        #endregion
    }
}
