/*
 * Event handlers for an online-shop sales query form. Selecting a row in dgv_票 reloads its detail
 * lines into dgv_明细, and the two MagicQuery events reload either the ticket list or the
 * all-details grid. The all-details refresh fills dgv_全部明细 from getMingXiCond, builds a totals
 * line from column sums, and passes that line plus a date-range title to the grid's tool button.
 * The customer buttons open a chooser with adding customers turned off, and the pinyin boxes force
 * upper case.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        private void RefreshData_MingXi()
        {
            // With no current row, or only the new-row placeholder, there is no ticket to look up,
            // so the detail grid is cleared and no query runs.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;

            }
            Parameters.db_Soldalix_Out db_Soldalix_Out = new Parameters.db_Soldalix_Out();
            // The selected ticket's U_ID cell is the lookup key, and only the first table of the
            // returned set is shown.
            DataSet dataSet = db_Soldalix_Out.get_DataSet(dgv_票.CurrentRow.Cells["U_ID"].Value.ToString());
            if (dataSet == null)
            {
                dgv_明细.DataSource = null;
            }
            else
            {
                dgv_明细.DataSource = dataSet.Tables[0];
            }

        }
        private void RefreshData_AllMingXi()
        {
            Parameters.db_Piao_Out db_Piao_Out = new Parameters.db_Piao_Out();
            DataSet dataSet = db_Piao_Out.getMingXi(this.getMingXiCond());
            string caption;
            if (dataSet == null)
            {
                dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            else
            {
                dgv_全部明细.DataSource = dataSet.Tables[0];
                // For example, 3 rows whose 金额 sums to 120.5 read "共 3 张单据出库资金 120.50元". 金额1 is
                // summed and formatted to two decimals the same way.
                this.txt_明细合计.Text = string.Concat(new object[]
				{
					"合计：   共  ",
					dgv_全部明细.RowCount,
					" 张单据出库资金  ",
					this.是否数组求和(this.dgv_全部明细, "金额", "").ToString("0.00"),
					"元  进价金额  ",
					this.是否数组求和(this.dgv_全部明细, "金额1", "").ToString("0.00"),
					" 元"
				});
                // The quantity sum is appended only when the global sub-unit setting is "是", and
                // it is formatted with no decimals.
                if (Frame.global_Set.Is_启用副单位 == "是")
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "  数量  " + this.是否数组求和(this.dgv_全部明细, "数量", "").ToString("0") + " 元";
                }
                // Cost and profit totals are added only for users with this permission flag.
                if (this._IsHave_进价利润查看权)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "  进价  " + this.是否数组求和(this.dgv_全部明细, "进价", "").ToString("0.00") + " 元";
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "  利润  " + this.是否数组求和(this.dgv_全部明细, "利润", "").ToString("0.00") + " 元";
                }
            }
            // The caption is built even when the data set is null, so the header always shows the
            // selected date range in yy-MM-dd form.
            caption = string.Concat(new string[]
			{
				"售出商品明细[",
				this.dtp_日期_采购明细.StartDate.ToString("yy-MM-dd"),
				" 至 ",
				this.dtp_日期_采购明细.EndDate.ToString("yy-MM-dd")
			});
            this.dgvToolButton_销售明细.TheHeaderText = caption;
            // The tool button's footer copies the totals text, which is empty when the query
            // returned nothing.
            this.dgvToolButton_销售明细.TheEndText = this.txt_明细合计.Text;

        }
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer frmD_ChooseCustomer = new Common.FrmD_ChooseCustomer();
#pragma warning disable CS0618 // Type or member is obsolete
            frmD_ChooseCustomer._Allow_添加顾客 = false;
#pragma warning restore CS0618 // Type or member is obsolete
            frmD_ChooseCustomer.ShowDialog();
        }
        /// <summary>
        /// Each selection change re-queries the details for the new current row.
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshData_MingXi();
        }
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码_销售明细.SelectionStart;
            // Replacing Text moves the caret, so the position is saved first and restored
            // afterwards, letting typing continue where it was.
            txt_拼音码_销售明细.Text = txt_拼音码_销售明细.Text.ToUpper();
            txt_拼音码_销售明细.SelectionStart = pos;
        }
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            Common.FrmD_ChooseCustomer frmD_ChooseCustomer = new Common.FrmD_ChooseCustomer();
#pragma warning disable CS0618 // Type or member is obsolete
            frmD_ChooseCustomer._Allow_添加顾客 = false;
#pragma warning restore CS0618 // Type or member is obsolete
            frmD_ChooseCustomer.ShowDialog();
        }
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = pos;
        }
        private void Query_销售单_MagicQuery查询事件()
        {
            this.RefreshData_Piao();
        }
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Both checks must pass before the serial query opens, so an empty grid or a grid with
            // no current row does nothing.
            if (this.dgv_全部明细.RowCount < 1)
            {
                return;
            }
            if (this.dgv_全部明细.CurrentRow == null)
            {
                return;
            }
            Common.FrmD_QuerySerial frmD_QuerySerial = new Common.FrmD_QuerySerial();
            // The current row's 商品 cell value is handed to the dialog as its serial-number input.
            frmD_QuerySerial._str_序列号 = this.dgv_全部明细.CurrentRow.Cells["商品"].Value.ToString();
            frmD_QuerySerial.ShowDialog();
        }
        private void Query_销售明细_MagicQuery查询事件()
        {
            this.RefreshData_AllMingXi();
        }
    }
}
