/*
 * Turns the rows of the batch stock-count grid into count-detail objects and keeps each row's
 * difference column in step with its counted quantity. Rows whose stock-quantity cell reads "-1"
 * are the only ones collected as details, and they are also the rows where no difference is
 * computed. Edit handling and the button tooltip are both skipped while SoftInit.IsChangingSCheck
 * is set. The form also notifies its MDI owner on close and disposes its components.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Frame;
using Parameters;
using Finance;
using Common;

namespace Stock
{
	public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
	{
		
		/// <summary>
		/// The batch being counted; while it is null, the detail collector returns null.
		/// </summary>
		private Parameters.o_PanDianPi _oPanDianPi;
		
		/// <summary>
		/// Returns null, not an empty list, when there is no batch, the grid has no rows, or the
		/// batch progress is 4 or 1; otherwise it returns a list that may be empty.
		/// </summary>
		private List<Parameters.o_PanDianDetail> GetPiDetails_通过盘点表获取()
		{
			if (this._oPanDianPi == null)
			{
				return null;
			}

			if (this.dgv_Main.Rows.Count < 1)
			{
				return null;
			}

			if (((this._oPanDianPi.盘点进度 == 4) || (this._oPanDianPi.盘点进度 == 1)))
			{
				return null;
			}
			// Refresh paints the notice at once, because the loop below blocks the UI thread until
			// it ends.
			this.lb_保存提示.Visible = true;
			this.lb_保存提示.Text = "正在读取数据，条目越多，读取越慢";
			this.lb_保存提示.Refresh();
			
			List<Parameters.o_PanDianDetail> ret = new List<Parameters.o_PanDianDetail>();
			foreach (DataGridViewRow dvr in this.dgv_Main.Rows)
			{
				// Only rows whose stock-quantity cell reads exactly "-1" become details; all other
				// rows are skipped.
				if (DataType.string_from_obj(dvr.Cells[this.库存数量.Name].Value) == "-1")
				{
					Parameters.o_PanDianDetail p = new Parameters.o_PanDianDetail();
					
					// A row with no detail ID keeps the object's default ID.
					if (dvr.Cells[this.盘点明细ID.Name].Value != null)
					{
						p.盘点明细ID = Int32.Parse(dvr.Cells[this.盘点明细ID.Name].Value.ToString());
					}
					p.盘点批ID = this._oPanDianPi.盘点批ID;
					// Int32.Parse throws if the product cell is empty or not numeric.
					p.商品ID = Int32.Parse(dvr.Cells[this.商品ID.Name].Value.ToString());					
					p.供应商ID = DataType.int_from_obj(dvr.Cells[this.供应商ID.Name].Value);
					// ToString on the batch-number cell throws if that cell is null.
					p.批号 = dvr.Cells[this.批号.Name].Value.ToString();
					p.库存数量 = DataType.decimal_from_obj(dvr.Cells[this.库存数量.Name].Value);
					p.盘点数量 = DataType.decimal_from_obj(dvr.Cells[this.盘点数量.Name].Value);
					p.差异数量 = DataType.decimal_from_obj(dvr.Cells[this.差异数量.Name].Value);
					if (dvr.Cells[this.操作员.Name].Value != null)
					{
						p.操作员 = dvr.Cells[this.操作员.Name].Value.ToString();
					}
					ret.Add(p);
				}
			}
			this.lb_保存提示.Visible = false;
			return ret;
		}
		
		private System.ComponentModel.IContainer components;

		
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
		
		private DevComponents.DotNetBar.LabelX lb_保存提示;
		
		private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
		
		private DataGridViewTextBoxColumn 盘点明细ID;

		
		private DataGridViewTextBoxColumn 盘点批ID;

		
		private DataGridViewTextBoxColumn 商品ID;

		
		private DataGridViewTextBoxColumn 供应商ID;

		
		private DataGridViewTextBoxColumn 批号;

		
		private DataGridViewTextBoxColumn 库存数量;

		
		private DataGridViewTextBoxColumn 盘点数量;

		
		private DataGridViewTextBoxColumn 差异数量;

		
		private DataGridViewTextBoxColumn 操作员;

        private void Frm_CheckLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                ((Frame.FrmMDI_DrugStore)this.Owner).RefreshLockState(false);
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // While this flag is set, edits are ignored and no difference is computed.
            if (SoftInit.IsChangingSCheck)
            {
            }
            else
            {
                // The update uses the current cell's row, not the index in the event arguments.
                if (e.ColumnIndex == this.盘点数量.Index)
                {
                    
                    string old_盘点数量;
                    old_盘点数量 = (string)this.dgv_Main.CurrentCell.OwningRow.Cells[this.盘点数量.Name].Value;

                    try
                    {
                        // For example, a count of 12 against a stock of 10 gives a difference of
                        // 2; rows with stock "-1" keep their difference as it is.
                        if (this.dgv_Main.CurrentCell.OwningRow.Cells[this.库存数量.Name].Value.ToString() != "-1")
                        {
                            this.dgv_Main.CurrentCell.OwningRow.Cells[this.差异数量.Name].Value =
                           DataType.decimal_from_obj(dgv_Main.CurrentCell.OwningRow.Cells[this.盘点数量.Name].Value) -
                           DataType.decimal_from_obj(dgv_Main.CurrentCell.OwningRow.Cells[this.库存数量.Name].Value);
                        }
                    }
                    catch
                    {
                        this.dgv_Main.CurrentCell.OwningRow.Cells[this.盘点数量.Name].Value = old_盘点数量;
                        return;
                    }
                }
            }
        }

        private void btn_打印盘点表_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is shown only when the flag is not set.
            if (!SoftInit.IsChangingSCheck)
            {
                this.balloonTipBase.ShowAlert("指该盘点批内的商品数量之和，与库存明细的商品数量之和的比值", this.btn_打印盘点表);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
