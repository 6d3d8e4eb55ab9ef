/*
 * Partial form class that loads a stock-in bill's header into the form, switches the form between
 * view and edit layouts, and sets initial focus. It also handles the print, delete and
 * supplier-choice buttons. The methods share the current bill in _oPiaoIn, the bill kind in
 * _PiaoType and the mode text in _WindowState ("添加", "修改" or "查看"). Print and refresh re-query the
 * bill by its ID, so the controls show stored values rather than the in-memory copy.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 刷新票显示
        /// </summary>
        void refresh_票显示()
        {
            if (_oPiaoIn == null)
                return;

            // The bill is re-read from storage by its ID. If nothing comes back, the old object
            // and every control are left unchanged.
            o_Piao_In oPI = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPI == null)
                return;

            _oPiaoIn = oPI;

            txt_票号.Text = _oPiaoIn.票号;
            dtp_日期.Value = _oPiaoIn.日期;

            cb_采购员.Text = _oPiaoIn.采购员;
            txt_采购员.Text = cb_采购员.Text;

            txt_单据号.Text = _oPiaoIn.票号;

            // An ID of 0 or less means no warehouse, so the combo is cleared. txt_仓库 then keeps
            // whatever text it had before.
            if (_oPiaoIn.仓库ID > 0)
            {
                cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
                txt_仓库.Text = cb_仓库.Text;
            }
            else
            {
                cb_仓库.SelectedIndex = -1;
            }

            cb_备注.Text = _oPiaoIn.备注;
            txt_备注.Text = _oPiaoIn.备注;
        }

        /// <summary>
        /// 设置控件只读
        /// </summary>
        void setControlsReadOnly()
        {
            cb_仓库.Visible = false;
            cb_采购员.Visible = false;
            dtp_日期.Visible = false;
            txt_供应商IME.Visible = false;

            btn_删除单据.Visible = false;
            btn_审核入库.Visible = false;
            btn_供应商.Visible = false;

            btn_打印入库单.Visible = true;

            btn_从Excel导入.Enabled = false;
            cb_备注.Enabled = false;
            btn_选择商品.Enabled = false;
            btn_小资料.Enabled = false;
            dtp_日期.Enabled = false;

            ToolStripMenuItem_按金额计算单价.Enabled = false;

            // The date is copied to a text box because the date picker is hidden in view mode.
            txt_日期.Text = dtp_日期.Value.ToString("yyyy年MM月dd日");

            txt_供应商IME.Enabled = false;

            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["批号"].Visible = false;

            dgvToolButton_表格设置.Enabled = false;
            dgv_Main.AllowUserToDeleteRows = false;

            // The pending recycle list is emptied, since no rows can be deleted once the grid is
            // read-only.
            lst_回收项.Clear();

            btn_回收站.Visible = false;
            btn_回收站.Enabled = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "回收站");
        }

        /// <summary>
        /// 设置控件编辑
        /// </summary>
        void setControlsEdit()
        {
            cb_仓库.Visible = true;
            cb_采购员.Visible = true;
            dtp_日期.Visible = true;
            txt_供应商IME.Visible = true;

            btn_删除单据.Visible = true;
            btn_审核入库.Visible = true;
            btn_供应商.Visible = true;

            cb_备注.Enabled = true;
            btn_选择商品.Enabled = true;
            btn_小资料.Enabled = true;
            dtp_日期.Enabled = true;

            ToolStripMenuItem_按金额计算单价.Enabled = true;

            txt_日期.Text = dtp_日期.Value.ToString("yyyy年MM月dd日");

            txt_供应商IME.Enabled = true;

            dgv_Main.ReadOnly = false;
            dgv_Main.Columns["批号"].Visible = true;

            dgvToolButton_表格设置.Enabled = true;
            dgv_Main.AllowUserToDeleteRows = true;

            // Columns whose default background is the light grey (224,224,224) stay read-only even
            // though the grid itself becomes editable.
            for (var i = 0; i < dgv_Main.ColumnCount; i++)
            {
                if (dgv_Main.Columns[i].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    dgv_Main.Columns[i].ReadOnly = true;
            }

            btn_回收站.Visible = true;
        }

        /// <summary>
        /// 编辑界面-焦点 设置
        /// </summary>
        void SetFirstFocus()
        {
            // These steps run in order, so a later focus call replaces an earlier one. For a "修改"
            // bill of kind "采购退货", focus therefore ends in the grid, not the supplier box.
            dgv_Main.Select();

            if (_PiaoType == "采购退货")
            {
                txt_供应商IME.Select();
                txt_供应商IME.Focus();
            }

            if (_PiaoType == "调拨入库" || _PiaoType == "盘点入库")
            {
                if (_WindowState == "查看")
                {
                    cb_仓库.Enabled = false;
                }
                else if (!global_Set.is_连锁模式)
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Select();
                    cb_仓库.Focus();
                }
            }

            if (_WindowState == "修改")
            {
                dgv_Main.Focus();
                // This puts the cursor on the 品名 cell of the last row, so it assumes the grid has
                // at least one row.
                this.dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["品名"];
            }
        }

        /// <summary>
        /// 打印入库单 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            if (_WindowState != "查看")
            {
                // Outside view mode the bill is saved before printing. An empty string means
                // success, and any other text is shown as the error.
                String ms = SavePiaoSoldalixData();
                if (ms != "")
                {
                    MessageBox.Show(ms);
                    return;
                }

                // The saved bill is re-read. If it can't be found, printing stops and the user is
                // told to save again.
                o_Piao_In opin = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (opin == null)
                {
                    MessageBox.Show("入库单已修改,入库单需要重新保存", "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (_WindowState == "添加")
                {
                    // After a successful save a new bill counts as an existing one, so later saves
                    // treat it as a modification.
                    _WindowState = "修改";
                }
                _oPiaoIn = opin;
            }

            // The print uses _PiaoInID and the bill kind, not the ID held in _oPiaoIn.
            ToPrint.print_入库单(Convert.ToInt32(_PiaoInID), _PiaoType);
        }

        /// <summary>
        /// 删除单据 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.入库方式 == "调拨入库")
            {
                MessageBox.Show("连锁店铺不允许删除!", "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("真的要删除当前入库单吗?\n\r请谨慎操作", "入库单", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
                return;

            // An ID of 0 means the bill was never stored, so only the form is closed. Otherwise
            // the backend delete must return an empty string, or the form stays open.
            if (_oPiaoIn.入库票ID != 0)
            {
                var piaoid = _oPiaoIn.入库票ID;
                var ms = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(piaoid.ToString());
                if (ms != "")
                {
                    MessageBox.Show(ms, "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPiaoIn = null;
            }

            // This flag is set before Close so that the closing code can tell the bill was
            // deleted.
            _isDel = true;
            this.Close();
        }

        /// <summary>
        /// 选择供应商 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseSupplier fchos = new FrmD_ChooseSupplier();
            fchos.sPIM = txt_供应商IME.Text;
            if (fchos.ShowDialog() != DialogResult.OK)
            {
                // On cancel the typed pinyin code is selected again, ready to be retyped.
                txt_供应商IME.SelectAll();
                txt_供应商IME.Focus();
                return;
            }

            _oSupplier = fchos.oSupplier;
            txt_供应商.Text = _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier.拼音码;
            SetSupplierInfo();

            // For purchase returns the purchase price depends on the supplier, so prices are
            // recalculated and focus moves on to the buyer combo.
            if (_PiaoType == "采购退货")
                set_重新计算进价();

            if (_PiaoType == "采购退货")
            {
                cb_采购员.Enabled = true;
                cb_采购员.Focus();
            }
        }
    }
}
