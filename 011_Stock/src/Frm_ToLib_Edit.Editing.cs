/*
 * Part of the stock transfer editing form: it fills in totals from the item grid, checks that rows
 * are complete, copies form values into the transfer record and saves it, and locks the form for
 * viewing. After a successful save the form switches from add to modify state and reloads through
 * InitPiaoState. The rest handles the grid's item menu, picking serial numbers against the
 * outgoing warehouse, and a shared product image window that follows the current row.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Common;
using RightManage;


using System.ComponentModel;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 库库调拨单编辑界面
    /// </summary>
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 刷新合计
        /// </summary>
        private void set_刷新合计()
        {
            // The grid's blank new-row placeholder is counted in RowCount, so one row or fewer is
            // treated as no items.
            if (dgv_Main.RowCount <= 1)
            {
                //合计
                this.txt_品种.Text = "0";
                this.txt_数量.Text = "0";
                this.txt_调库金额.Text = "0";
            }
            else
            {
                //品种                
                this.txt_品种.Text = (dgv_Main.RowCount - 1).ToString();

                //数量
                this.txt_数量.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "数量").ToString("0.00");

                //调库金额
                this.txt_调库金额.Text = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额").ToString();
            }
        }

        /// <summary>
        /// 检查上下账数据是否完整
        /// </summary>
        /// <returns></returns>
        private string check_SoldalixInfo()
        {
            // Each row that is not the new-row placeholder lands in exactly one of these two
            // counters.
            int i_帐目缺失行数 = 0;
            int i_完整行数 = 0;

            foreach (DataGridViewRow r in dgv_Main.Rows)
            {
                if (r.IsNewRow == true) continue;

                // A row counts as incomplete if any one of product ID, quantity, cost price or
                // warehouse ID has empty text.
                if (getCellText(r.Cells["商品ID"]) == ""
                    || getCellText(r.Cells["数量"]) == ""
                    || getCellText(r.Cells["进价"]) == ""
                    || getCellText(r.Cells["仓库ID"]) == "")
                {
                    i_帐目缺失行数 = i_帐目缺失行数 + 1;
                }
                else
                {
                    i_完整行数 = i_完整行数 + 1;
                }

            }

            // Mixed case: with 2 incomplete and 3 complete rows the message reports 2 rows.
            if (i_帐目缺失行数 > 0 && i_完整行数 > 0)
            {
                return "您有" + i_帐目缺失行数.ToString() + "行数据没有生成帐目。";
            }

            // With no complete row this message is returned, even if incomplete rows exist; an
            // empty string means the grid may be saved.
            if (i_完整行数 <= 0)
            {
                return "没有可保存的商品数据。";
            }

            return "";
        }

        /// <summary>
        /// 帐册单品种个数
        /// </summary>
        /// <returns></returns>
        private int get_帐品种数()
        {
            int i_品种数 = 0;

            // Counts real rows by checking IsNewRow instead of subtracting one, so the result is
            // also right when the grid has no placeholder row.
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                //最后一行是空（不需要的）行.
                if (dgv_Main.Rows[i].IsNewRow == true)
                {
                    continue;
                }

                i_品种数++;
            }

            return i_品种数;
        }

        /// <summary>
        /// 保存之前要先对数据填充.
        /// </summary>
        private string SaveNowPiao()
        {
            string res;

            {
                // Every header field is copied from the form just before saving, so edits made
                // since loading are included.
                _oPiaoTo.操作员 = Frame.global_Set.sNowOperatorName;


                _oPiaoTo.品种数 = get_帐品种数();

                //对调库金额合计值赋值.
                _oPiaoTo.调库金额 = Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "金额");

                _oPiaoTo.票号 = txt_票号.Text;

                // The destination warehouse comes from _oLibTo and the source from _oLibFrom.
                _oPiaoTo.到仓库ID = _oLibTo.仓库ID;//调入库
                _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;//调出库

                _oPiaoTo.日期 = dtp_日期.Value.Date;

                _oPiaoTo.备注 = cb_备注.Text;
            }

            // A non-empty result is an error message; it is returned before the stored ID or the
            // window state changes.
            res = Save_PiaoSoldalix_调库(_oPiaoTo, _WindowState);

            if (res != "")
            {
                return res;
            }

            // The ID is read after the save, so a newly added record passes its new ID into the
            // reload below.
            this._PiaoToID = _oPiaoTo.调库票ID.ToString();

            // After the first save of a new record the form moves to modify state, so later saves
            // update that record instead of adding another.
            if (_WindowState == en_WindowState.状态_添加)
            {
                _WindowState = en_WindowState.状态_修改;
            }

            this.InitPiaoState(_WindowState, _PiaoToID);

            return "";
        }

        /// <summary>
        /// 设置界面为只读.
        /// </summary>
        private void setPiaoReadOnly()
        {
            // Hides or disables each control that edits rows or changes the record's state.
            this.dgv_Main.Columns["btn_删除行"].Visible = false;
            this.btn_小资料.Visible = false;
            this.btn_选择商品.Visible = false;

            this.btn_删除单据.Enabled = false;
            this.btn_审核.Enabled = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;

            // The editable combo box and date picker are hidden, and their current values are
            // copied into a plain text box and label.
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;

            this.lb_日期.Text = this.dtp_日期.Text;
            dtp_日期.Visible = false;

            this.splitC_Main.Enabled = true;

            // Clears the recycle list and disables its button, so deleted rows cannot be restored
            // in this mode.
            this.lst_回收项.Clear();

            this.btn_回收站.Enabled = false;

            btn_回收站.Image = Stock.Properties.Resources.mwr_recycle;
        }

        /// <summary>
        /// 商品操作菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_商品菜单_Click(object sender, System.EventArgs e)
        {
            // The menu only opens for a real selected row while the form is not in view state and
            // the record is not audited.
            if (dgv_Main.RowCount < 1)
            {
                return;
            }
            else if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            else if (dgv_Main.CurrentRow.IsNewRow == true)
            {
                return;
            }
            else if (
                this._WindowState == en_WindowState.状态_查看)
            {
                return;
            }
            else if (this._oPiaoTo.票状态.ToString() == "审核")
            {
                return;
            }

            // The offsets place the menu above the button with right edges lined up; a 150-wide
            // menu over a 30-wide button is shifted 120 pixels left.
            this.contextMenuStrip_商品菜单.Show(
                this.btn_商品菜单
                , -(this.contextMenuStrip_商品菜单.Width - this.btn_商品菜单.Width)
                , -this.contextMenuStrip_商品菜单.Height);
        }

        /// <summary>
        /// Cancels the context menu when there is no real current row or its product ID is below 1,
        /// such as an empty cell, which Convert turns into 0.
        /// </summary>
        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                e.Cancel = true;
            }
            else if (dgv_Main.CurrentRow == null)
            {
                e.Cancel = true;
            }
            else if (dgv_Main.CurrentRow.IsNewRow == true)
            {
                e.Cancel = true;
            }
            else if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                e.Cancel = true;
            }
        }

        private void ToolStripMenuItem_序列号_Click(object sender, System.EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The product ID, quantity, cost price and existing serial numbers are all read from
            // the current row and handed to the selection dialog.
            int i_商品ID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            decimal data_商品数量 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
            decimal _deci_成本 = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["进价"].Value);
            string str_序列号s = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);

            if (i_商品ID < 1)
            {
                return;//无商品ID，不进行操作
            }

            Parameters.o_Goods ogoods = Parameters.biz_Goods.Query_oByID(i_商品ID.ToString());

            if (ogoods == null)
            {
                MessageBox.Show("找不到编号为" + i_商品ID + "的商品。");
                return;
            }

            // Only products with serial numbers turned on can open the dialog.
            if (ogoods.启用序列号 == 0)
            {
                MessageBox.Show("该商品没有启用序列号。");
                return;
            }

            Common.FrmD_SelectSerial FrmD_SelectSerial = new Common.FrmD_SelectSerial();

            FrmD_SelectSerial._int_商品ID = i_商品ID;
            FrmD_SelectSerial._deci_商品数量 = data_商品数量;
            FrmD_SelectSerial._str_序列号s = str_序列号s;
            // Serial numbers are chosen from the outgoing warehouse, because that is where the
            // goods leave from.
            FrmD_SelectSerial._int_仓库ID = _oLibFrom.仓库ID;//调出库
            FrmD_SelectSerial._deci_进价 = _deci_成本;//单价而已

            if (FrmD_SelectSerial.ShowDialog() == DialogResult.OK)
            {
                // The row is only updated when the dialog closes with OK; a cancel leaves the old
                // serial numbers in place.
                dgv_Main.CurrentRow.Cells["序列号"].Value = FrmD_SelectSerial._str_序列号s;
            }

        }

        /// <summary>
        /// Right-clicking moves the current cell to the clicked cell, so the menu actions then work
        /// on that row.
        /// </summary>
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // Header clicks can give a column index of -1; the exception that indexing then raises
            // is caught and ignored.
            try
            {
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible == true)
                {
                    this.dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {

            }
        }


        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            this.Show_图片();
        }

        /// <summary>
        /// Does nothing when there is no current row or its product ID is 0.
        /// </summary>
        private void Show_图片()
        {
            if (dgv_Main.CurrentRow == null
                || Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
            {
                return;
            }

            // One image window is created on first use and reused afterwards; as an owned form it
            // stays above this form.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();

                _FrmD_商品图片._groupName = this.GetType().FullName;

                this.AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.Show_图片((dgv_Main.CurrentRow == null) ? "0" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());

            _FrmD_商品图片.Visible = true;

            // Focus is given back to this form, so keyboard work in the grid goes on while the
            // image is shown.
            this.Activate();
        }

        /// <summary>
        /// 控制图片是否显示.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // The image only follows the current row once the window is open and visible; moving
            // between cells never opens it.
            if (this._FrmD_商品图片 != null
            && (this._FrmD_商品图片.Visible == true))
            {
                this.Show_图片();
            }
        }

    }
}
