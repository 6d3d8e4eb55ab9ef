/*
 * Queries warehouse-transfer tickets (调库单) and their line items, and shows them in grids. On load
 * it removes the cost and profit columns when the operator lacks the right, and removes the
 * secondary-unit columns when that unit is disabled. It then sets both date ranges to start one
 * month back and runs the first queries. getPiaoCond builds a WHERE string, and RefreshData_Piao
 * sends it to db_Piao_To, binds the first table and writes a summary into the grid toolbar.
 * RefreshData_MingXi loads the items of the current ticket by its 调库单Id. Load sets
 * _IsHave_进价利润查看权, which RefreshData_Piao reads, so Load must run before any refresh.
 */
namespace Query
{
    using Common;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using Frame.MyControls;
    using Parameters;
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// 批发调库 查询窗口
    /// </summary>
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmQ_调库查询()
        {
            InitializeComponent();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmQ_调库查询_Load(object sender, System.EventArgs e)
        {
            // With auto-generation off, only the columns defined in the designer exist, and the
            // removals below look those columns up by name.
            this.dgv_票.AutoGenerateColumns = false;
            this.dgv_明细.AutoGenerateColumns = false;
            this.dgv_全部明细.AutoGenerateColumns = false;
            
            // 查看权
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            
            // 如果无进价利润查看权
            if (!this._IsHave_进价利润查看权)
            {
                // DataGridViewColumnCollection.Remove(string) throws ArgumentException when no
                // column has the name, so every name removed here must exist in its grid.
                this.dgv_票.Columns.Remove("毛利");
                
                this.dgv_明细.Columns.Remove("进货单价");
                this.dgv_明细.Columns.Remove("毛利");
                
                this.dgv_全部明细.Columns.Remove("进货单价");
                this.dgv_全部明细.Columns.Remove("毛利");
            }
            
            // 如果没有启用副计量单位
            if (global_Set.Is_启用副单位 != "是")
            {
                // Only the exact value "是" keeps the secondary-unit columns; any other value,
                // including an empty one, removes them.
                this.dgv_明细.Columns.Remove("副单位");
                this.dgv_明细.Columns.Remove("副单位合计");
                
                this.dgv_全部明细.Columns.Remove("副单位");
                this.dgv_全部明细.Columns.Remove("副单位合计");
            }
            // Index 0 selects the first item. Unless that item is the ci_已出库 or ci_已入库 item, the
            // condition builders take their final else branch.
            this.cb_票状态.SelectedIndex = 0;
            this.cb_票状态_调库明细.SelectedIndex = 0;
            
            // 如果是access库
            if (global_Set.isAccessDatabase)
            {
                // The chained assignment hides both status combos and their labels in one
                // statement, because getPiaoCond adds no status clause for Access.
                this.cb_票状态_调库明细.Visible = this.cb_票状态.Visible = this.lb_票状态_调库明细.Visible = this.lb_票状态.Visible = false;
            }
            
            // Formatting to a date and appending 00:00:00 drops the time part, so the range starts
            // at midnight. If today is the 31st and the previous month has 30 days, AddMonths
            // clamps the start to the 30th. The end is the current moment, including its time.
            this.dtp_日期_调库单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_日期_调库单._EndDate = DateTime.Now;
            this.dtp_日期_调库明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_日期_调库明细._EndDate = DateTime.Now;
            
            // The date ranges and combo selections are set above, so these first queries already
            // use the defaults.
            this.RefreshData_Piao();
            this.RefreshData_AllMingXi();
            this.Query_调库单.refresh_Dgv所有列();
            this.Query_调库明细.refresh_Dgv所有列();
        }
        
        /// <summary>
        /// 获取调库单查询条件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getPiaoCond()
        {
            string cond = "";
            string[] arr_cnd = new string[5];
            arr_cnd[0] = "日期 >= '";
            // Both bounds carry hours, minutes and seconds, so the end bound includes the time of
            // day.
            arr_cnd[1] = this.dtp_日期_调库单._BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
            arr_cnd[2] = "' and 日期 <= '";
            arr_cnd[3] = this.dtp_日期_调库单._EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            arr_cnd[4] = "'";
            cond = string.Concat(arr_cnd);
            
            // 如果是access库: the ticket-status combo is hidden, no status filter
            if (global_Set.isAccessDatabase)
            {
            }
            else if (this.cb_票状态.SelectedItem == this.ci_已出库)
            {
                cond = cond + " and Piao_To.是否已出库=#1#";
            }
            else if (this.cb_票状态.SelectedItem == this.ci_已入库)
            {
                cond = cond + " and Piao_To.是否已入库=#1#";
            }
            else
            {
                // When neither ticket state is selected, the filter keeps tickets whose 是否已出库 is
                // 0.
                cond = cond + " and Piao_To.是否已出库=0";
            }
            // A warehouse filter applies only when its box is ticked and its combo text is not
            // blank. SelectedValue is inserted as a bare value.
            if (this.chk_从仓库.Checked == true && this.cb_从仓库.Text.Trim() != "")
            {
                cond = cond + " and 仓库1.仓库ID =" + this.cb_从仓库.SelectedValue.ToString();
            }
            if (this.chk_到仓库.Checked == true && this.cb_到仓库.Text.Trim() != "")
            {
                cond = cond + " and 仓库2.仓库ID =" + this.cb_到仓库.SelectedValue.ToString();
            }
            // "and" is always appended before getWhere's result, so the condition is only complete
            // when getWhere returns a non-empty expression.
            cond = cond + " " + "and " + this.Query_调库单.getWhere();
            return cond;
        }
        
        /// <summary>
        /// 查询数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData_Piao()
        {
            Parameters.db_Piao_To calculate = new Parameters.db_Piao_To();
            DataSet ds = calculate.SelectPiaoInfoByCond(this.getPiaoCond());
            // A null DataSet clears both grids and the total, so no items of a former ticket stay
            // visible.
            if (ds == null)
            {
                this.dgv_票.DataSource = null;
                this.dgv_明细.DataSource = null;
                this.txt_票合计.Text = "";
            }
            else
            {
                this.dgv_票.DataSource = ds.Tables[0];
                // The summary shows the row count and the sum of the 调库金额_票 column.
                this.txt_票合计.Text = "数量:" + this.dgv_票.RowCount.ToString() + " 金额:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "调库金额_票", "").ToString();
                if (this._IsHave_进价利润查看权)
                {
                    // Profit is only summed with the right, because without it Load removed the 毛利
                    // column.
                    this.txt_票合计.Text = this.txt_票合计.Text + " 毛利:" + CommFun.GetSumFrom_Dgv(this.dgv_票, "毛利", "").ToString("N2") + "";
                }
            }
            // The header shows only the date part of the range. It is updated even when the query
            // returned null, and then the end text is empty.
            string _cond = "从:" + this.dtp_日期_调库单._BeginDate.ToString("yyyy-MM-dd") + " 到:" + this.dtp_日期_调库单._EndDate.ToString("yyyy-MM-dd");
            this.dgvToolButton_调库单.TheHeaderText = _cond;
            this.dgvToolButton_调库单.TheEndText = this.txt_票合计.Text;
        }
        
        /// <summary>
        /// 获取明细查询条件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getMingXiCond()
        {
            string cond = "";
            string[] arr_cnd = new string[5];
            // Unlike the ticket condition, these bounds are dates wrapped in # and carry no time
            // part.
            arr_cnd[0] = "日期 >= #";
            arr_cnd[1] = this.dtp_日期_调库明细._BeginDate.ToString("yyyy-MM-dd");
            arr_cnd[2] = "# and 日期 <= #";
            arr_cnd[3] = this.dtp_日期_调库明细._EndDate.ToString("yyyy-MM-dd");
            arr_cnd[4] = "#";
            cond = string.Concat(arr_cnd);
            
            // 如果是access库
            if (global_Set.isAccessDatabase)
            {
                cond = cond + @" and 调库单表.日期 <= @1";
            }
            else if (this.cb_票状态_调库明细.SelectedItem == this.ci_已出库_调库明细)
            {
                cond = cond + " and 调库单表.是否已出库=#1#";
            }
            else if (this.cb_票状态_调库明细.SelectedItem == this.ci_已入库_调库明细)
            {
                cond = cond + " and 调库单表.是否已入库=#1#";
            }
            else
            {
                cond = cond + " and 调库单表.是否已出库=0";
            }
            if (this.chk_从仓库_调库明细.Checked == true && this.cb_从仓库_调库明细.Text.Trim() != "")
            {
                cond = cond + " and [仓库表].[仓库编号] =" + this.cb_从仓库_调库明细.SelectedValue.ToString();
            }
            if (this.chk_到仓库_调库明细.Checked == true && this.cb_到仓库_调库明细.Text.Trim() != "")
            {
                cond = cond + " and [tmp_仓库表_到仓库].[仓库编号] =" + this.cb_到仓库_调库明细.SelectedValue.ToString();
            }
            // Whatever is typed is added, trimmed but otherwise unchanged, inside parentheses as
            // one more condition.
            if (this.txt_拼音码_明细.Text.Trim() != "")
            {
                cond = cond + " and (" + this.txt_拼音码_明细.Text.Trim() + ")";
            }
            cond = cond + " " + "and " + this.Query_调库明细.getWhere();
            return cond;
        }
        
        /// <summary>
        /// 查询 调库明细
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshData_MingXi()
        {
            // With no current ticket row, the item grid is emptied instead of showing stale rows.
            if (this.dgv_票.CurrentRow == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            
            // 明细信息查询
            Parameters.db_Soldalix_To calculate = new Parameters.db_Soldalix_To();
            // The ticket key is read from the current row's 调库单Id cell, so the ticket grid must
            // keep a column with that name.
            DataSet ds = calculate.SelectSoldalixInfoByPiaoID(this.dgv_票.CurrentRow.Cells["调库单Id"].Value.ToString());
            if (ds == null)
            {
                this.dgv_明细.DataSource = null;
                return;
            }
            this.dgv_明细.DataSource = ds.Tables[0];
        }
    }
}
