/*
 * Shows the stock movement history of one chosen goods item, optionally narrowed to a batch number
 * and a warehouse, and checks it against the recorded stock. Confirming a goods item in the
 * selection dialog fills the header labels and triggers the query button. The query handler runs
 * three steps in order: load the movement rows and recorded stock totals, compare the summed
 * movements with the recorded stock and show a warning, then fill each row's running balance. The
 * goods item, the stock figures and the loaded table stay in fields and are reused by the print
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace Query
{
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {
        public FrmQ_单品流通表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until a selection is confirmed; the refresh methods return early while it is null.
        /// </summary>
        private Parameters.o_Goods _oGoods;
        /// <summary>
        /// Recorded stock for the goods under the same batch and warehouse filter as the last
        /// query; the totals check compares against it.
        /// </summary>
        private decimal _count_库存数量;
        private decimal _count_库存副数量;
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// The table bound to the grid by the last query that returned a dataset; printing sends
        /// this table to the report.
        /// </summary>
        private System.Data.DataTable _dt;
        private int _当前数组下标;
        private System.Data.DataTable _dt_单品库存;
        private System.Data.DataTable _dt_单品库存差异;
        private bool _bl_执行 = true;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pl_库存不平;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存差异;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品ID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号;
        private System.Windows.Forms.CheckBox chk_批号;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品库存变化;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.LableLine txt_库存量;
        private Frame.MyControls.LableLine txt_条码;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_副单位;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_规格;
        private Frame.MyControls.LableLine txt_商品;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_商品;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_查询异常库存;
        private System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 错误信息;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存异常;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_仓库;

        #region 公有方法
        private void FrmQ_单品流通表_Load(object sender, EventArgs e)
        {
            // The right is read once at load and decides whether cost columns are hidden.
            this._IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");

            // Without auto-generation, only the columns defined on the grids are shown and the
            // query's extra columns stay out of view.
            dgv_单品库存变化.AutoGenerateColumns = false;
            dgv_库存差异.AutoGenerateColumns = false;

            lb_提示.Text = "";
            // The text "全店" means no warehouse filter; the query method compares against this
            // exact text.
            cb_仓库.Text = "全店";

            if (!this._IsHave_进价利润查看权)
            {
                // Cost columns are hidden for operators lacking the purchase-price right, and the
                // tool button is told not to show the cost price either.
                dgv_单品库存变化.Columns["成本价"].Visible = false;
                dgv_单品库存变化.Columns["成本均价"].Visible = false;
                this.dgvToolButton2.NoShowColumns = "成本价";
            }

            // Under monthly cost accounting, the two amount columns of the difference grid are
            // hidden.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.按月核算.ToString())
            {
                this.dgv_库存差异.Columns["库存金额"].Visible = false;
                this.dgv_库存差异.Columns["统计库存金额"].Visible = false;
            }
        }

        private void btn_商品_Click(object sender, EventArgs e)
        {
            Common.FrmD_SelectGoodsX frm = new Common.FrmD_SelectGoodsX();
            frm.set_窗口功能类型(Common.enum_选择商品类型.单品表);
            // Cancelling the dialog returns at once, leaving any earlier selection and its results
            // as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this._oGoods = frm._oGoods;
            }
            else
            {
                return;
            }

            if (this._oGoods != null)
            {
                this.txt_条码.Text = this._oGoods.条码;
                this.txt_商品.Text = this._oGoods.品名;
                this.txt_品牌.Text = this._oGoods.品牌;
                this.txt_规格.Text = this._oGoods.规格;
                this.txt_单位.Text = this._oGoods.单位;
                this.txt_副单位.Text = this._oGoods.副单位;
            }

            // Clicking the query button in code runs the full three-step refresh right after a
            // selection.
            this.btn_查询.PerformClick();
        }

        private void refresh_单品流通报表()
        {
            if (this._oGoods == null)
            {
                return;
            }

            // The condition is a fragment starting with " and ", so it can be appended to an
            // existing where clause.
            string str_sql = " and 商品ID = " + this._oGoods.商品ID.ToString();

            if (this.chk_批号.Checked)
            {
                // Single quotes are doubled so the batch stays inside the SQL literal, e.g. A'1
                // becomes 'A''1'.
                str_sql = str_sql + " and 批号 = '" + this.txt_批号.Text.Trim().Replace("'", "''") + "'";
            }

            int int_仓库id = 0;

            // For a specific warehouse, its ID is parsed from the selected value. Otherwise the ID
            // stays 0 and is passed to the report query that way.
            if (cb_仓库.Text.Trim() != "全店")
            {
                int_仓库id = DataType.strToInt(cb_仓库.SelectedValue.ToString());
                str_sql = str_sql + " and 仓库ID = " + int_仓库id;
            }

            // Quantity and secondary quantity come from two separate queries with the same
            // condition.
            this._count_库存数量 = new Parameters.db_NowLib().SelectByCond_库存数量(str_sql);
            this._count_库存副数量 = new Parameters.db_NowLib().SelectByCond_库存副数量(str_sql);

            // The format keeps up to three decimals and drops trailing zeros, e.g. 12.500 shows as
            // "12.5".
            this.txt_库存量.Text = this._count_库存数量.ToString("#####0.###");

            int int_商品Id = -1;
            string str_批号 = "";

            if (this._oGoods != null)
            {
                int_商品Id = this._oGoods.商品ID;
            }

            if (this.chk_批号.Checked)
            {
                str_批号 = this.txt_批号.Text.Trim();
            }

            // The report query takes the raw ID, the batch (empty when the batch box is unchecked)
            // and the warehouse ID, not the SQL fragment.
            System.Data.DataSet ds = new Parameters.db_Piao_Change().Select_单品流通报表(int_商品Id, str_批号, int_仓库id);

            if (ds != null)
            {
                this._dt = ds.Tables[0];
                this.dgv_单品库存变化.DataSource = this._dt;
            }
            else
            {
                // With no dataset the grid is emptied and the total text cleared.
                this.dgv_单品库存变化.DataSource = null;
                this.txt_合计.Text = "";
            }
        }

        //合计数量
        private void refresh_合计()
        {
            if (this._oGoods == null)
            {
                return;
            }

            int int_商品Id = this._oGoods.商品ID;
            // The goods are reloaded by ID so the current 不计算库存 flag is read.
            Parameters.o_Goods oGoods = Parameters.biz_Goods.Query_oByID(int_商品Id.ToString());

            if (oGoods == null)
            {
                this.lb_提示信息.Text = "未找到商品信息";
                return;
            }

            // Movement quantities in the grid are summed; this sum is what should equal the
            // recorded stock.
            decimal dec_统计数量 = CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "商品数量", "");
            CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "成本均价", "");
            CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "成本金额", "");
            decimal dec_库存数量 = this._count_库存数量;

            // The record count uses the grid's RowCount, and the total is shown with one decimal.
            this.txt_合计.Text = "记录数:" + this.dgv_单品库存变化.RowCount.ToString() + "   合计数量:" + dec_统计数量.ToString("#####0.#");

            lb_提示.Text = "统计量:" + dec_统计数量.ToString("#####0.###") + "   总库存量:" + dec_库存数量.ToString("#####0.###");

            // Exact decimal comparison: movements summing to 10 against stock 10 turn black, while
            // 9.5 against 10 turns red.
            if (dec_统计数量 == dec_库存数量)
            {
                lb_提示.ForeColor = Color.Black;

                // A flag of 1 still asks for a check of the stock detail even when the totals
                // match.
                if (oGoods.不计算库存 == 1)
                {
                    this.lb_提示信息.Text = "请核对商品库存明细";
                    this.lb_提示信息.ForeColor = Color.Red;
                }
                else
                {
                    this.lb_提示信息.Text = "";
                }
            }
            else
            {
                // When the totals differ, the message depends on the flag first and then on chain
                // mode; only its colour is set in every case.
                lb_提示.ForeColor = Color.Red;

                if (oGoods.不计算库存 == 1)
                {
                    this.lb_提示信息.Text = "库存不平，请核对商品库存明细";
                }
                else if (global_Set.is_连锁模式)
                {
                    this.lb_提示信息.Text = "库存不平，请核对各门店库存";
                }

                this.lb_提示信息.ForeColor = Color.Red;
            }
        }

        //刷新计算库存数量
        private void refresh_dgv库存数量()
        {
            // Balances are filled backward from the total. For quantities 5, -2, 3 the total is 6,
            // so the last row gets 6, the middle row 3 and the first row 5. This matches a running
            // balance only when the rows are in time order.
            decimal dec_数量 = CommFun.GetSumFrom_Dgv(this.dgv_单品库存变化, "商品数量", "");

            for (int i = this.dgv_单品库存变化.Rows.Count; i > 0; i--)
            {
                // The grid's placeholder row for new entries holds no movement and is skipped.
                if (this.dgv_单品库存变化.Rows[i - 1].IsNewRow)
                {
                    continue;
                }
                else
                {
                    this.dgv_单品库存变化.Rows[i - 1].Cells["结余库存"].Value = dec_数量;
                    // Subtracting this row's quantity leaves the balance before this row, which is
                    // the value the row above receives.
                    dec_数量 -= DataType.strToDecimal(this.dgv_单品库存变化.Rows[i - 1].Cells["商品数量"].Value.ToString());
                }
            }
        }
        #endregion

        #region 控件事件

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The order matters. Totals and balances read the grid that this step binds, and the
            // totals check uses the stock figure it loads.
            refresh_单品流通报表();
            refresh_合计();
            this.refresh_dgv库存数量();
        }
        #endregion

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Nothing is printed until a query has produced a table.
            if (this._dt == null)
            {
                return;
            }

            // The report is opened by name as an Rpt-type print.
            Frm_PrintBase frm = new Frm_PrintBase("单品流通报表", "", Common.printType.Rpt);
            frm._SetReportDataTable(this._dt);

            if (this._oGoods != null)
            {
                frm._SetParameter("商品条码", this._oGoods.条码);
                frm._SetParameter("商品名称", this._oGoods.品名);
                frm._SetParameter("商品规格", this._oGoods.规格);
                frm._SetParameter("商品副单位系数", this._oGoods.单位);
                frm._SetParameter("商品品牌", this._oGoods.品牌);

                // Stock is printed with one decimal, unlike the three shown on screen.
                frm._SetParameter("库存量", this._count_库存数量.ToString("#####0.#"));
                // The printed secondary quantity is the recorded secondary stock of the last query's
                // scope, as the stock quantity above is its recorded stock.
                frm._SetParameter("库存副量", this._count_库存副数量.ToString("#####0.#"));

            }

            // The print window's buttons are enabled before it is shown modally.
            frm._IsShowButton = true;
            frm.ShowDialog();

        }
    }
}
