/*
 * Button handlers for the purchase query form, each acting on the current grid row. The serial
 * button passes the selected detail row's serial number to a lookup dialog. The print and
 * evaluation buttons read the selected ticket's 入库票ID and reload that record through biz_Piao_In.
 * Printing uses the group text from cb_分组查询, and the evaluation edit saves only the 评价 field
 * before refreshing the ticket grid.
 */
namespace Query
{
    using System;
    using System.Windows.Forms;
    using Common;
    using Parameters;

    public partial class FrmQ_采购查询 : Frame.FrmBaseFrame
    {
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_全部明细.Rows.Count < 1)
                return;
            if (dgv_全部明细.CurrentRow == null)
                return;

            FrmD_QuerySerial frm = new FrmD_QuerySerial();
            frm._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();
            frm.ShowDialog();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
                return;

            string id = dgv_票.CurrentRow.Cells["入库票ID"].Value.ToString();//获得流水号， 

            // The record is reloaded so that printing stops with a message if the ticket no longer
            // exists.
            o_Piao_In a = biz_Piao_In.Query_oByID(id);

            if( a == null )
            {
                MessageBox.Show("采购单数据丢失");
                return;
            }
            ToPrint.print_入库单(a.入库票ID, cb_分组查询.Text);
        }


        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.SelectedRows.Count < 1)
                return;

            o_Piao_In  a = biz_Piao_In.Query_oByID(dgv_票.SelectedRows[0].Cells["入库票ID"].Value.ToString());
            if (a == null)
                return;

            // A null evaluation becomes an empty string so the dialog starts with blank text.
            if (a.评价 == null)
                a.评价 = "";

            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "供应商提供的库存评价";
            frm.returnText = a.评价; //传递值

            if (frm.ShowDialog() == DialogResult.Cancel)
                return;

            string str = frm.returnText; //传回值

            // A 41-character entry is rejected here, and the stored evaluation is left unchanged.
            if (str.Length > 40)
            {
                MessageBox.Show("超出库存评价最大值,本次评价无效，目前评价保持前面评价。");
                return;
            }

            a.评价 = str;

            // Only the field named 评价 is passed for saving.
            biz_Piao_In.Modify(a, "评价");

            RefreshData_Piao();


        }
    }
}
