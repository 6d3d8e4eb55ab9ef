/*
 * Fills a master grid with records for the current _yingSF mode. It calls the Out data methods for
 * 应付 and the In ones for 应收, then totals two owed columns into txt_付款_All and recolors rows whose
 * 状态 cell equals UI_String_YiZuoFei. Each selection change in the master grid reloads the detail
 * grid from the current row's Col_ID and Col_日月_YYYYMM values. Picking a unit through btn_单位
 * stores the chosen supplier or customer, then reruns the master query. Double-clicking a detail
 * row, or releasing the mouse on one whose Col_消耗数量 is "0", opens a dialog for that row's 票面号码.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;

namespace Finance
{
    public partial class FrmQ_YingShouFu : FrmBaseFrame
    {
        private void Refresh_Dgv_Main_All()
        {
            db_YingSF_rec db_YingSF = new db_YingSF_rec();
            DataSet ds = null;

            // Any mode other than 应付 or 应收 leaves ds null, which clears both grids and the total
            // text below.
            switch (_yingSF)
            {
                case YingSF.应付:
                    ds = db_YingSF.GetData_Out(getSelectCond_All(), UI_Login_Bumen);
                    break;
                case YingSF.应收:
                    ds = db_YingSF.GetData_In(getSelectCond_All(), UI_Login_Bumen);
                    break;
                default:
                    break;
            }

            if (ds == null)
            {
                dgv_Main_All.DataSource = null;
                dgv_detail_All.DataSource = null;
                txt_付款_All.Text = "";
            }
            else
            {
                dgv_Main_All.DataSource = ds.Tables[0];
                // Two totals are shown, one from [欠_分公司] and one from [欠_总公司], each formatted to
                // two decimals, so 120.5 becomes 120.50.
                txt_付款_All.Text = "欠:" + dgv_Main_All.Sum("[欠_分公司]", "状态", "").ToString("0.00") + "  欠:" + dgv_Main_All.Sum("[欠_总公司]", "状态", "").ToString("0.00");
            }

            // Coloring comes after binding, because it walks the rows that the new DataSource
            // produced.
            SetInvalidateRecordColor(dgv_Main_All, "状态");
        }

        /// <summary>
        /// Sets both the normal and the selection background, so a voided row keeps its color when
        /// highlighted. Every row needs a non-null value in strColumnName, since Value.ToString()
        /// is called on it directly.
        /// </summary>
        private void SetInvalidateRecordColor(DataGridView dgv, string strColumnName)
        {
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Cells[strColumnName].Value.ToString() == UI_String_YiZuoFei)
                {
                    dgvr.DefaultCellStyle.BackColor = UI_Color_YiZuoFei;
                    dgvr.DefaultCellStyle.SelectionBackColor = UI_Color_YiZuoFei;
                }
            }
        }

        private void Refresh_Dgv_Detail_All()
        {
            db_YingSF_rec_detail db_YingSF = new db_YingSF_rec_detail();
            DataSet ds;


            // With no current row there is nothing to look up, so the detail grid is cleared and
            // the query is skipped.
            if (dgv_Main_All.CurrentRow == null)
            {
                dgv_detail_All.DataSource = null;
                return;
            }

            switch (_yingSF)
            {
                case YingSF.应付:
                    // Both keys come from the current master row and are converted to int, so each
                    // detail query is keyed by the record ID and its YYYYMM period.
                    ds = db_YingSF.GetData_Out(Ex_Convert.ConvertTo<int>(CurrentDgvRow(dgv_Main_All, Col_ID)), Ex_Convert.ConvertTo<int>(CurrentDgvRow(dgv_Main_All, Col_日月_YYYYMM)));
                    if (ds != null) dgv_detail_All.DataSource = ds.Tables[0];
                    else dgv_detail_All.DataSource = null;
                    break;
                case YingSF.应收:
                    ds = db_YingSF.GetData_In(Ex_Convert.ConvertTo<int>(CurrentDgvRow(dgv_Main_All, Col_ID)), Ex_Convert.ConvertTo<int>(CurrentDgvRow(dgv_Main_All, Col_日月_YYYYMM)));
                    if (ds != null)
                    {
                        dgv_detail_All.DataSource = ds.Tables[0];
                    }
                    else
                    {
                        dgv_detail_All.DataSource = null;
                    }
                    break;
                default:
                    break;
            }

        }


        private void btn_查询_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every selection change, which keeps the detail grid in step with the current
        /// master row.
        /// </summary>
        private void dgv_Main_All_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_Dgv_Detail_All();
        }


        private void btn_单位_Click(object sender, EventArgs e)
        {
            switch (_yingSF)
            {
                case YingSF.应付:
                    FrmD_ChooseSupplier frmChooseSupplier = new FrmD_ChooseSupplier();
                    frmChooseSupplier._Allow_添加供应商 = false;
                    // ShowDialog blocks until the chooser closes. A null oSupplier means nothing
                    // was chosen, and the previous _oSupplier and text stay as they were.
                    frmChooseSupplier.ShowDialog();
                    if (frmChooseSupplier.oSupplier != null)
                    {
                        _oSupplier = frmChooseSupplier.oSupplier;
                        txt_单位.Text = _oSupplier.ToString();
                    }
                    break;
                case YingSF.应收:
                    FrmD_ChooseCustomer frmChooseCustomer = new FrmD_ChooseCustomer();
                    frmChooseCustomer._Allow_添加顾客 = false;
                    frmChooseCustomer.ShowDialog();
                    if (frmChooseCustomer.oCustomer != null)
                    {
                        _oCustomer = frmChooseCustomer.oCustomer;
                        txt_单位.Text = _oCustomer.ToString();
                    }
                    break;
                default:
                    break;
            }
            // The master query reruns after either dialog, even when nothing was picked.
            Refresh_Dgv_Main_All();
        }




        private void btn_作废_Click(object sender, EventArgs e)
        {
            
        }

        private void InvalidateRecord()
        {
            
        }

        private void dgv_detail_All_DoubleClick(object sender, EventArgs e)
        {
            // These guards prevent an index error on SelectedRows[0] when the grid is empty or
            // nothing is selected.
            if (dgv_detail_All.RowCount < 1) return;
            if (dgv_detail_All.SelectedRows.Count < 1) return;
            string str_票号 = dgv_detail_All.SelectedRows[0].Cells[PiaoInfo.Col_Out_票面号码].Value.ToString();

            ShowPiaoDetail(str_票号);
        }
        private void dgv_detail_All_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv_detail_All.RowCount < 1) return;
            if (dgv_detail_All.SelectedRows.Count < 1) return;
            if (e.ColumnIndex < 0) return;
            if (e.RowIndex < 0) return;
            // Only rows whose Col_消耗数量 text is exactly "0" open the dialog here; any other text,
            // such as "0.00", returns.
            if (CurrentDgvRow(dgv_detail_All, e.RowIndex, Col_消耗数量).ToString() != "0") return;
            // The ticket number is read from the first selected row, not from e.RowIndex. When
            // several rows are selected, it can differ from the clicked row.
            string str_票号 = dgv_detail_All.SelectedRows[0].Cells[PiaoInfo.Col_Out_票面号码].Value.ToString();

            ShowPiaoDetail(str_票号);
        }
        private void ShowPiaoDetail(string str_票号)
        {
            // Without a mode there is no ticket type to choose, so nothing opens.
            if (_yingSF == YingSF.未选择) return;

            if (str_票号 == "")
            {
                MessageBox.Show("票号为空");
                return;
            }

            //找出是那张票databese ID
            string str_ID = null;

            //启动窗口
            FrmD_YingSF_PiaoDetail frm = new FrmD_YingSF_PiaoDetail();

            switch (_yingSF)
            {
                case YingSF.应付:
                    // Both modes look up the ID with the same Query出票_By票号 call; only _票类型
                    // differs, between 采购票 and 销售票.
                    str_ID = new db_PiaoInfo().Query出票_By票号(str_票号).ToString();
                    frm._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.采购票;
                    frm._票ID =str_ID;
                    break;
                case YingSF.应收:
                    str_ID = new db_PiaoInfo().Query出票_By票号(str_票号).ToString();
                    frm._票类型 = FrmD_YingSF_PiaoDetail.PiaoType.销售票;
                    frm._票ID = str_ID;
                    break;
                default:
                    break;
            }
            frm.ShowDialog();
        }


        /// <summary>
        /// Reloads the master grid, which also resets the owed totals and the row colors.
        /// </summary>
        private void Query_万能查询_MagicQuery查询事件()
        {
            Refresh_Dgv_Main_All();
        }

        #region 窗体类工具
        /// <summary>
        /// Disposes the designer components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
