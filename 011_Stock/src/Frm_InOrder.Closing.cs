/*
 * Guards closing of the inbound-order window and handles two query buttons. Closing is cancelled
 * while the edit panel still holds controls after its embedded edit forms are disposed. The
 * converted-orders dialog reloads all three order lists after it returns.
 */
using System;
using Frame;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Stock
{
    /// <summary>
    /// 入库单入口窗口
    /// </summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        private void Frm_InOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (panel_编辑窗口容器.Controls.Count > 0)
            {
                if (_FrmInLibEdit != null)
                {
                    _FrmInLibEdit.Dispose();
                    // If the panel still holds a control after this disposal, closing is cancelled
                    // and the order-edit form is not disposed.
                    if (panel_编辑窗口容器.Controls.Count > 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (_FrmInOrderEdit != null)
                {
                    _FrmInOrderEdit.Dispose();
                    if (panel_编辑窗口容器.Controls.Count > 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void btn_已全部转化的订单_Click(object sender, EventArgs e)
        {
            FrmD_已全部转化的采购订单 frm = new FrmD_已全部转化的采购订单();
            // The supplier filter is set only when the supplier box is non-empty; otherwise the
            // dialog opens unfiltered.
            if (txt_供应商.Text != "")
            {
                // The Tag must hold a Parameters.o_Supplier, or this cast throws.
                frm._oSupplier = (Parameters.o_Supplier)txt_供应商.Tag;
            }
            frm.ShowDialog();
            // ShowDialog blocks, so these refreshes run only after the dialog closes.
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }

        private void btn_已审核订单查询_Click(object sender, EventArgs e)
        {
            refresh_List已审核();
        }
    }
}
