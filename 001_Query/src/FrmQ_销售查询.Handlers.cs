/*
 * Handles the events of a sales query form that has two tabs: an invoice list with the details of
 * the chosen invoice, and a list of all sales line items. Each tab's query event first turns its
 * grouping combo's text into the shared _flowType field and then reloads its grid. Each reload
 * binds the first table of the query result and builds a summary string from the sums of the
 * visible columns. It then gives that summary and a date-range header to the tab's toolbar button.
 * Changing the invoice selection reloads the detail grid for the current invoice's 销售票ID.
 */
using Common;
using DevComponents.DotNetBar.SuperGrid;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query
{
    public partial class FrmQ_销售查询 : FrmBaseFrame
    {
        /// <summary>
        /// Queries invoices with getPiaoCond and builds the summary from the row count plus the sum
        /// of each visible column. For example, with 3 rows and only 总价 visible summing 1234.5, the
        /// text is "票数:3    商品金额:1234.50 ".
        /// </summary>
        void RefreshData_Piao()
        {
            db_Piao_Out dbLocal = new db_Piao_Out();
            DataSet dataSet = (DataSet)dbLocal.SelectPiaoInfoByCond(this.getPiaoCond());
            if (dataSet != null)
            {
                this.dgv_票.DataSource = dataSet.Tables[0];
                this.txt_票合计.Text = "票数:" + this.dgv_票.RowCount.ToString() + "  ";
                if (this.dgv_票.Columns["运费"].Visible)
                {
                    // Freight uses the default ToString, so unlike the other sums it gets no fixed
                    // two decimals.
                    this.txt_票合计.Text = this.txt_票合计.Text + "   运费:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "运费", "").ToString();
                }
                if (this.dgv_票.Columns["总数量"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + "   总数量:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "总数量", "").ToString("f2") + " ";
                }
                if (this.dgv_票.Columns["总价"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + "  商品金额:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "总价", "").ToString("f2") + " ";
                }
                if (this.dgv_票.Columns["进价金额"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + "  进价金额:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "进价金额", "").ToString("f2") + " ";
                }
                if (this.dgv_票.Columns["折扣前金额"].Visible)
                {
                    this.txt_票合计.Text = this.txt_票合计.Text + "   折扣前金额:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "折扣前金额", "").ToString("f2") + " ";
                }
                // The profit and allocation sums appear only for users with this permission, even
                // when their columns are visible.
                if (this._IsHave_进价利润查看权)
                {
                    if (this.dgv_票.Columns["利润"].Visible)
                    {
                        this.txt_票合计.Text = this.txt_票合计.Text + "  利润:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "利润", "").ToString("f2") + " ";
                    }
                    if (this.dgv_票.Columns["分摊办事处"].Visible)
                    {
                        this.txt_票合计.Text = this.txt_票合计.Text + "  分摊办事处:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "分摊办事处", "").ToString("f2") + " ";
                    }
                    if (this.dgv_票.Columns["分摊业务员"].Visible)
                    {
                        this.txt_票合计.Text = this.txt_票合计.Text + "  分摊业务员:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "分摊业务员", "").ToString("f2") + " ";
                    }
                }
            }
            else
            {
                // The detail grid is cleared as well, because its rows belong to an invoice that
                // is no longer listed.
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            // This runs whether or not the query returned data, so the button always gets the
            // current date range, joined with '@', and the current summary, which may be empty.
            string cond = "单据类型='票销'@日期>='" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + "'@日期<='" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton_销售单.TheHeaderText = cond;
            this.dgvToolButton_销售单.TheEndText = this.txt_票合计.Text;
        }
        /// <summary>
        /// Clears the details when there is no current row or the current row is the grid's new-row
        /// placeholder. Otherwise it reads 销售票ID from the bound DataRowView, which requires the
        /// grid to be bound to a DataTable as RefreshData_Piao does.
        /// </summary>
        void RefreshData_MingXi()
        {
            if (this.dgv_票.CurrentRow == null || this.dgv_票.CurrentRow.IsNewRow)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            db_Soldalix_Out dbLocal = new db_Soldalix_Out();
            DataSet dataSet = (DataSet)dbLocal.SelectSoldalixInfoByPiaoID(((DataRowView)this.dgv_票.CurrentRow.DataBoundItem).Row["销售票ID"].ToString());
            if (dataSet == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            this.dgv_明细.DataSource = dataSet.Tables[0];
        }
        /// <summary>
        /// Works the same way as RefreshData_Piao, but for all line items, using getMingXiCond and
        /// the line-item tab's own controls.
        /// </summary>
        void RefreshData_AllMingXi()
        {
            db_Piao_Out dbLocal = new db_Piao_Out();
            DataSet dataSet = (DataSet)dbLocal.selectPiaoSoldalixByCond(this.getMingXiCond());
            if (dataSet != null)
            {
                this.dgv_全部明细.DataSource = dataSet.Tables[0];
                this.txt_明细合计.Text = string.Concat("行数:", this.dgv_全部明细.RowCount, "  ");
                if (this.dgv_全部明细.Columns["数量"].Visible)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "  数量:" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "数量", "").ToString("f2");
                }
                if (this.dgv_全部明细.Columns["金额"].Visible)
                {
                    this.txt_明细合计.Text = this.txt_明细合计.Text + "  销售金额:" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "金额", "").ToString("f2");
                }
                // The secondary-quantity sum is added only when the global setting enables
                // secondary units and the column is visible.
                if (Frame.global_Set.Is_启用副单位 == "是")
                {
                    if (this.dgv_全部明细.Columns["副数量"].Visible)
                    {
                        this.txt_明细合计.Text = this.txt_明细合计.Text + "  副数量:" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "副数量", "").ToString("f2");
                    }
                }
                if (this._IsHave_进价利润查看权)
                {
                    if (this.dgv_全部明细.Columns["利润"].Visible)
                    {
                        // The leading "\r\n" puts the profit and cost sums on a second line of the
                        // summary.
                        this.txt_明细合计.Text = this.txt_明细合计.Text + "\r\n 利润:" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "利润", "").ToString("f2") + " ";
                    }
                    if (this.dgv_全部明细.Columns["进价金额"].Visible)
                    {
                        this.txt_明细合计.Text = this.txt_明细合计.Text + "   进价金额:" + CommFun.GetSumFrom_Dgv(this.dgv_全部明细, "进价金额", "").ToString("f2") + " ";
                    }
                }
            }
            else
            {
                this.dgv_全部明细.DataSource = null;
                this.txt_明细合计.Text = "";
            }
            // The date range comes from this tab's own picker, not the invoice tab's.
            string cond = "单据类型='票销'@日期>='" + this.dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + "'@日期<='" + this.dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton_销售明细.TheHeaderText = cond;
            this.dgvToolButton_销售明细.TheEndText = this.txt_明细合计.Text;
        }

        /// <summary>
        /// Opens the customer chooser with adding disabled. The stored customer is replaced only
        /// when one is returned, so cancelling keeps the previous choice.
        /// </summary>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
            frmD_ChooseCustomer._Allow_添加顾客 = false;
            frmD_ChooseCustomer.ShowDialog();
            if (frmD_ChooseCustomer.oCustomer != null)
            {
                this._oCustomer = frmD_ChooseCustomer.oCustomer;
                this.txt_顾客.Text = this._oCustomer.顾客名称;
            }
        }

        /// <summary>
        /// Each selection change runs a new detail query for the current invoice.
        /// </summary>
        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        /// <summary>
        /// The line-item tab keeps its own customer, apart from the invoice tab's _oCustomer.
        /// </summary>
        private void btn_顾客_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer frmD_ChooseCustomer = new FrmD_ChooseCustomer();
            frmD_ChooseCustomer._Allow_添加顾客 = false;
            frmD_ChooseCustomer.ShowDialog();
            if (frmD_ChooseCustomer.oCustomer != null)
            {
                this._oCustomer_采购明细 = frmD_ChooseCustomer.oCustomer;
                this.txt_顾客_采购明细.Text = this._oCustomer_采购明细.顾客名称;
            }
        }
        /// <summary>
        /// Sets both tabs' grouping combos from _flowType: 7 gives 按月, 8 gives 按年 and any other
        /// value gives 不使用分组.
        /// </summary>
        private void Show_分组查询(int flowType)
        {
            int flowType2 = this._flowType;
            if (!(flowType2 == 7))
            {
                if (!(flowType2 == 8))
                {
                    this.cb_分组查询.Text = "不使用分组";
                    this.cb_分组查询_销售明细.Text = "不使用分组";
                    return;
                }
                this.cb_分组查询.Text = "按年";
                this.cb_分组查询_销售明细.Text = "按年";
            }
            else
            {
                this.cb_分组查询.Text = "按月";
                this.cb_分组查询_销售明细.Text = "按月";
            }
        }
        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.getValue_分组名称(this.cb_分组查询);
        }

        private void cb_分组查询_销售明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.getValue_分组名称(this.cb_分组查询_销售明细);
        }
        /// <summary>
        /// The inverse of Show_分组查询: 按月 gives 7, 按年 gives 8 and any other text gives -1. Both
        /// combos write the same _flowType, so the last combo handled wins.
        /// </summary>
        private void getValue_分组名称(DevComponents.DotNetBar.Controls.ComboBoxEx Name)
        {
            string b = Name.Text;
            if (b == "按月")
            {
                this._flowType = 7;
            }
            else if (b == "按年")
            {
                this._flowType = 8;
            }
            else
            {
                this._flowType = -1;
            }
        }

        /// <summary>
        /// Setting Text moves the caret, so its position is saved first and restored after the text
        /// is upper-cased.
        /// </summary>
        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            int pos = this.txt_拼音码.SelectionStart;
            this.txt_拼音码.Text = this.txt_拼音码.Text.ToUpper();
            this.txt_拼音码.SelectionStart = pos;
        }

        /// <summary>
        /// The line-item tab's code box follows the same upper-casing rule as the invoice tab's.
        /// </summary>
        private void txt_拼音码_销售明细_TextChanged(object sender, EventArgs e)
        {
            int pos = this.txt_拼音码_销售明细.SelectionStart;
            this.txt_拼音码_销售明细.Text = this.txt_拼音码_销售明细.Text.ToUpper();
            this.txt_拼音码_销售明细.SelectionStart = pos;
        }

        /// <summary>
        /// Reads this tab's combo again before refreshing, so _flowType matches this tab even if
        /// the other tab's combo changed it last.
        /// </summary>
        private void Query_销售单_MagicQuery查询事件()
        {
            this.getValue_分组名称(this.cb_分组查询);
            this.RefreshData_Piao();
        }

        /// <summary>
        /// Syncs _flowType from the line-item combo before reloading, for the same reason as the
        /// invoice query.
        /// </summary>
        private void Query_销售明细_MagicQuery查询事件()
        {
            this.getValue_分组名称(this.cb_分组查询_销售明细);
            this.RefreshData_AllMingXi();
        }
    }
}
