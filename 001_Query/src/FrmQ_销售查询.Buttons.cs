/*
 * Handles the buttons of a sales query form that work on the selected row of the detail grid or
 * the ticket grid. The serial-number and picture buttons read the current detail row. The print
 * and rating buttons reload the selected ticket by its ID through biz_Piao_Out before they act.
 * The picture window is kept in a field and reused, and moving through the detail grid refreshes
 * it while it is visible.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;


namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// 序列号查询
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Both guards are needed because the serial-number cell of the current row is read
            // straight after.
            if (dgv_全部明细.RowCount < 1) { return; }
            if (dgv_全部明细.CurrentRow == null) { return; }
            Common.FrmD_QuerySerial _FrmD_QuerySerial = new Common.FrmD_QuerySerial();
            _FrmD_QuerySerial._str_序列号 = (dgv_全部明细.CurrentRow.Cells["序列号"]).Value.ToString();
            _FrmD_QuerySerial.ShowDialog();
        }
        #region 商品缩略图
        private void btn_显示图片_Click(object sender, EventArgs e)
        {
            // The picture window is made only once and owned by this form, so later clicks and row
            // changes reuse the same instance.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new Common.FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // With no current row, an empty product ID is passed.
            _FrmD_商品图片.Show_图片(dgv_全部明细.CurrentRow == null ? "" : (dgv_全部明细.CurrentRow.Cells["商品ID"]).Value.ToString());
            _FrmD_商品图片.Show();
            // Focus is taken back so the grid keeps the keyboard after the picture window is
            // shown.
            this.Focus();
        }

        #endregion
        private void dgv_全部明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_FrmD_商品图片 != null)
            {
                if (_FrmD_商品图片.Visible)
                {
                    // The picture window follows the row only while it is visible; this reruns the
                    // picture-button handler with the new row.
                    btn_显示图片.PerformClick();
                }
            }
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            string _PiaoPH = (dgv_票.CurrentRow.Cells["销售票ID"])
                .Value.ToString();
            // The ticket is fetched again by ID; a null result stops printing with a message.
            Parameters.o_Piao_Out _SelectedPiao = biz_Piao_Out.Query_oByID(_PiaoPH);
            if (_SelectedPiao == null)
            {
                MessageBox.Show("从服务器获得的票据信息为空，无法打印", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Common.ToPrint.print_销售单(_SelectedPiao.销售票ID, cb_分组查询.Text);
        }

        private void btn_评价_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            Parameters.o_Piao_Out _SelectedPiao = biz_Piao_Out.Query_oByID((dgv_票.CurrentRow.Cells["销售票ID"]).Value.ToString());
            if (_SelectedPiao == null)
            {
                MessageBox.Show("未能获取票据信息！");
                return;
            }
            Frm_InputDialog _Frm = new Frm_InputDialog();
            _Frm.CaptionText = "请为此次服务评价，不超过40字。";
            _Frm.returnText = _SelectedPiao.评价;
            if (_Frm.ShowDialog() == DialogResult.Cancel) { return; }
            string _VipYJ = _Frm.returnText;
            // Longer input is cut to 40 characters, so 45 characters keep the first 40.
            if (_VipYJ.Length > 40)
            {
                _VipYJ = _VipYJ.Substring(0, 40);
            }
            _SelectedPiao.评价 = _VipYJ;
            if (!biz_Piao_Out.Modify(_SelectedPiao, "评价"))
            {
                MessageBox.Show("评价保存失败！");
            }
            // The ticket grid is reloaded even when saving failed.
            RefreshData_Piao();
        }
    }

}
