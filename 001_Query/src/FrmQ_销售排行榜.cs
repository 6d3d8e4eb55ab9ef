/*
 * A Windows Forms screen that ranks sales in several grids and shows an operating-profit view,
 * with separate date ranges, filters and query buttons for each. The visible logic connects two
 * form events and two helpers. Load runs InitWindow, and Shown then refreshes the product ranking
 * grid. get_商品查询条件 and get_票查询条件 read the current state of txt_编码, Tree_Goods_商品排行 and dtp_商品排行
 * and turn it into SQL WHERE fragments. Each fragment starts with "and", so it can only follow a
 * condition that already exists in the query it is appended to.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Query {
    public partial class FrmQ_销售排行榜 : FrmBaseFrame {
        private grproLib.GridppReport gReport;
        private bool _IsInitOK;
        private System.ComponentModel.IContainer components;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_商品排行;
        /// <summary>
        /// Only the calendar days of this range's start and end are used. get_票查询条件 formats them as
        /// yyyy-MM-dd and also derives the preceding period from them.
        /// </summary>
        private Common.DateInterval dtp_商品排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_商品排行;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The selected node of this tree sets the category filter in get_商品查询条件. A node deeper
        /// than the root must carry a Parameters.o_GoodsType in its Tag.
        /// </summary>
        private Common.GoodsTree Tree_Goods_商品排行;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_分类排行;
        private System.Windows.Forms.Label label4;
        private Common.DateInterval dtp_分类排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_分类排行;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private System.Windows.Forms.Label label5;
        private Frame.TextBoxLine txt_销售排行;
        private Common.GoodsTree Tree_Goods_分类排行;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_顾客排行;
        private Frame.DataGridViewEx dgv_顾客排行;
        private Common.DateInterval dtp_顾客排行;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客排行;
        private System.Windows.Forms.Label label6;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_顾客排行;
        private Frame.MyControls.dgvToolButton dgvToolButton_票;
        private System.Windows.Forms.Label label8;
        private Frame.TextBoxLine txt_合计票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_顾客排行_票;
        private Common.DateInterval dtp_分类排行_帐;
        private Frame.MyControls.dgvToolButton dgvToolButton6;
        private Frame.TextBoxLine txt_合计分类排行帐;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rb_不区分供应商;
        private System.Windows.Forms.RadioButton rb_区分供应商;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_经营利润分析;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_项目;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem cbi_毛利;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_单位;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_查询经营利润;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_起始日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dt_结束日期;
        private System.Windows.Forms.CheckBox chk_显示数值;
        private DevComponents.DotNetBar.LabelX labelX1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private System.Windows.Forms.RadioButton rb_列明细;
        private System.Windows.Forms.RadioButton rb_列票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_明细;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_是否考虑优惠额;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Whatever is typed here is compared exactly against both the barcode and the merchant
        /// code in get_商品查询条件. An empty box adds no condition.
        /// </summary>
        private Frame.TextNumBox txt_编码;
        private System.Windows.Forms.Label label40;
        private Frame.DataGridViewEx dgv_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_分类排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号_明确;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退货率_顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_单品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_商品排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 退换率_商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售量_前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 增减_前期;
        private System.Windows.Forms.CheckBox chk_计算前期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_顾客排行;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 抹零_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收银_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款说明;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式_销售单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_销售单;
        private System.Windows.Forms.DataGridViewButtonColumn btn_明细;

        /// <summary>
        /// NoInlining stops the JIT from inlining these methods, so each one keeps its own stack
        /// frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmQ_销售排行榜() {
            // The controls declared above must be built here before either event handler can touch
            // them.
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmQ_销售排行榜_Load(object sender, EventArgs e) {
            // WinForms raises Load before Shown, so InitWindow has already run when the first
            // product ranking refresh starts.
            InitWindow();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmQ_销售排行榜_Shown(object sender, EventArgs e) {
            // Shown fires once, after the form is first displayed, so the product ranking grid is
            // filled as soon as the window opens.
            RefreshDgv_商品排行();
        }


        /// <summary>
        /// Builds the product filter as a string of "and ..." clauses. It returns an empty string
        /// when there is no code and no usable category.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string get_商品查询条件() {
            // Starting with an empty string lets each later step simply append its clause, or
            // return early with whatever has been built so far.
            string strWhere = "";
            if (this.txt_编码.Text != "") {
                // Single quotes are doubled so the code stays inside the SQL string literal, for
                // example ab'c becomes ab''c.
                string 编码 = this.txt_编码.Text.Replace("'", "''");
                // With code 123, this produces: and (a.条码 ='123' or a.商家编码 ='123'). A product
                // matches if either column equals the code exactly.
                strWhere = string.Concat(new string[] {
                    strWhere,
                    "and (a.条码 ='",
                    编码,
                    "' or a.商家编码 ='",
                    编码,
                    "') "
                });
            }
            // SelectedNode is null when nothing is selected.
            TreeNode node = this.Tree_Goods_商品排行.SelectedNode;
            // No selection, the root level, or a node without a Tag all mean no category
            // restriction. In those cases only the code condition, possibly empty, is returned.
            if (node == null || node.Level == 0 || node.Tag == null) {
                return strWhere;
            }
            // The cast throws InvalidCastException if a non-root node's Tag holds any other type.
            // The text from g.ToString() is appended to the SQL as it stands, so it must itself be
            // a valid condition.
            Parameters.o_GoodsType g = (Parameters.o_GoodsType)node.Tag;
            strWhere = strWhere + " and " + g.ToString() + " ";
            return strWhere;
        }

        /// <summary>
        /// 统计票查询
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string get_票查询条件(bool is推算) {
            // Returns the selected date range as a condition on a.日期. When is推算 is true, it
            // instead returns the period of equal length that ends the day before the range
            // starts.
            string strWhere = "";
            string[] tempA = new string[5];
            // convert(varchar(10), a.日期, 120) keeps only the yyyy-mm-dd part, and converting back
            // to datetime drops the time. The <= bound therefore includes sales at any hour of the
            // end day.
            tempA[0] = "and convert(datetime,convert(varchar(10),a.日期,120)) >='";
            // Only the date part of GetStartTime and GetEndTime reaches the SQL. Any time of day
            // they carry is dropped by the yyyy-MM-dd format.
            tempA[1] = this.dtp_商品排行.GetStartTime().ToString("yyyy-MM-dd");
            tempA[2] = "' and convert(datetime,convert(varchar(10),a.日期,120) ) <='";
            tempA[3] = this.dtp_商品排行.GetEndTime().ToString("yyyy-MM-dd");
            tempA[4] = "' ";
            strWhere = string.Concat(tempA);
            // This branch overwrites strWhere instead of adding to it. A call with is推算 true
            // therefore yields only the earlier period's condition, never both ranges.
            if (is推算 == true) {
                // The earlier period ends one day before the selected start, so the two ranges
                // touch but do not overlap.
                System.DateTime d1 = this.dtp_商品排行.GetStartTime().AddDays(-1d);
                // The span is measured between the full start and end values. d3.Days keeps whole
                // days only, so a leftover fraction of a day does not lengthen the earlier period.
                System.TimeSpan d3 = this.dtp_商品排行.GetEndTime() - this.dtp_商品排行.GetStartTime();
                // For example, a range from day 10 to day 19 gives d3.Days = 9, d1 = day 9 and d2
                // = day 0. That is ten inclusive days, the same length as the selected range.
                System.DateTime d2 = d1.AddDays(-d3.Days);
                string[] tempB = new string[5];
                // The earlier period uses the same day-truncating comparison as tempA, so both
                // periods are counted by the same rule.
                tempB[0] = "and convert(datetime,convert(varchar(10),a.日期,120)) >='";
                tempB[1] = d2.ToString("yyyy-MM-dd");
                tempB[2] = "' and convert(datetime,convert(varchar(10),a.日期,120) ) <='";
                tempB[3] = d1.ToString("yyyy-MM-dd");
                tempB[4] = "' ";
                strWhere = string.Concat(tempB);
            }
            strWhere = strWhere + "";
            return strWhere;
        }
    }
}
