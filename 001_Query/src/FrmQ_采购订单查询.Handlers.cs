/*
 * Backs a purchase order query form with event handlers. Detail queries go through
 * RefreshData_AllMingXi, which loads rows from db_Piao_In_Order using the condition from
 * getMingXiCond, binds them to the detail grid and writes a summary line. The supplier chooser
 * buttons keep the picked supplier in separate fields for the order search and the detail search.
 * Changing the selected order row reloads its details. Printing takes the ID of the current order
 * row, checks that the order exists, and hands the ID to the print agent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using Finance;

namespace Query
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        private void RefreshData_AllMingXi()//此方法也运用到数据导出事件了喔。
        {
            // A null DataSet clears both the grid and the summary text, so stale rows never stay
            // on screen.
            DataSet ds = null;
            decimal orderMonney = 0;
            ds = new db_Piao_In_Order().GetExistsValue(getMingXiCond());
            if (ds == null)
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = ds.Tables[0];
                orderMonney = new decimal(0);
                // The loop sums a per-row difference of the 数量 and 实收总额 cells into orderMonney,
                // which becomes the last figure in the summary.
                for (int i = 0; i < dgv_全部明细.Rows.Count; i++)
                {
                    decimal price = sConvert.ToDecimal(dgv_全部明细.Rows[i].Cells[D采购订单明细.实收总额.ToString()].Value.ToString());
                    decimal total = sConvert.ToDecimal(dgv_全部明细.Rows[i].Cells[D采购订单明细.数量.ToString()].Value.ToString());
                    orderMonney = orderMonney + (total - price);
                }
                txt_明细合计.Text = "  品种记录数 " + dgv_全部明细.RowCount + " 个。 总金额 " + dgv_全部明细.GetDgvTotal(D采购订单明细.实收总额.ToString(), "").ToString("0.000") + " 元  还有未紧缺差额 " + orderMonney.ToString("###0.000") + "元";
            }
            // This step runs even when the query returned nothing, so the toolbar caption always
            // shows the chosen date range.
            string strCond = "时间 " + dtp_日期_采购明细.DateBegin.ToString("yyyy-MM-dd") + " and " + dtp_日期_采购明细.DateEnd.ToString("yyyy-MM-dd");
            dgvToolButton_采购明细.cMainText = strCond;
            dgvToolButton_采购明细.SetPrompt(txt_票合计.Text);
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            // Adding suppliers is turned off in the dialog. A cancelled dialog leaves oSupplier
            // null, which keeps the previous supplier and its text.
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier != null)
            {
                _oSupplier_采购单 = frm.oSupplier;
                txt_供应商.Text = _oSupplier_采购单.NameCus;
            }
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of the current order row reloads the detail view for that order.
            RefreshData_MingXi();
        }

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier != null)
            {
                _oSupplier_采购明细 = frm.oSupplier;
                txt_供应商_采购明细.Text = _oSupplier_采购明细.NameCus;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Upper-casing inside the handler keeps typed pinyin codes in capitals.
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">判断如何清理 true 清理托管 false 清理非非托管</param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            int iNeedIndex_FormID;
            o_Piao_In_Order oPiao_YS_Order;

            if (dgv_票.RowCount < 0)
            {
                return;
            }
            if (dgv_票.CurrentRow == null)
            {
                MessageBox.Show("在要打印的采购订单行上点击，<br/>拖动右边的滚动条，<br/>以便选择要打印的采购订单。<br/><br/>虚线框内的内容与最终打印结果基本一致。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The 序号 cell holds the order's CtrlID, and a value below 1 cancels the print.
            iNeedIndex_FormID = sConvert.ToInt32(dgv_票.CurrentRow.Cells["序号"].Value.ToString());
            if (iNeedIndex_FormID < 1)
            {
                return;
            }

            // The model is loaded only to confirm that the order exists. PrintX takes the ID, not
            // the object.
            oPiao_YS_Order = (o_Piao_In_Order)new db_Piao_In_Order().GetModel("select * from db_Piao_In_Order where CtrlID=" + iNeedIndex_FormID);
            if (oPiao_YS_Order == null)
            {
                return;
            }
            App_XAgent_XPrintX.PrintX(iNeedIndex_FormID);
        }
    }
}
