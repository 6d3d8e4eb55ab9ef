/*
 * Queries purchase orders and shows them in three grids. RefreshData_Piao fills the order grid
 * dgv_票 from db_Piao_In_Order, using an SQL condition string built by getPiaoCond.
 * RefreshData_MingXi fills dgv_明细 with the lines of the order in the grid's current row, looked up
 * by that row's ID. RefreshData_AllMingXi fills dgv_全部明细 from db_Soldalix_In_Order_All. Load first
 * reads two operator rights, then myInit sets the warehouse filters and a one-month date range,
 * runs the first two queries, and only then calls Init on both MagicQuery controls. Each condition
 * fragment starts with " and ", so the pieces can be appended in any order and passed through
 * DBConditionCreator.GetCondSQL_Link_SetupCond.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Query
{
    /// <summary>
    /// 采购单查询
    /// </summary>
    public partial class FrmQ_采购订单查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 采购单的供应商
        /// </summary>
        o_Supplier _oSupplier_采购单 ;
        /// <summary>
        /// 采购明细单的供应商
        /// </summary>
        o_Supplier _oSupplier_采购明细;
        /// <summary>
        /// 进价利润功能查看权
        /// </summary>
        bool _IsHave_进价利润查看权;
        /// <summary>
        /// Set in Load from the "全仓库查询权" right; when false, myInit can lock both warehouse combos
        /// to the login warehouse.
        /// </summary>
        bool _ISHave_全仓库查询权;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_日期_采购单;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        /// <summary>
        /// KeyDown picks which query to re-run from the Name of the selected tab's attached panel,
        /// so renaming the panels changes that behaviour.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Its SelectedValue is read with ToString() in getPiaoCond, so an item must be selected
        /// before the first query; the value "全部" adds no status filter.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        /// <summary>
        /// Besides the order query, RefreshData_AllMingXi reads this combo rather than cb_仓库_明细, so
        /// it filters the all-lines grid too.
        /// </summary>
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        /// <summary>
        /// Passed to GetCondSQL_Link_SetupCond by both getMingXiCond and RefreshData_AllMingXi, so
        /// its setup affects both line-level queries.
        /// </summary>
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private System.Windows.Forms.Label label4;
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_全部;
        private DevComponents.Editors.ComboItem cbi_已审核2;
        private DevComponents.Editors.ComboItem cbi_已完成2;
        private DevComponents.Editors.ComboItem cbi_全部2;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_草稿2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_采订购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购订单;

        public FrmQ_采购订单查询()
        {
            InitializeComponent();

            //主单列表构建
            DataGridViewX_helper.SetGridStyle_MultiRow(dgv_票, dgvToolButton_采购查询, this.Name + "_主单");

            //明细列表构建
            DataGridViewX_helper.SetGridStyle_MultiRow(dgv_明细, dgvToolButton_采购明细, this.Name + "_明细");
            // The all-lines grid gets no tool button, so it has no prompt or total bar.
            DataGridViewX_helper.SetGridStyle_MultiRow(dgv_全部明细, null, this.Name + "_全部明细");

            Shortcut = MyShortcut.Esc;
        }

        private void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            // Both rights are read before myInit runs, because myInit and the column setup below
            // depend on them.
            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _ISHave_全仓库查询权 = biz_Right.os_NowOperatorRights.HaveRight("业务操作", "全仓库查询权");
            // Without the cost right, the cost column is hidden in the all-lines grid, added to
            // the line tool button's comma-separated hidden list, and removed outright from
            // dgv_明细, so no later code may look that column up by name there.
            if (!_IsHave_进价利润查看权)
            {
                dgv_全部明细.Columns["进价"].Visible = false;
                dgvToolButton_采购明细.HideColumns = dgvToolButton_采购明细.HideColumns + ",进价_采购单明细";
                dgv_明细.Columns.Remove("进价_采购单明细");
            }
            // Selecting the first item here keeps SelectedValue non-null for the condition
            // builders that run inside myInit.
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;

            myInit();
        }

        void myInit()
        {
            // Starts both warehouse combos at "全部", which the condition builders treat as no
            // warehouse filter.
            cb_仓库.Text = cb_仓库_明细.Text = "全部";
            if (!_ISHave_全仓库查询权)//没有全仓库查询权限，登陆的仓库，只能查看属于自己库的采购业务
            {
                // Only in chain mode with a non-zero LimitLibID are both combos disabled and fixed
                // to that warehouse ID; otherwise an operator without the right still sees "全部".
                if (Frame.global_Set.is_连锁模式 == true && Frame.global_Set.LimitLibID != 0)
                {
                    cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                    cb_仓库.SelectedValue =cb_仓库_明细.SelectedValue= Frame.global_Set.LimitLibID;
                }
            }
            // Turning off the new-row placeholder keeps the grids from showing an empty entry row
            // next to the data.
            dgv_票.AllowUserToAddRows = false;
            dgv_明细.AllowUserToAddRows = false;
            dgv_全部明细.AllowUserToAddRows = false;
            //
            DateTime dt = biz_System_Time.GetSystem_Time();
            // The start is built by formatting the server time one month back with Fmt_YMD and
            // parsing it again with " 00:00:00", which drops the time of day. The end is a second
            // server-time call that keeps its time.
            dtp_日期_采购单.mD_StartValue = dtp_日期_采购明细.mD_StartValue = DateTime.Parse(dt.AddMonths(-1).ToString(biz_fmt.Fmt_YMD) + " 00:00:00");
            dtp_日期_采购单.mD_EndValue = dtp_日期_采购明细.mD_EndValue = biz_System_Time.GetSystem_Time();

            RefreshData_Piao();
            RefreshData_AllMingXi();
            // The MagicQuery controls are initialised only after the first queries have already
            // passed them to GetCondSQL_Link_SetupCond.
            Query_采购单.Init();
            Query_采购明细.Init();
        }

        /// <summary>
        /// 采购单刷新
        /// </summary>
        void RefreshData_Piao()
        {
            //主单查询
            db_Piao_In_Order idb = new db_Piao_In_Order();
            // SearchLike returns an object; the "as" cast gives null both when the query is
            // cancelled and when the result is not a DataSet.
            System.Data.DataSet ds = idb.SearchLike(getPiaoCond()) as System.Data.DataSet;


            if (ds == null)   //取消函数，停止模糊查询
            {
                // With no result, the lines grid is cleared as well, so it never shows lines of an
                // order that is no longer listed.
                dgv_票.SetData(null);
                dgv_明细.SetData(null);
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.SetData(ds.Tables[0]);
                txt_票合计.Text = "票数: " + dgv_票.GetRowCount().ToString() + " 　品种: " + dgv_票.HSum("品种数").ToString() + " 　金额: " + dgv_票.HSum("订单金额").ToString("F4");
            }

            //提示信息
            string Str_明细 = "采购单主题。 查询条件：日期 " + dtp_日期_采购单.mD_StartValue.ToString(biz_fmt.Fmt_YMD) + " 至 " + dtp_日期_采购单.mD_EndValue.ToString(biz_fmt.Fmt_YMD);
            // The prompt lists only the date range, even when status, supplier, pinyin or
            // warehouse filters are also in effect.
            dgvToolButton_采购查询.SetPromptInfo_Warning(Str_明细);
            dgvToolButton_采购查询.SetSumInfo(txt_票合计.Text);
        }

        string getPiaoCond()
        {
            string SQL_Cond = "";
            if (cb_票状态.SelectedValue.ToString() != "全部")
                SQL_Cond = " and 操作标识='" + cb_票状态.SelectedValue.ToString() + "'";
            //日期
            string[] cond = new string[6];
            // Joined, the six parts give " and 操作标识='status' and 录入日期 between 'start' and 'end'",
            // with both dates cut to day precision by Fmt_YMD.
            cond[0] = SQL_Cond;
            cond[1] = (" and 录入日期 between '");
            cond[2] = dtp_日期_采购单.mD_StartValue.ToString(biz_fmt.Fmt_YMD);
            cond[3] = ("' and '");
            cond[4] = dtp_日期_采购单.mD_EndValue.ToString(biz_fmt.Fmt_YMD);
            cond[5] = ("'");
            SQL_Cond = string.Join("", cond);

            string Where = "";

            // Filters by supplier only when the box is ticked and the text is non-empty, and it
            // then reads _oSupplier_采购单.ID, so that field must be set whenever the text is.
            // txt_供应商_Click clears the two together.
            if (chk_供应商.Checked && txt_供应商.Text.Trim() != "")
                Where = (" and 供应商.ID=" + _oSupplier_采购单.ID.ToString());


            SQL_Cond += Where;
            //拼音码模糊查询
            if (txt_拼音码.Text.Trim() != "")
                SQL_Cond += " and(" + "Piao_In_Order.KeyCode_PY like '%" + txt_拼音码.Text.Trim().Replace("'", "''") + "%')";
            // Compares text, not value, with "全部", then converts SelectedValue to an int for the
            // Lib_ID filter.
            if (cb_仓库.Text.Trim() != "全部")
                SQL_Cond += " and Piao_In_Order.Lib_ID=" + Convert.ToInt32(cb_仓库.SelectedValue);


            //后续附加权限
            SQL_Cond = DBConditionCreator.GetCondSQL_Link_SetupCond(SQL_Cond, Query_采购单, null);

            return SQL_Cond;
        }

        /// <summary>
        /// Takes the ID from the DataRowView behind the current order row and passes it straight to
        /// SearchLike; none of the line-tab filters are applied.
        /// </summary>
        void RefreshData_MingXi()
        {
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.SetData(null);
                return;
            }

            //准备条件
            db_Soldalix_In_Order idb = new db_Soldalix_In_Order();
            // Converting the ID to int and back to a string means a non-numeric ID throws here
            // instead of reaching the query.
            System.Data.DataSet ds = idb.SearchLike(Convert.ToInt32(((DataRowView)dgv_票.CurrentRow.DataBoundItem)["ID"]).ToString()) as System.Data.DataSet;



            if (ds == null)   //取消函数，停止模糊查询
            {
                dgv_明细.SetData(null);
                return;
            }

            dgv_明细.SetData(ds.Tables[0]);
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        string getMingXiCond()
        {
            string Cond_明细 = "";
            if (cb_票状态明细.SelectedValue.ToString() != "全部")
                Cond_明细 = " and 操作标识='" + cb_票状态明细.SelectedValue.ToString() + "'";
            //
            string[] cond_明细 = new string[6];
            cond_明细[0] = Cond_明细;
            cond_明细[1] = (" and 录入日期 between '");
            cond_明细[2] = dtp_日期_采购明细.mD_StartValue.ToString(biz_fmt.Fmt_YMD);
            cond_明细[3] = ("' and '");
            cond_明细[4] = dtp_日期_采购明细.mD_EndValue.ToString(biz_fmt.Fmt_YMD);
            cond_明细[5] = ("'");
            Cond_明细 = string.Join("", cond_明细);

            string Where_明细 = "";

            // Like the order filter, this reads _oSupplier_采购明细.ID whenever the box is ticked and
            // the text is non-empty.
            if (cb_供应商_采购明细.Checked && txt_供应商_采购明细.Text.Trim() != "")
                Where_明细 = (" and 供应商.ID=" + _oSupplier_采购明细.ID.ToString());


            Cond_明细 += Where_明细;

            //拼音码模糊查询
            if (txt_拼音码明细.Text.Trim() != "")
                Cond_明细 += " and(" + "Soldalix_In_Order.KeyCode_PY like '%" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "%')";

            if (cb_仓库_明细.Text.Trim() != "全部")
                Cond_明细 += " and Piao_In_Order.Lib_ID=" + Convert.ToInt32(cb_仓库_明细.SelectedValue);

            //后续附加权限
            Cond_明细 = DBConditionCreator.GetCondSQL_Link_SetupCond(Cond_明细, Query_采购明细, null);

            return Cond_明细;
        }

        private void txt_供应商_TextChanged(object sender, EventArgs e)
        {

            // Any change to the supplier text re-runs the order query, including the clear done in
            // txt_供应商_Click.
            RefreshData_Piao();

        }

        private void txt_供应商_采购_TextChanged(object sender, EventArgs e)
        {

            // Re-reads the lines of the current order row.
            RefreshData_MingXi();

        }

        private void txt_明细合计_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the line total text into the tool button's prompt area.
            dgvToolButton_采购明细.SetPromptInfo_Warning(txt_明细合计.Text);
        }

        private void dgvToolButton3_Click(object sender, EventArgs e)
        {

        }

        private void txt_供应商_Click(object sender, EventArgs e)
        {
            // The sender is cast to ToolStripMenuItem, so this handler works only when attached to
            // menu items. Tag "0" clears the supplier; any other tag just re-runs the query.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string value = menuItem.Tag.ToString();
            switch (value)
            {
                case "0":
                    _oSupplier_采购单 = null;
                    txt_供应商.Tag = "";
                    txt_供应商.Text = "";
                    break;
            }
            RefreshData_Piao();
        }

        /// <summary>
        /// 采购明细
        /// </summary>
        void RefreshData_AllMingXi()
        {
            // Unlike getMingXiCond, this adds the status filter whenever the combo text is
            // non-empty, with the value unquoted. The warehouse comes from cb_仓库 and is matched on
            // 仓库.ID.
            string Cond_明细 = "";
            if (cb_票状态明细.Text.Trim() != "")
                Cond_明细 += (" and 操作标识 =" + cb_票状态明细.SelectedValue.ToString());
            if (cb_仓库.Text.Trim() != "全部")
                Cond_明细 += " and (仓库.ID=" + Convert.ToInt32(cb_仓库.SelectedValue) + ")";

            string Where_明细 = "";

            // The supplier filter depends only on whether _oSupplier_采购明细 is set; no checkbox or
            // text is checked.
            if (_oSupplier_采购明细 != null)
                Where_明细 = (" and 供应商.ID=" + _oSupplier_采购明细.ID.ToString());


            Cond_明细 += Where_明细;
            //日期
            Cond_明细 = (Cond_明细 + " and 录入日期 between '" +
                         dtp_日期_采购单.mD_StartValue.ToString(biz_fmt.Fmt_YMD) +
                         "' and '" + dtp_日期_采购单.mD_EndValue.ToString(biz_fmt.Fmt_YMD) +
                         "'");

            //后续附加权限
            Cond_明细 = DBConditionCreator.GetCondSQL_Link_SetupCond(Cond_明细, Query_采购明细, null);

            db_Soldalix_In_Order_All idb = new db_Soldalix_In_Order_All();
            DataSet ds = idb.SearchLike(Cond_明细) as DataSet;
            // A null result empties only the all-lines grid.
            if (ds == null)   //取消函数，停止模糊查询
            {
                dgv_全部明细.SetData(null);
                return;
            }
            dgv_全部明细.SetData(ds.Tables[0]);
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            Frame.MyControls.dgvToolButton dgv = null;
            // Walks the main form's dock group and stops at the first item whose control contains
            // a dgvToolButton.
            foreach (var item in DockFormBase.scene_DevelopCenter.MainForm.dpGroup.Controls)
            {
                dgv = Frame.CommonMethod.FindControl<Frame.MyControls.dgvToolButton>(item.Control as Control);
                if (dgv == null)
                    continue;
                else
                    break;
            }
        }

        private void FrmQ_采购订单查询_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs only when KeyShortcut.Instance.QueryKey.检查 accepts the key. The order tab
            // re-runs the order query and the line tab re-reads the current order's lines; any
            // other tab does nothing.
            if (KeyShortcut.Instance.QueryKey.检查(e.KeyCode))
            {
                switch (tab_Main.SelectedTab.AttachedControl.Name)
                {
                    case "tabControlPanel1":
                        RefreshData_Piao();
                        break;
                    case "tp_明细":
                        RefreshData_MingXi();
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
