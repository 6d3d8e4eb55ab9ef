/*
 * Builds the finance record form's asset summary, keeps the audit tab's grids and trees in step,
 * and gates printing of the selected record. Refresh_财务费用统计显示 adds cash, bank, fixed assets,
 * receivables, stock and prepayments, subtracts payables and advance receipts, and writes each
 * figure to its label. Clicking a summary image goes through ShowContent, which switches to the
 * audit tab and selects the matching asset tree node. Tree selection, node clicks and the
 * voided-item checkboxes all call RefreshData. When a grid becomes visible, RowPrintColor
 * highlights its flagged rows.
 */
namespace Finance
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using ItemsSetting;
    using Parameters;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_财务费用统计显示()
        {
            // Every figure starts at zero, so a source that yields nothing adds nothing to the
            // total.
            decimal d现金 = new decimal();
            decimal d固定资产 = new decimal();
            decimal d银行 = new decimal();
            decimal d应收款 = new decimal();
            decimal d应付款 = new decimal();
            decimal d总库存 = new decimal();
            decimal d总资产 = new decimal();
            decimal d预收款 = new decimal();
            decimal d预付款 = new decimal();
            o_Finance_ZiChan _zichan;
            // Cash and fixed assets come from a looked-up asset object and stay zero when the
            // lookup returns null; bank is summed by key through an instance call instead.
            _zichan = (o_Finance_ZiChan) db_Finance_ZiChan.get_资产("18566");
            if (_zichan != null)
            {
                d现金 = _zichan.sum_入账余额();
            }
            this.lb_现金.Text = "18592" + d现金.ToString() + "18682";
            d银行 = new db_Finance_ZiChan().sum_入账余额("16438");
            this.lb_银行.Text = "18716" + d银行.ToString() + "18682";
            _zichan = (o_Finance_ZiChan) db_Finance_ZiChan.get_资产("18806");
            if (_zichan != null)
            {
                d固定资产 = _zichan.sum_入账余额();
            }
            this.lb_固定资产.Text = "18836" + d固定资产.ToString() + "18682";
            // Only the first row of each table is read, so a non-null dataset must hold at least
            // one row.
            DataSet set = new db_Customer().select_客户("");
            DataSet set2 = new db_Supplier().select_供应商("");
            if (set != null)
            {
                d应收款 = Convert.ToDecimal(set.Tables[0].Rows[0]["18930"]);
            }
            if (set2 != null)
            {
                d应付款 = Convert.ToDecimal(set2.Tables[0].Rows[0]["18942"]);
            }
            if (set != null)
            {
                d预收款 = Convert.ToDecimal(set.Tables[0].Rows[0]["18954"]);
            }
            if (set2 != null)
            {
                d预付款 = Convert.ToDecimal(set2.Tables[0].Rows[0]["18966"]);
            }
            this.lb_预收款.Text = d预收款.ToString("");
            this.lb_预付款.Text = d预付款.ToString("");
            d总库存 = new db_NowLib().get_总库存金额();
            // Payables and advance receipts are subtracted, and everything else is added: cash
            // 100, bank 200, fixed 300, receivable 50, payable 80, stock 400, prepaid 20, advance
            // 30 gives 960.
            d总资产 = ((((((d现金 + d银行) + d固定资产) + d应收款) - d应付款) + d总库存) + d预付款) - d预收款;
            this.lb_应收款.Text = d应收款.ToString("");
            this.lb_应付款.Text = d应付款.ToString("");
            this.lb_总库存.Text = d总库存.ToString("");
            this.lb_总资产.Text = d总资产.ToString("");
        }

        /// <summary>
        /// Takes a column prefix so one routine can serve both grids, whose flag columns are named
        /// prefix plus "Visible".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // An empty flag is stored as 0, so every row has a value once the loop has passed
                // it.
                if (dgv.Rows[i].Cells[sKind + "Visible"].Value == null)
                {
                    dgv.Rows[i].Cells[sKind + "Visible"].Value = 0;
                }
                // When the cell is null, the assignment above writes a default to the kind-prefixed
                // column, so this ToString call meets a value.
                if (dgv.Rows[i].Cells[sKind + "Visible"].Value.ToString() == "18978")
                {
                    // Selection colour is set too, so a flagged row keeps its highlight when
                    // selected; rows that do not match are left with their current colours.
                    dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Global.TabTrueColor;
                    dgv.Rows[i].DefaultCellStyle.BackColor = Global.TabTrueColor;
                }
            }
        }

        /// <summary>
        /// Highlighting runs each time the asset grid is shown, not only at load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dgv_资产.Visible)
            {
                this.RowPrintColor("Str资产", this.dgv_资产);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dgv_经营.Visible)
            {
                this.RowPrintColor("Str非资产", this.dgv_经营);
            }
        }

        /// <summary>
        /// Moves the user to the audit tab and selects the asset node whose text equals sType; that
        /// selection raises AfterSelect, which loads the data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowContent(string sType)
        {
            if (this.tabControl_Main.SelectedTab != this.tabItem_查账)
            {
                this.tabControl_Main.SelectedTab = this.tabItem_查账;
            }
            // Checking the radio triggers its handler, which selects the asset tab; the check
            // below repeats that in case the radio was already checked.
            this.rb_按资产分类.Checked = true;
            if (this.tabControl_查账.SelectedTab == this.tabItem_经营)
            {
                this.tabControl_查账.SelectedTab = this.tabItem_资产;
            }
            // Reassigning the node that is already selected would not raise AfterSelect, so the
            // data is refreshed directly.
            if ((this.tree_资产.SelectedNode != null) && (this.tree_资产.SelectedNode.Text == sType))
            {
                this.RefreshData();
                return;
            }
            // Only children of the first root node are searched, so the tree needs a root. The
            // loop does not stop at a match, so the last match wins, and if nothing matches no
            // refresh happens.
            IEnumerator enumerator = this.tree_资产.Nodes[0].Nodes.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    TreeNode current = (TreeNode) enumerator.Current;
                    if (current.Text.ToString() != sType)
                    {
                        continue;
                    }
                    this.tree_资产.SelectedNode = current;
                }
            }
            finally
            {
                // The enumerator is disposed even if selecting a node throws inside the refresh.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// The node text passed here must match a child of the asset tree's root exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void img_现金_Click(object sender, EventArgs e)
        {
            this.ShowContent("现金");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void img_银行_Click(object sender, EventArgs e)
        {
            this.ShowContent("银行");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void img_固定资产_Click(object sender, EventArgs e)
        {
            this.ShowContent("固定资产");
        }

        /// <summary>
        /// Refreshes on every click, including clicks on the node that is already selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tree_经营_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.RefreshData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// The radio state picks the audit subtab: asset classification or business classification.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rb_按资产分类_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_按资产分类.Checked)
            {
                this.tabControl_查账.SelectedTab = this.tabItem_资产;
            }
            else
            {
                this.tabControl_查账.SelectedTab = this.tabItem_经营;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_编辑银行_Click(object sender, EventArgs e)
        {
            // Without the bank-account right the user sees a message and nothing opens.
            if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "银行账号"))
            {
                MessageBox.Show("无此操作权限!");
                return;
            }
            Common.FrmD_InputZiChan _zichan = new Common.FrmD_InputZiChan();
            // The dialog is modal, so the image and tree are rebuilt only after it closes and pick
            // up any edits.
            _zichan.ShowDialog();
            this.img_银行.Refresh();
            this.InitTree资产();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Both print buttons share print_记录 and differ only in their column prefix and grid.
            this.print_记录("Str资产", this.dgv_资产);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_经营打印_Click(object sender, EventArgs e)
        {
            this.print_记录("Str非资产", this.dgv_经营);
        }

        /// <summary>
        /// Returns false with a message for each refusal and true once the print call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool print_记录(string s经营或资产, DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("无法打印虚拟项目,请选择实际资产类型。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // A flagged row is refused with the same value test that RowPrintColor uses for
            // highlighting.
            if (dgv.CurrentRow.Cells[s经营或资产 + "Visible"].Value.ToString() == "18978")
            {
                MessageBox.Show("19040");
                return false;
            }
            if (dgv.CurrentRow.Cells[s经营或资产 + "分类编号"].Value == null)
            {
                MessageBox.Show("19080");
                return false;
            }
            // The printer gets only the classification number of the current row.
            biz_Print.print_财务记录(dgv.CurrentRow.Cells[s经营或资产 + "分类编号"].Value.ToString());
            return true;
        }
    }
}
