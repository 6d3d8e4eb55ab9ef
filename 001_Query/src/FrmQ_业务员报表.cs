/*
 * Queries sales outbound tickets for a date range and binds them to grids according to the
 * selected commission mode. Load configures the grids, defaults the range to the last month and
 * the mode to total amount, and can drop combo items for operators without a right. Shown then
 * clicks the query button once. The button maps the selected combo item to a Type_提成计算 value in
 * _Type_提成方式 and calls one refresh method. Each refresh method builds a SQL filter string, fetches
 * a DataSet, binds its first table and shows a ticket count; _IsInitOk makes four of the five do
 * nothing until Load has finished.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Commission modes; the query handler stores one in _Type_提成方式 for each recognised combo
        /// item.
        /// </summary>
        public enum Type_提成计算
        {
            按总金额,
            按收款后单据的利润,
            按优惠后利润,
            按总收款,
            按商品普通限价,
            按单品提成
        };
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }

        private void 业务员报表_Load(object sender, EventArgs e)
        {
            this.dgv_销售提成.AutoGenerateColumns = false;
            this.dgv_收款明细.AutoGenerateColumns = false;
            this.dgv_销售票.AutoGenerateColumns = false;
            this.dgv_单品提成明细.AutoGenerateColumns = false;
            this.dgv_收款提成.AutoGenerateColumns = false;
            // Formats the date one month back with str_Time_有效期, appends a midnight time and
            // parses the result, so the default range starts at the beginning of a day.
            this.dtp_日期1.BeginDate = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(Parameters.parameters.str_Time_有效期) + " 00:00:00");
            this.dtp_日期1.EndDate = DateTime.Now;
            this.cb_提成计算方式.SelectedItem = this.ci_按总金额;
            this.tabControl_业务员.SelectedTab = tab_销售提成;
            bool Right_提成金额 = NewBizRight.DbEasyRight.HasRight(Parameters.biz_Right.os_NowOperatorRights, 右键菜单编码.单品提成右键菜单编码, 右键菜单编码.单品提成_显示提成金额菜单编码);
            if (!Right_提成金额)
            {
                // After RemoveAt(1) the later items shift down one place, so RemoveAt(2) removes
                // the item that was at index 3: items A,B,C,D become A,C,D and then A,C.
                this.cb_提成计算方式.Items.RemoveAt(1);
                this.cb_提成计算方式.Items.RemoveAt(2);
            }
            // Set only after the grids, dates and combo box are ready; Refresh_销售金额, Refresh_收款金额,
            // Refresh_销售提成 and Refresh_按收款后单据的利润 return without querying until then.
            this._IsInitOk = true;
            this.dgvToolButton2.Init();
        }

        private void FrmQ_业务员报表_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so this first query runs with _IsInitOk already true and the
            // default total-amount mode.
            this.btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // SelectedItem is compared by reference with the item fields; if nothing matches, for
            // example when no item is selected, no mode is stored and nothing is queried.
            if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
            {
                this._Type_提成方式 = Type_提成计算.按总金额;
                this.Refresh_销售金额();
                // The three grid-based modes share dgv_销售提成 and differ in the field passed here,
                // amount, profit or commission.
                Dgv_加粗字体(this.dgv_销售提成, Parameters.属性_字段.消售金额);
            }
            else if (cb_提成计算方式.SelectedItem == this.ci_按优惠后利润)
            {
                this._Type_提成方式 = Type_提成计算.按优惠后利润;
                this.Refresh_销售金额();
                Dgv_加粗字体(this.dgv_销售提成, Parameters.属性_字段.金额);
            }
            else if (cb_提成计算方式.SelectedItem == this.ci_按总收款)
            {
                this._Type_提成方式 = Type_提成计算.按总收款;
                Refresh_收款金额();
            }
            else if (cb_提成计算方式.SelectedItem == this.ci_按收款后单据的利润)
            {
                this._Type_提成方式 = Type_提成计算.按收款后单据的利润;
                Refresh_按收款后单据的利润();
            }
            else if (cb_提成计算方式.SelectedItem == this.ci_按商品普通限价计算利润)
            {
                this._Type_提成方式 = Type_提成计算.按商品普通限价;
                this.Refresh_销售提成();
                Dgv_加粗字体(this.dgv_销售提成, Parameters.属性_字段.提成);
            }
            else if (cb_提成计算方式.SelectedItem == this.ci_按单品提成)
            {
                this._Type_提成方式 = Type_提成计算.按单品提成;
                Refresh_单品提成();
            }
        }
        private void Refresh_单品提成()
        {
            // Range is begin inclusive up to end plus one day exclusive, so an end day D gives
            // Date < D+1 and includes every ticket of day D.
            string _Sql = biz_Piao.ps_PiType + "=" + parameters.str_PiType_XSChuKu
                + " and " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_DisplayState + "<>" + (int)ShareClass.Enum_业务单状态.Enum_未复核
                + " and " + ShareClass.p_Sql_隐藏单据条件;
            // Narrows the earlier "not unreviewed" test to reviewed tickets only; this method has
            // no _IsInitOk check and queries commission-setting rows through DbOutSheet.
            _Sql = _Sql + " and " + biz_Piao.ps_DisplayState + "=" + (int)ShareClass.Enum_业务单状态.Enum_已复核;
            DataSet ds = (DataSet)NewBizTable.DbOutSheet.GetRows(new Parameters.db_TiCheng_Setting(), _Sql);
            if (ds == null)
            {
                this.dgv_单品提成.DataSource = null;
                this.txt_合计_单品提成.Text = "";
                return;
            }
            this.dgv_单品提成.DataSource = ds.Tables[0];
            // Shows the bound grid's row count between the "n" prefix and the "张" unit.
            this.txt_合计_单品提成.Text = "n" + this.dgv_单品提成.Rows.Count + "张";
        }
        private void Refresh_销售金额()
        {
            if (!this._IsInitOk)
            {
                return;
            }
            string _Sql = biz_Piao.ps_PiType + "=" + parameters.str_PiType_XSChuKu
                + " and " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_DisplayState + "<>" + (int)ShareClass.Enum_业务单状态.Enum_未复核
                + " and " + ShareClass.p_Sql_隐藏单据条件;
            // Same filter as Refresh_单品提成 without the reviewed-only clause, fetched as db_Piao_Out
            // rows.
            DataSet ds = (DataSet)NewBizTable.DbPiao_Out.GetRows(new Parameters.db_Piao_Out(), _Sql);
            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "n" + this.dgv_销售提成.Rows.Count + "张";
            }
            // Runs whether or not the query returned data, so the computation also sees the
            // cleared grid.
            this.ComputeDgv_销售提成();
        }

        //按已收款出库单
        private void Refresh_收款金额()
        {
            if (!this._IsInitOk)
            {
                return;
            }
            string _Sql = biz_Piao.ps_PiType + "=" + parameters.str_PiType_XSChuKu
                + " and " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_DisplayState + "<>" + (int)ShareClass.Enum_业务单状态.Enum_未复核
                + " and " + ShareClass.p_Sql_隐藏单据条件;
            // Same query as Refresh_销售金额, but the result goes to dgv_收款提成 and ComputeDgv_销售提成 is
            // not called.
            DataSet ds = (DataSet)NewBizTable.DbPiao_Out.GetRows(new Parameters.db_Piao_Out(), _Sql);
            if (ds == null)
            {
                this.dgv_收款提成.DataSource = null;
                this.txt_合计_收款提成.Text = "";
                this.txt_收款明细.Text = "";
                // Returns here so the null DataSet is never indexed.
                return;
            }
            this.dgv_收款提成.DataSource = ds.Tables[0];
            this.txt_合计_收款提成.Text = "n" + this.dgv_收款提成.Rows.Count + "张";

        }
        private void Refresh_销售提成()
        {
            if (!this._IsInitOk)
            {
                return;
            }
            string _Sql = biz_Piao.ps_PiType + "=" + parameters.str_PiType_XSChuKu
                + " and " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and " + biz_Piao.ps_DisplayState + "<>" + (int)ShareClass.Enum_业务单状态.Enum_未复核
                + " and " + ShareClass.p_Sql_隐藏单据条件;
            // Builds and runs the same query as Refresh_销售金额; the two differ only in the field the
            // caller emphasises afterwards.
            DataSet ds = (DataSet)NewBizTable.DbPiao_Out.GetRows(new Parameters.db_Piao_Out(), _Sql);
            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "n" + this.dgv_销售提成.Rows.Count + "张";
            }
            // Called after both branches, as in Refresh_销售金额, to recompute the shared grid.
            this.ComputeDgv_销售提成();
        }
        private void Refresh_按收款后单据的利润()
        {
            if (!this._IsInitOk)
            {
                return;
            }
            // Besides type, date and hidden-ticket terms, a ticket must have at least one
            // collection record, pass SQL_Condition_Collection_All and be marked 已收款; the date
            // range appears twice with identical bounds, and no review-state test is used.
            string _Sql = biz_Piao.ps_PiType + "=" + parameters.str_PiType_XSChuKu
                + " and  " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and  " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and  (" + consts_Check.SQL_Condition_Collection_Count() + ")>=1"
                + " and  " + consts_Check.SQL_Condition_Collection_All()
                + " and  " + ShareClass.p_Sql_隐藏单据条件
                + " and  " + biz_Piao.ps_Date + ">='" + this.dtp_日期1.BeginDate.ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and  " + biz_Piao.ps_Date + "<'" + this.dtp_日期1.EndDate.AddDays(1).ToString(Parameters.parameters.str_Time_有效期) + "'"
                + " and  " + biz_Piao.ps_CollectionSituation + "=" + (int)ShareClass.CardStyle.已收款;
            DataSet ds = (DataSet)NewBizTable.DbPiao_Out.GetRows(new Parameters.db_Piao_Out(), _Sql);
            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "n" + this.dgv_销售提成.Rows.Count + "张";
            }
            // Shares dgv_销售提成 with the total-amount, discounted-profit and limit-price modes, so
            // the same recomputation follows.
            this.ComputeDgv_销售提成();
        }
    }
}
