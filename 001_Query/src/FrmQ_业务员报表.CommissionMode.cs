/*
 * Adjusts the salesperson report's tabs and commission-grid columns to fit the commission
 * calculation method chosen in a combo box, then reruns the query through the query button. Column
 * visibility carries over between selections: a fixed set of columns is reset at the start of
 * every change, while other columns keep whatever an earlier branch left them at unless the new
 * branch sets them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Finance;
using RightManage;
using Parameters;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Shows the tabs and sales-grid columns that belong to the chosen commission method, hides
        /// the others, and then reruns the query. A selection that matches none of the listed
        /// methods only resets the receipt-related columns and still queries.
        /// </summary>
        private void cb_提成计算方式_SelectedValueChanged(object sender, EventArgs e)
        {
            // Receipt columns start hidden and the amount, not-yet-commissioned and limit-price
            // profit columns start shown, so every branch begins from the same baseline for these
            // seven columns; only the receipt-based profit branch reverses them.
            this.dgv_销售提成.Columns["实际收款"].Visible = false;
            this.dgv_销售提成.Columns["单据收款"].Visible = false;
            this.dgv_销售提成.Columns["总收款"].Visible = false;
            this.dgv_销售提成.Columns["未提成"].Visible = true;
            this.dgv_销售提成.Columns["是否包含未提成"].Visible = true;
            this.dgv_销售提成.Columns["总金额"].Visible = true;
            this.dgv_销售提成.Columns["普通限价利润"].Visible = true;
            // SelectedItem is compared by reference with the combo's item objects, so only those
            // exact items select a branch.
            if (this.cb_提成计算方式.SelectedItem == this.ci_按单品提成)
            {
                this.tabControl_业务员.SelectedTab = this.tab_单品提成;
                this.tabItem_单品.Visible = true;
                this.tabItem_收款明细.Visible = this.tabItem_销售票.Visible = this.tabItem_销售明细.Visible = false;
                this.dgv_销售提成.Columns["按优惠后利润"].Visible = false;
                this.dgv_销售提成.Columns["按类别提成"].Visible = false;
                // No branch in this handler shows this column again, so it stays hidden after the
                // per-item method has been chosen once.
                this.dgv_单品提成明细.Columns["单品最低价"].Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额 || this.cb_提成计算方式.SelectedItem == this.ci_按优惠后利润)
            {
                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;
                if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
                    this.tabItem_销售明细.Visible = true;
                else this.tabItem_销售明细.Visible = false;
                this.dgv_销售提成.Columns["总金额-单据优惠"].Visible = false;
                this.dgv_销售提成.Columns["单据优惠"].Visible = false;

                // Only the total-amount and discounted-profit methods reach this point, so this is
                // true just for discounted profit. For example, choosing total amount hides the
                // discounted-profit, category, discount and item-discount columns.
                bool 显示利润 = this.cb_提成计算方式.SelectedItem != this.ci_按总金额;
                this.dgv_销售提成.Columns["按优惠后利润"].Visible = 显示利润;
                this.dgv_销售提成.Columns["按类别提成"].Visible = 显示利润;
                this.dgv_销售票.Columns["优   惠"].Visible = 显示利润;
                this.dgv_销售票.Columns["单品优惠"].Visible = 显示利润;

                this.tabItem_收款明细.Visible = this.tabItem_单品.Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总收款)
            {
                // Unlike the other branches, this one leaves the total-minus-discount and
                // document-discount columns at whatever an earlier selection set.
                this.tabControl_业务员.SelectedTab = this.tab_收款提成;
                this.tabItem_收款明细.Visible = true;
                this.tabItem_单品.Visible = this.tabItem_销售票.Visible = this.tabItem_销售明细.Visible = false;
                this.dgv_销售提成.Columns["按优惠后利润"].Visible = false;
                this.dgv_销售提成.Columns["按类别提成"].Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按商品普通限价计算利润)
            {
                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;
                // Every discount and profit column is shown for this method, but the sales detail
                // tab stays hidden, unlike with total amount.
                this.dgv_销售提成.Columns["总金额-单据优惠"].Visible = true;
                this.dgv_销售提成.Columns["单据优惠"].Visible = true;
                this.dgv_销售提成.Columns["按优惠后利润"].Visible = true;
                this.dgv_销售提成.Columns["按类别提成"].Visible = true;
                this.dgv_销售票.Columns["优   惠"].Visible = true;
                this.dgv_销售票.Columns["单品优惠"].Visible = true;
                this.tabItem_单品.Visible = this.tabItem_收款明细.Visible = this.tabItem_销售明细.Visible = false;
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按收款后单据的利润)
            {
                // This branch sets many column visibilities explicitly. Columns such as total
                // amount or not-yet-commissioned are restored before the branches whenever
                // another method is selected.
                this.dgv_销售提成.Columns["实际收款"].Visible = true;
                this.dgv_销售提成.Columns["单据收款"].Visible = true;
                this.dgv_销售提成.Columns["按类别提成"].Visible = true;
                // No other branch hides this column, so it stays visible after switching to a
                // different method.
                this.dgv_销售提成.Columns["单据利润"].Visible = true;
                this.dgv_销售提成.Columns["总收款"].Visible = true;
                this.dgv_销售提成.Columns["未提成"].Visible = false;
                this.dgv_销售提成.Columns["是否包含未提成"].Visible = false;
                this.dgv_销售提成.Columns["总金额"].Visible = false;
                this.dgv_销售提成.Columns["普通限价利润"].Visible = false;
                this.dgv_销售提成.Columns["按优惠后利润"].Visible = false;
                this.dgv_销售提成.Columns["总金额-单据优惠"].Visible = false;
                this.dgv_销售提成.Columns["单据优惠"].Visible = false;

                this.tabControl_业务员.SelectedTab = this.tab_销售提成;
                this.tabItem_销售票.Visible = true;
                this.tabItem_销售明细.Visible = this.tabItem_收款明细.Visible = this.tabItem_单品.Visible = false;
            }

            // The query runs only after all visibility changes, so the results fill the grids in
            // their new layout. It also runs when no branch matched.
            this.btn_查询.PerformClick();
        }
    }
}
