/*
 * Button handlers for a batch stock-count form: create a count batch through a dialog, save the
 * counts typed into the grid, move the batch into count entry or recount entry, and print count or
 * recount sheets. They share the current batch in _oPanDianPi, the grid dgv_Main and the CountBar.
 * Each save passes the batch and the details read back from the grid to SavePanDian_Pi. After a
 * successful save, InitPiDetail reloads the grid. Progress goes from 1 or 3 to 2 on count entry,
 * and from 2 to 3 on recount entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters.KuCun;
using Common;
using Frame;

namespace Stock
{
    /// <summary>
    /// 分批盘点单
    /// </summary>
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {

        #region 新建批盘点

        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            // A fresh object is assigned before the dialog; after a cancel the batch shown before
            // is put back.
            Parameters.o_PanDianPi _oPrevPanDianPi = _oPanDianPi;
            _oPanDianPi = new Parameters.o_PanDianPi();
            string _sSQL = "";
            string _sWindowType = Parameters.o_PanDianPi.PanDianType;

            FrmI_NewPanDian frmDetail = new FrmI_NewPanDian();
            frmDetail._sWindowType = _sWindowType;
            frmDetail._oLib = _oLib;
            frmDetail._oPanDian = _oPanDian;

            // A cancelled dialog returns before anything is written to the database.
            if (frmDetail.ShowDialog() != DialogResult.OK)
            {
                _oPanDianPi = _oPrevPanDianPi;
                return;
            }

            _oPanDianPi = frmDetail._oPanDianPi;
            _sSQL = frmDetail._sSQL;

            //列单子
            string sError = Parameters.KuCun.盘点.CreatePanDian_Pi(_oPanDianPi, _sSQL);
            // CreatePanDian_Pi returns an empty string on success; any other text is shown as the
            // error and the bar is not added.
            if (sError != "")
            {
                MessageBox.Show(sError);
                return;
            }

            decimal dDetailCount = 0;
            // The detail rows just created are read back by batch ID, and GetNumber over their
            // NowLibNum column gives dDetailCount; a null DataSet leaves it at 0.
            DataSet _ds = new Parameters.db_PanDianDetail().SelectByCond(" WHERE 盘点批ID = " + _oPanDianPi.盘点批ID);
            if (_ds != null && _ds.Tables[0] != null)
                dDetailCount = Finance.CashierOperation.Sails.SQLOper.GetNumber(_ds.Tables[0], Parameters.DBColumnNamesManager.NowLibNum);

            // A zero count deletes the batch that was just created, so a batch with nothing to
            // count is not kept.
            if (dDetailCount == 0)
            {
                int _iPanDianID = _oPanDianPi.盘点批ID;
                Parameters.KuCun.盘点.DeletePanDian_Pi(_iPanDianID.ToString());
                MessageBox.Show("该盘点批没有需要盘点的商品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //检查库存中是不是有库存
            decimal dCount;
            // Stock for the whole library _oLib: the first row's NowLibNum becomes dCount, or 0
            // when the query gives no rows.
            DataSet dsCount = DataQuery.Format.Sales.DataSearch.SearchData(new Parameters.db_NowLib(), " WHERE LibID = " + _oLib.iID);
            if (dsCount != null && dsCount.Tables.Count > 0 && dsCount.Tables[0].Rows.Count > 0)
                dCount = Finance.CashierOperation.Sails.SQLOper.GetNumber(dsCount.Tables[0].Rows[0], Parameters.DBColumnNamesManager.NowLibNum);
            else
                dCount = 0;

            // MaxCount is only replaced by a positive figure, so zero or missing stock keeps the
            // bar's previous maximum.
            if (dCount > 0)
                CountBar.MaxCount = dCount;

            // The new bar is drawn in _cColorOne, sized by dDetailCount and tied to the bill ID
            // and the batch ID.
            CountBar.AddBar(_cColorOne, _oPanDianPi.iBillID, dDetailCount, _oPanDianPi.盘点批ID);
        }
        #endregion 新建批盘点


        #region 保存盘点表

        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            if (_oPanDianPi == null)
            {
                return;
            }

            // The cursor position is kept because InitPiDetail reloads the grid. Example: the
            // cursor is on row 9 and the reload gives 5 rows, so the cursor lands on row 4.
            int RowPos;
            RowPos = dgv_Main.CurrentCell.RowIndex;
            int ColPos;
            ColPos = dgv_Main.CurrentCell.ColumnIndex;

            //盘点类型
            string sType = Parameters.o_PanDian.PanDianType;

            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), sType, null);
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                InitPiDetail();
                // The cursor returns to the same row if it still exists, otherwise to the last
                // row, in the same column.
                if (RowPos < dgv_Main.Rows.Count)
                    dgv_Main.CurrentCell = dgv_Main.Rows[RowPos].Cells[ColPos];
                else
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[ColPos];
            }
        }
        #endregion 保存盘点表


        #region 录入盘点数

        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            // Count entry is only allowed from progress 1 or 3; any other stage leaves the batch
            // untouched.
            if (_oPanDianPi.盘点进度 != 1 && _oPanDianPi.盘点进度 != 3)
            {
                return;
            }

            // Progress is set before the save so the stored batch carries stage 2. If the save
            // fails, the in-memory batch still holds 2.
            _oPanDianPi.盘点进度 = 2;//盘点录入

            // With an empty grid nothing is saved, and the handler only carries on when the batch
            // allows empty details.
            if (dgv_Main.Rows.Count > 0)
            {
                //盘点数
                string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), Parameters.o_PanDian.PanDianType, null);
                if (sError != "")
                {
                    MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (!_oPanDianPi.bAllowEmpty)
            {
                MessageBox.Show("没有盘点明细，不能录入盘点数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Unlocks the PanDianNum column for typing and tints it, and recolours the current bar
            // to mark the count-entry stage.
            dgv_Main.Columns[Parameters.DBColumnNamesManager.PanDianNum].ReadOnly = false;
            dgv_Main.Columns[Parameters.DBColumnNamesManager.PanDianNum].DefaultCellStyle.BackColor = _cColorFour;
            CountBar.CurrentBar.BackColor = _cColorTwo;
            SetBtnsEnable();
            InitPiDetail();
        }
        #endregion 录入盘点数

        #region 录入复盘数

        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            else if (_oPanDianPi.盘点进度 != 2)
            {
                return;
            }

            _oPanDianPi.盘点进度 = 3;//复盘录入

            //复盘数
            string sError = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), Parameters.o_PanDian.PanDianType, null);
            if (sError != "")
            {
                MessageBox.Show(sError, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // _cColorThree marks the recount stage on the current bar.
            CountBar.CurrentBar.BackColor = _cColorThree;
            SetBtnsEnable();
            InitPiDetail();
        }
        #endregion 录入复盘数

        #region 打印盘点表

        private void btn_打印盘点表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            // A negative batch ID is skipped here; the recount sheet handler has no such check.
            if (_oPanDianPi.盘点批ID < 0)
            {
                return;
            }
            // Printing only runs when IsAllowToPrint finds detail rows for this batch and sheet
            // type. The same sheet constant goes to both the check and Print.
            if (IsAllowToPrint(_oPanDianPi.盘点批ID, PublicStaticClass.Public.Check_Context_First_Table))
            {
                JALLEBEXPrinter.XJLabelConfigManager.Print(_oPanDianPi.盘点批ID, _oPanDianPi.盘点进度, PublicStaticClass.Public.Check_Context_First_Table);
            }
        }
        #endregion 打印盘点表

        #region 打印复盘表
        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (_oPanDianPi == null)
            {
                return;
            }
            if (IsAllowToPrint(_oPanDianPi.盘点批ID, PublicStaticClass.Public.Check_Context_Second_Table))
            {
                JALLEBEXPrinter.XJLabelConfigManager.Print(_oPanDianPi.盘点批ID, _oPanDianPi.盘点进度, PublicStaticClass.Public.Check_Context_Second_Table);
            }
        }
        #endregion 打印复盘表

        /// <summary>
        /// 是否可打印
        /// </summary>
        bool IsAllowToPrint(int PanDianPiID, string PanDianType)
        {

            Parameters.db_PanDianDetail _dboc = new Parameters.db_PanDianDetail();
            DataSet _ds = _dboc.GetPiDetailByPanDianPiID(PanDianPiID, PanDianType);
            // Returns true only when the first table of the query has at least one row; a null
            // DataSet gives false.
            if (_ds == null || _ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            return true;
        }
    }
}
