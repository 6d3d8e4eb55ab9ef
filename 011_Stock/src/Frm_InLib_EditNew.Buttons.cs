/*
 * Handles the buttons and grid editing of the purchase stock-in form. setControlsReadOnly locks
 * the header inputs and the grid for viewing, and Init_DanWei_Data fills the grid's combo columns
 * from small-item lists grouped by class. The editing hooks preselect a combo item and attach a
 * keypress filter that limits the numeric columns to decimals. Printing saves and reloads the
 * voucher first unless the form is only viewing it. Deleting refuses audited vouchers and then
 * closes the form, removing a saved record or just dropping an unsaved one.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

using System.Runtime.CompilerServices;
using RightManage;
using System.Linq;
using Finance;
namespace Stock
{    
    /// <summary>
    /// 采购入库 -新建、修改
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setControlsReadOnly()
        {
            // Chained assignments set every listed control in one statement. The date picker is
            // hidden below, so its value is copied into txt_日期 as text.
            txt_供应商IME.Enabled = dtp_日期.Enabled = cb_采购员.Enabled = cb_仓库.Enabled = false;
            btn_供应商.Enabled = btn_审核入库.Enabled = btn_删除单据.Enabled = btn_从Excel导入.Enabled = false;
            btn_打印入库单.Enabled = true;
            dtp_日期.Visible = btn_小资料.Visible = btn_选择商品.Visible = cb_备注.Visible = false;
            btn_选择已有商品.Enabled = false;
            txt_日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
            txt_供应商IME.TabStop = false;
            dgv_Main.ReadOnly = true;
            dgv_Main.Columns["btn_删除行"].Visible = false;
            dgvToolButton_表格设置.Visible = false;
            dgv_Main.AllowUserToAddRows = false;
            // Pending recycle items are dropped and the recycle button is greyed, so nothing can
            // be restored while the voucher is read-only.
            lst_回收项.Clear();
            btn_回收站.Enabled = false;
            btn_回收站.ForeColor = Color.FromName("Gray");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init_DanWei_Data()
        {
            os_doc_small_items pinmu = null;
            os_doc_small_items tiaoxingma = null;
            os_doc_small_items beizu = null;


            // Each result is checked for a null object, a null array and an empty array before
            // use. Items are appended to what the column already holds, so calling this twice
            // lists each entry twice.
            pinmu = biz_doc_small_items.QueryByClass("单位");
            if (pinmu != null && pinmu.objs != null && pinmu.objs.Length > 0)
            {
                foreach (o_doc_small_items item in pinmu.objs)
                {
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns["单位"]).Items.Add(item.ToString());
                }
            }

            tiaoxingma = biz_doc_small_items.QueryByClass("品牌");
            if (tiaoxingma != null && tiaoxingma.objs != null && tiaoxingma.objs.Length > 0)
            {
                foreach (o_doc_small_items item in tiaoxingma.objs)
                {
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns["品牌"]).Items.Add(item.ToString());
                }
            }

            // The units serve the secondary-unit column too.
            beizu = biz_doc_small_items.QueryByClass("单位");
            if (beizu != null && beizu.objs != null && beizu.objs.Length > 0)
            {
                for (int i = 0; i < beizu.objs.Length; i++)
                {
                    o_doc_small_items oItem = beizu.objs[i];
                    ((DataGridViewComboBoxColumn)dgv_Main.Columns["副单位"]).Items.Add(oItem.ToString());
                }
            }
        }

        //当前列有下拉选项，则默认选中第一项
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            string sCol = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            // Only the 品目 and 仓库 combos get their first item preselected, and only when nothing is
            // selected yet and the list is not empty.
            if (sCol == "品目" || sCol == "仓库")
            {
                ComboBox combo = e.Control as ComboBox;
                if (combo != null)
                {
                    if (combo.Items.Count > 0)
                    {
                        if (combo.SelectedIndex < 0)
                        {
                            combo.SelectedIndex = 0;
                        }
                    }
                }
            }

            // The editor is recognised by its type name string. The 品目 drop-down is set to width
            // 12 and the 条码 drop-down to width 30.
            if (e.Control.GetType().Name == "DataGridViewComboBoxEditingControl")
            {
                if (sCol == "品目")
                {
                    DataGridViewComboBoxEditingControl cb = e.Control as DataGridViewComboBoxEditingControl;
                    cb.DropDownWidth = 12;
                }
                if (sCol == "条码")
                {
                    DataGridViewComboBoxEditingControl cb = e.Control as DataGridViewComboBoxEditingControl;
                    cb.DropDownWidth = 30;
                }
            }

            // Combo and other non-text editors stop here, so only text editors get the keypress
            // filter.
            if (e.Control.GetType().Name != "DataGridViewTextBoxEditingControl")
            {
                return;
            }
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                // Subscribing here makes tb_KeyPress run on each keystroke typed into a grid text
                // cell.
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }
        //数值列的输入只允许输入数字
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // There is nothing to filter when no cell is current.
            if (dgv_Main.CurrentCell == null)
            {
                return;
            }
            string sCol = dgv_Main.Columns[dgv_Main.CurrentCell.ColumnIndex].Name;

            // Only these four columns are restricted, so text columns accept any key.
            if (sCol != "数量" && sCol != "单价" && sCol != "金额" && sCol != "数量(前端)")
            {
                return;
            }
            // Four decimal places are passed to the shared decimal-only input check.
            int iPrecision = 4;
            CommonFunction.WMsInputOnlyDecimal(dgv_Main, e, iPrecision);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            // When the form is only viewing (查看), the loaded voucher is printed as it is.
            // Otherwise it is saved first so that the printed ID refers to a stored record. The
            // save returns an empty string on success and an error message otherwise.
            if (_WindowState != "查看")
            {
                string sSaveState = SavePiaoSoldalixData();
                if (sSaveState != "")
                {
                    MessageBox.Show(sSaveState);
                    return;
                }

                // Reloading by 入库票ID makes _oPiaoIn hold the stored record rather than the form's
                // working copy.
                o_Piao_In oStore = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (oStore == null)
                {
                    MessageBox.Show("未找到入库单数据", "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Once a new voucher has been saved, the form switches to the modify state.
                if (_WindowState == "新增")
                {
                    _WindowState = "修改";
                }
                _oPiaoIn = oStore;
            }

            ToPrint.print_入库单(_oPiaoIn.入库票ID, "采购入库单");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            int nId;
            string sMsg = "";

            // U4 marks a voucher as audited, and audited vouchers cannot be deleted.
            if (_oPiaoIn.票状态 == "U4")
            {
                MessageBox.Show("已审核的入库单不能删除", "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (MessageBox.Show("确认删除吗?", "入库单", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // An ID of 0 means the voucher was never saved, so nothing is deleted from storage.
            // The form only sets the delete flag and closes.
            if (_oPiaoIn.入库票ID == 0)
            {
                _isDel = true;
                this.Close();
                return;
            }
            nId = _oPiaoIn.入库票ID;

            // An empty string from the delete call means success, and any other text is shown as
            // the error.
            sMsg = Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(nId.ToString());
            if (sMsg != "")
            {
                MessageBox.Show(sMsg, "入库单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The voucher reference is cleared and _isDel is set before closing.
            _oPiaoIn = null;
            _isDel = true;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseSupplier frm = null;
            frm = new Common.FrmD_ChooseSupplier();
            frm.sPIM = txt_供应商IME.Text;
            // Cancelling the dialog clears the pinyin field and returns focus to it so the user
            // can search again.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                txt_供应商IME.Clear();
                txt_供应商IME.Focus();
                return;
            }
            _oSupplier = frm.oSupplier;

            txt_供应商.Text = _oSupplier.名称;
            txt_供应商IME.Text = _oSupplier.拼音码;
            SetSupplierInfo();

            // The buyer combo is shown and focused only for purchase stock-in and purchase return
            // vouchers.
            if (_PiaoType == "采购入库" || _PiaoType == "采购退货")
            {
                cb_采购员.Visible = true;
                cb_采购员.Focus();
            }
        }
    }
}
