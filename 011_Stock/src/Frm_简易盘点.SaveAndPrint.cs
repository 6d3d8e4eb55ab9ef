/*
 * Saves the stocktake rows edited in the grid, updates the stocktake's difference totals, and
 * prints a batch's detail list. Printing calls the save routine first, so the printed data read
 * back from the database includes pending edits. A save collects the flagged grid rows and passes
 * them, with an optional progress form, to SavePanDian_Pi. Only when that call succeeds does the
 * code recompute the stocktake totals, restore the selected cell, clear IsNeedSave and reload the
 * list. _oCurrentPanDianPi, _oCurrentPanDian, IsNeedSave and dgv_Main are shared by all of these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Saves pending edits without a progress form, so the detail query below reads the
            // saved rows.
            this.Save_盘点商品列表(null);

            if (_oCurrentPanDianPi == null) return;
            // A negative batch ID means the batch has no database record to print from.
            if (_oCurrentPanDianPi.盘点批ID < 0) 
            {
                return;
            }

            string sType = "";
            if (_oCurrentPanDianPi.盘点进度 != 4)
            {
                sType = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4790);
            }
            else
            {
                sType = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4790);
            }

            // The same detail query is run as a check, and printing stops silently when it returns
            // no data.
            if (!IsAllowToPrint(_oCurrentPanDianPi.盘点批ID, sType))
            {
                return;
            }
            Common.Frm_PrintBase frm = new Common.Frm_PrintBase("商品盘点单", _oCurrentPanDianPi.批名称, Common.printType.excel);
            // Only the first table of the detail query becomes the report source.
            frm._SetReportDataTable(new db_PanDianDetail().GetPiDetailByPanDianPiID(_oCurrentPanDianPi.盘点批ID, sType).Tables[0]);
            frm.ShowDialog();
        }
        
         /// <summary>
        /// 是否可以打印
        /// </summary>
        /// <param name="PanDianPiID"></param>
        /// <returns></returns>
        private bool IsAllowToPrint(int PanDianPiID, string PanDianType)
        {
            db_PanDianDetail dbPanDian = new db_PanDianDetail();
            DataSet dsTest = dbPanDian.GetPiDetailByPanDianPiID(PanDianPiID, PanDianType);
            // Returns false when the query gives no DataSet or its first table has no rows, and
            // true otherwise.
            if (dsTest == null) return false;
            if (dsTest.Tables[0].Rows.Count < 1) return false;
            return true;
        }
        private void ModifyPanDianInf()
        {
            // Difference quantity and amount are read from the first row of the first table; a
            // null DataSet leaves the stocktake unchanged.
            DataSet ds = new db_PanDianDetail().retrun_差异数量_差异金额(_oCurrentPanDian.盘点ID);
            if (ds == null) return;

            _oCurrentPanDian.差异数量 = DataType.decimal_from_obj(ds.Tables[0].Rows[0][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17386)]);
            _oCurrentPanDian.差异金额 = DataType.decimal_from_obj(ds.Tables[0].Rows[0][btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17400)]);

            // A failed update only shows a message, and the in-memory totals keep their new
            // values.
            if (!biz_PanDian.Modify(_oCurrentPanDian))
                MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17414));
        }
       
        /// <summary>
        ///  将现有盘点商品保存到数据库中
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 _frm_进度条)
        {
            if (dgv_Main.Rows.Count < 1) return;

            // 判断是否需要保存盘点商品
            if (_oCurrentPanDianPi == null) return;
            // Nothing is written when the grid is empty, no batch is open, or IsNeedSave is false.
            if (!IsNeedSave) return;

            lb_保存提示.Visible = true;           // 提示正在保存
            lb_保存提示.Text = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17460);
            lb_保存提示.Refresh();

            // The current cell position is recorded before saving so the selection can be put back
            // afterwards.
            int iRowIndex = dgv_Main.CurrentCell.OwningRow.Index;
            int iColumnIndex = dgv_Main.CurrentCell.OwningColumn.Index;
            string sModifyer = "";

            sModifyer = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2724);

            // 保存盘点商品 - 带进度条
            string sResult = Parameters.KuCun.盘点.SavePanDian_Pi(_oCurrentPanDianPi, Get_当前准备保存商品(), sModifyer, _frm_进度条);

            // A non-empty result is an error text; returning here leaves IsNeedSave set, so the
            // next save tries again.
            if (sResult != "") 
            {
                lb_保存提示.Visible = false;
                MessageBox.Show(sResult, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4620), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ModifyPanDianInf();

            // If the grid now has fewer rows, the selection moves to the last row in the same
            // column; with row 10 selected and 8 rows left, row 7 (index) is selected.
            if (iRowIndex < dgv_Main.Rows.Count)
            {
                if (dgv_Main.Rows.Count > 0)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[iRowIndex].Cells[iColumnIndex];
                }
            }
            else if (dgv_Main.Rows.Count > 0)
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[iColumnIndex];
            }

            lb_保存提示.Visible = false;
            // The flag is cleared only after a successful save.
            IsNeedSave = false;
            Refresh_盘点商品列表();
        }
        /// <summary>
        /// 获取目前符合当前供应商的暂存数据库的最新库存
        /// </summary>
        /// <returns></returns>
        private List<o_PanDianDetail> Get_当前库存商品表(string cond) 
        {
            // An empty condition returns null, while a query with no rows returns an empty list.
            if (cond == "") return null;
            List<o_PanDianDetail> listReturn = new List<o_PanDianDetail>();
            DataSet ds = new db_NowLib().SelectSumInfByCond(cond);
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                o_PanDianDetail oTemp;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    oTemp = new o_PanDianDetail();
                    oTemp.商品ID = DataType.int_from_obj(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2906)]);
                    oTemp.批号 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5790)].ToString();
                    oTemp.库存数量 = DataType.decimal_from_obj(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16004)]);
                    listReturn.Add(oTemp);
                }
            }
            return listReturn;
        }
        /// <summary>
        /// 获取当前盘点所有商品, 提供给数据库保存
        /// </summary>
        /// <returns></returns>
        private List<o_PanDianDetail> Get_当前准备保存商品() 
        {
            if (_oCurrentPanDianPi == null) return null;
            if (dgv_Main.Rows.Count < 1) return null;
            // A batch whose progress is 4 returns null instead of a list, so its rows are not
            // gathered for saving.
            if (_oCurrentPanDianPi.盘点进度 == 4) return null;
            List<o_PanDianDetail> listReturn = new List<o_PanDianDetail>();
            
            o_PanDianDetail oTemp;
            foreach (DataGridViewRow dvrTemp in dgv_Main.Rows)
            {
                // Only rows whose marker cell equals the same lookup value used as the save's
                // modifier are collected.
                if (DataType.string_from_obj(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15884)].Value) == btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2724))
                {
                    oTemp = new o_PanDianDetail();  
                    // The detail ID is set only when the cell has a value; otherwise the object
                    // keeps its default.
                    if (dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15908)].Value != null)
                    {
                        oTemp.盘点明细ID = int.Parse(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15908)].Value.ToString());
                    }
                    oTemp.盘点批ID = _oCurrentPanDianPi.盘点批ID;
                    // int.Parse throws if the product ID cell is empty or not numeric.
                    oTemp.商品ID = int.Parse(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2906)].Value.ToString());
                    oTemp.批号 = dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5790)].Value.ToString();
                    oTemp.供应商ID = Frame.DataType.int_from_obj(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15938)].Value);
                    oTemp.库存数量 = Frame.DataType.decimal_from_obj(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16004)].Value);
                    oTemp.盘点数量 = Frame.DataType.decimal_from_obj(dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16016)].Value);
                    // Difference is counted minus stock; counted 8 against stock 10 gives -2.
                    oTemp.差异数量 = oTemp.盘点数量 - oTemp.库存数量;
                    oTemp.操作员 = Frame.global_Set.sNowOperatorName;
                    // A null or blank count cell marks the row as cleared.
                    if (dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16016)].Value == null || dvrTemp.Cells[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(16016)].Value.ToString() == "")
                    {
                        oTemp.是否清空 = true;
                    }
                    listReturn.Add(oTemp);
                }
            }
            return listReturn;
        }
    }
}
