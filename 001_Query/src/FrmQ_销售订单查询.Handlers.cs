/*
 * Event handlers for the sales order query form. A customer picker fills the purchase-detail
 * customer filter. The two code text boxes rewrite their own text through
 * M4_StringLibrary.ShowString. The two MagicQuery events refresh the order list and the full
 * detail list. Printing loads the order behind the current grid row and prints it.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Finance;
    using Frame;
    using Frame.MyControls;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Parameters;
    using RightManage;
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            // Adding new customers is turned off in the picker.
            FrmD_ChooseCustomer customer = new FrmD_ChooseCustomer
            {
                _Allow_添加顾客 = false
            };
            customer.ShowDialog();
            // If the dialog leaves oCustomer null, the earlier customer and its text box stay as
            // they were.
            if (customer.oCustomer != null)
            {
                this._oCustomer_采购明细 = customer.oCustomer;
                this.txt_顾客_采购明细.Text = this._oCustomer_采购明细.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Writing the result back raises TextChanged again only when the text actually
            // changes.
            this.txt_拼音码.Text = M4_StringLibrary.ShowString(this.txt_拼音码.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            this.txt_拼音码_销售明细.Text = M4_StringLibrary.ShowString(this.txt_拼音码_销售明细.Text);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Query_销售单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Query_销售明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (this.dgv_票.RowCount < 0)
            {
                return;
            }
            if (this.dgv_票.CurrentRow == null)
            {
                return;
            }
            // The hidden 主键 cell holds the order key. Keys below 1 mean no saved order, so the
            // method returns without a message.
            int num = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(this.dgv_票.CurrentRow.Cells["主键"].Value));
            if (num < 1)
            {
                return;
            }
            // The order is loaded by key. A null result falls through to the warning below.
            o_Piao_Out_Order order = (o_Piao_Out_Order)M1_GetParameters.Get(Operate.Income_Piao_Out_Order, num);
            if (order != null)
            {
                order.Print();
                return;
            }
            MessageBox.Show("没有选中单据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
