/*
 * Handles the audit, print and delete buttons of the outbound order edit form, all working on the
 * shared order object _oPiaoOutOrder, the window state _WindowState and the detail grid dgv_Main.
 * Auditing runs a fixed chain of steps: header check, blank-row removal, detail and price checks,
 * a save, a reload from the database, a duplicate-product check and a final confirmation before
 * the status field is written. Printing may save first, then reloads the order and prints by
 * _PiaoOutID. Deleting either closes an unsaved order or removes the stored one, and sets _isDel
 * before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using Parameters;
using RightManage;
using Frame;
using System.Data;
using Common;




namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {

        #region 删除空白行
        /// <summary>
        /// Walks the grid backwards so that removing a row does not shift rows still to be visited;
        /// with rows 0 to 4, removing row 3 leaves rows 0 to 2 in place. The new-row placeholder is
        /// skipped because it cannot be removed. A null product ID converts to an empty string, so
        /// it also counts as blank.
        /// </summary>
        private void DeleteNullRows()
        {
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dgvr = dgv_Main.Rows[i];
                if (dgvr.IsNewRow)
                {
                    continue;
                }
                if (Convert.ToString(dgvr.Cells[商品ID.Name].Value) == "")
                {
                    dgv_Main.Rows.Remove(dgvr);
                }
            }
        }
        #endregion


        #region 审核事件

        private void btn_审核_Click(object sender, EventArgs e)
        {
            string msg = "";
            if (!Common.testSomething._testHenHao)
            {
                return;
            }
            if (_oPiaoOutOrder.状态 != "")
            {
                return;
            }
            if (_WindowState == "")
            {
                return;
            }
            // A grid row count of one or less stops the audit before any check or save runs.
            if (dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("请选择商品后，再进行【审核】操作。");
                dgv_Main.Focus();
                return;
            }
            else
            {
                // Any non-empty text from the header check aborts, so nothing is saved while the
                // header is invalid.
                msg = check_PiaoInfo();

                if (msg != "")
                {
                    MessageBox.Show(msg + "");
                    if (msg.Contains(""))
                    {
                        dtp_交货日期.Enabled = true;
                        dtp_交货日期.Focus();
                    }
                    if (msg.Contains(""))
                    {
                        txt_顾客IME.Focus();
                    }
                    return;
                }

                // Blank rows are stripped here, after the header passes and before the detail
                // checks, so they are neither validated nor saved.
                DeleteNullRows();

                string msg_SoldalixMsg = check_SoldalixInfo();
                if (msg_SoldalixMsg != "")
                {
                    MessageBox.Show("");
                    dgv_Main.Focus();
                    return;
                }

                msg = check_PriceOut();
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    dgv_Main.Focus();
                    return;
                }

                // This check does not block the audit: the user may go on with Yes, and the
                // default button is No.
                msg = check_有低价销售权();
                if (msg != "")
                {
                    if (MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                //保存单据数据.（并更新开单的状态）
                msg = SavePiaoSoldalixData();
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    dgv_Main.Focus();
                    return;
                }

                // The order is read back from the database after saving, so the later steps see
                // the stored values; null means the record was not found.
                o_Piao_Out_Order oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());
                if (oPiaoOutOrder == null)
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Only the date part of 录入日期 is kept and the time is dropped.
                oPiaoOutOrder.录入日期 = oPiaoOutOrder.录入日期.Date;

                if (_WindowState == "")
                {
                    _WindowState = "";
                }
                _oPiaoOutOrder = oPiaoOutOrder;
                setRedColorRow_赠品();

                // If the query returns any row, the rows are shown without a question (_is_询问 is
                // false) and the audit ends without changing the status.
                DataSet ds = biz_Soldalix_Out_Order.Query_重复商品(_oPiaoOutOrder.订单票ID);
                if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
                {
                    Common.FrmD_整单提示 w = new FrmD_整单提示();
                    w._str_提示 = "";
                    w._dt = ds.Tables[0];
                    w._is_询问 = false;
                    w.ShowDialog();
                    return;
                }

                if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }

                // Only the 状态 field is written; on failure the in-memory status is reset so the
                // object keeps matching the database.
                _oPiaoOutOrder.状态 = "";
                if (biz_Piao_Out_Order.Modify(_oPiaoOutOrder, "状态"))
                {
                    _WindowState = "";
                    setControlsReadOnly();
                }
                else
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _oPiaoOutOrder.状态 = "";
                    dgv_Main.Focus();
                }
            }
        }
	   /// <summary>
	   /// Skips the new row and rows whose quantity or price is null, and joins the messages of
	   /// every row into one text for a single prompt. A null limit converts to 0, so that limit is
	   /// never crossed; a null gift flag converts to 0, so the row is treated as not a gift.
	   /// </summary>
	   private string check_有低价销售权()
		{
			string backstr="";
			foreach (DataGridViewRow dgvr in dgv_Main.Rows)
			{
				if (dgvr.IsNewRow)
				{
				    continue;
				}
				if (dgvr.Cells[数量.Name].Value == null)
				{
				    continue;
				}
				if (dgvr.Cells[售价.Name].Value == null)
				{
				    continue;
				}
				decimal d_卖价 = Convert.ToDecimal(dgvr.Cells[售价.Name].Value);
				Convert.ToDecimal(dgvr.Cells[数量.Name].Value);
				decimal d_普通限价 = Convert.ToDecimal(dgvr.Cells[普通限价.Name].Value);
				decimal d_最低限价 = Convert.ToDecimal(dgvr.Cells[最低限价.Name].Value);
				bool is_赠品 = Convert.ToInt32(dgvr.Cells[赠品标志.Name].Value) == 1;//有赠品
				string name_商品及规格 = Convert.ToString(dgvr.Cells[品名.Name].Value);
				string str_规格 = Convert.ToString(dgvr.Cells[规格.Name].Value);
				// The spec text is appended only when it is not blank after trimming.
				name_商品及规格 = name_商品及规格 + (str_规格.Trim() != "" ? "" + str_规格 + "" : "");
				backstr = backstr + check_商品低价销售检查_可选结论(d_卖价, d_普通限价, d_最低限价, is_赠品, name_商品及规格);
			}
			return backstr;
		}
		private string check_PiaoInfo()
		{
			string backstr="";
			// A customer ID below 1, such as 0, adds a message.
			if (_oCustomer.顾客ID < 1)
			{
			    backstr = backstr + "";
			}
			return backstr;
		}
		/// <summary>
		/// Gift rows are never checked. The two limits are compared on their own: with 普通限价 10 and
		/// 最低限价 9, a price of 8 appends the name twice, a price of 9.5 appends it once and a price
		/// of 10 appends nothing.
		/// </summary>
		private string check_商品低价销售检查_可选结论(decimal d_卖价,decimal d_普通限价,decimal d_最低限价,bool is_赠品,string name_商品及规格)
		{
			string backstr="";
			if (!is_赠品)
			{
				if (d_卖价 < d_普通限价)
				{
					backstr = backstr + name_商品及规格 + "";
				}
				if (d_卖价 < d_最低限价)
				{
					backstr = backstr + name_商品及规格 + "";
				}
			}
			return backstr;
		}

        #endregion


        #region 打印销售单

        private void btn_打印销售单_Click(object sender, EventArgs e)
        {
            string msg = "";
            o_Piao_Out_Order oPiaoOutOrder;

            // When the status matches, blank rows are removed and the grid is saved first, so the
            // printout reflects the grid; a save error stops printing.
            if (_oPiaoOutOrder.状态 == "")
            {
                DeleteNullRows();
                msg = SavePiaoSoldalixData();
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
            }

            oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());
            if (oPiaoOutOrder == null)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (_WindowState == "")
            {
                _WindowState = "";
            }
            _oPiaoOutOrder = oPiaoOutOrder;
            setRedColorRow_赠品();

            // Printing uses _PiaoOutID rather than the reloaded order's ID, and is skipped when
            // that value is null or empty.
            if (_PiaoOutID == null || _PiaoOutID == "")
            {
                return;
            }
            Common.ToPrint.print_销售订单打印(Convert.ToInt32(_PiaoOutID));
        }

        #endregion






        #region 删除单据

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            string temp;
            if (_oPiaoOutOrder.状态 != "")
            {
                MessageBox.Show(_oPiaoOutOrder.状态 + "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // An order with ID 0 only sets _isDel and closes, with no database call.
            if (_oPiaoOutOrder.订单票ID == 0)
            {
                _isDel = true;
            }
            else
            {
                if (MessageBox.Show("", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) 
                return;
                // Non-empty returned text is an error and keeps the form open; on success the
                // order object is cleared before closing.
                temp = Parameters.XiaoShou.销售订单.Delete_PiaoSoldalix_销售订单(_oPiaoOutOrder.订单票ID.ToString());
                if (temp != "")
                {
                    MessageBox.Show(temp, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoOutOrder = null;
                _isDel = true;
            }
            Close();

        }
        #endregion

    }
}
