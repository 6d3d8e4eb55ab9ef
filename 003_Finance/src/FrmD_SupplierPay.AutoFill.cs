using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "银行账号"))
            {
                // The chosen method is remembered because the settings dialog may change the list.
                // The text is put back afterwards.
                string name_物料编码 = cb_付款方式.Text.ToString();
                Common.FrmD_InputZiChan frm_ZiChan = new Common.FrmD_InputZiChan();
                frm_ZiChan.ShowDialog();
                cb_付款方式.Refresh();
                cb_付款方式.Text = name_物料编码;
            }
            else
            {
                ShowMessage("您没有超级管理员权限");
            }
        }
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id_资产分类 = Convert.ToInt32(cb_付款方式.SelectedValue);
            if (Is_用预付款(id_资产分类))
            {
                lb_显示预付款.Visible = txt_显示预付款.Visible = true;
                if (_oSupplier != null)
                {
                    txt_显示预付款.Text = _oSupplier.预付款.ToString("#,##0.00");
                }
            }
            else
            {
                lb_显示预付款.Visible = txt_显示预付款.Visible = false;
                txt_显示预付款.Text = "";
            }
        }
        /// <summary>
        /// 检查是否用预付款
        /// </summary>
        /// <param name="ID_资产分类"></param>
        /// <returns>返回false的话，说明不需要用预付款</returns>
        private bool Is_用预付款(int ID_资产分类)
        {
            // Before the asset list is loaded, no method counts as using prepayments.
            if (_osFinance_ZiChan == null)
            {
                return false;
            }
            Parameters.o_Finance_ZiChan oFinance_ZiChan;
            for (int i = 0; i < _osFinance_ZiChan.objs.Length; i++)
            {
                oFinance_ZiChan = _osFinance_ZiChan.objs[i];
                if (oFinance_ZiChan.资产分类ID != ID_资产分类)
                {
                    continue;
                }
                // Only these two names make a method draw on prepayments.
                if (oFinance_ZiChan.名称 == "支付宝" || oFinance_ZiChan.名称 == "预付款")
                {
                    return true;
                }
            }
            return false;
        }

        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frmD_自动填金额 = new FrmD_自动填金额();
            frmD_自动填金额._payMoney = 0;
            frmD_自动填金额._payType = this._payType;
            if (frmD_自动填金额.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // An empty or non-numeric amount box is treated as too small for the requested amount.
            decimal 付款金额;
            if (!decimal.TryParse(txt_金额.Text, out 付款金额) || frmD_自动填金额._payMoney > 付款金额)
            {
                ShowMessage("自动填充的金额不能大于付款金额");
                return;
            }
            _payType = frmD_自动填金额._payType;
            _payMoney = frmD_自动填金额._payMoney;
            set_自动填充金额();
        }
        /// <summary>
        /// 自动填充金额
        /// </summary>
        private void set_自动填充金额()
        {
            DataTable dt = (DataTable)dgv_Main.DataSource;
            string filter = "";
            if (_payType == 0)
            {
                filter = "欠款额 > 0";
            }
            else
            {
                filter = "欠款额 < 0";
            }
            // The filter keeps only rows whose payable has the sign that matches the pay type.
            // ToTable copies them, so the amounts written below go into the copy, not the grid.
            dt.DefaultView.RowFilter = filter;
            DataTable dt_筛选 = dt.DefaultView.ToTable();
            decimal sum_应付 = 0;
            for (int index_行 = 0; index_行 < dt_筛选.Rows.Count; index_行++)
            {
                decimal row_应付 = 0;
                decimal row_已付 = 0;
                DataRow row = dt_筛选.Rows[index_行];
                // A row with an empty payable is skipped, and its 付款额 keeps whatever value it
                // already had.
                if (row["欠款额"] == null || row["欠款额"].ToString() == "")
                {
                    continue;
                }
                if (row["优惠额"] != null && row["优惠额"].ToString() != "")
                {
                    row_已付 = Convert.ToDecimal(row["优惠额"].ToString());
                }
                row_应付 = Convert.ToDecimal(row["欠款额"].ToString()) - row_已付;
                if (row_应付 < 0)
                {
                    // Among credit bills alone a negative amount is filled up to what is left of it:
                    // with -50 to pay and rows of -30 and -40, they get -30 and -20.
                    if (_payType != 0 && _payMoney < 0)
                    {
                        row["付款额"] = Math.Max(row_应付, _payMoney - sum_应付);
                        sum_应付 = Math.Max(sum_应付 + row_应付, _payMoney);
                    }
                    // Among owed bills a positive amount takes the credit in full and subtracting it
                    // raises _payMoney, so later rows absorb it: with 100 to pay and a row of -30,
                    // the row gets -30 and _payMoney becomes 130. Credit bills alone get 0.
                    else if (_payType == 0 && _payMoney - sum_应付 > row_应付 && _payMoney - sum_应付 > 0)
                    {
                        row["付款额"] = row_应付;
                        _payMoney = _payMoney - row_应付;
                    }
                    else
                    {
                        row["付款额"] = 0;
                    }
                    continue;
                }
                // Positive rows are filled greedily in grid order. With 150 to pay and rows owing
                // 100 and 80, they get 100 and 50, and any later rows get 0.
                if (_payMoney - sum_应付 >= row_应付)
                {
                    row["付款额"] = row_应付;
                }
                else if (_payMoney > sum_应付)
                {
                    row["付款额"] = _payMoney - sum_应付;
                }
                else
                {
                    row["付款额"] = 0;
                }
                // The running total adds the whole amount owed even when the row was only partly
                // paid. Because of this, every later row falls into the zero branch.
                sum_应付 += row_应付;
            }
            // The filter is cleared so the grid shows every row again before the computed amounts
            // are copied back.
            dt.DefaultView.RowFilter = "";
            for (int index_筛选 = 0; index_筛选 < dt_筛选.Rows.Count; index_筛选++)
            {
                for (int index_行 = 0; index_行 < dgv_Main.Rows.Count; index_行++)
                {
                    // Each copied row is matched to the grid by its ID compared as text. This
                    // means every copied row is checked against every grid row.
                    if (dt_筛选.Rows[index_筛选]["入库票ID"].ToString() == dgv_Main.Rows[index_行].Cells["ID"].Value.ToString())
                    {
                        dgv_Main.Rows[index_行].Cells["付款额"].Value = dt_筛选.Rows[index_筛选]["付款额"];
                    }
                }
            }
        }
    }
}
