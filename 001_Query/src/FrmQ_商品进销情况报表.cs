/*
 * Builds a goods purchase-and-sales report form. When the form is shown, it first checks that
 * goods types exist. It then trims and groups the main grid's columns according to the
 * secondary-unit setting and the operator's purchase-price and profit right, and marks itself
 * initialised. RefreshData turns the date range, code box and selected goods type into a condition
 * through getCond and passes it to db_Goods.ser_进销存核查. It binds the second returned table to the
 * main grid and writes totals from the first table's first row. The constructor, Load and Shown
 * share _IsAllowShow, and RefreshData does nothing until Shown sets _Is_InitOk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using System.Data.OleDb;
using DevComponents.DotNetBar;


namespace Query
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        /// <summary>
        /// Set once in the constructor to true when db_GoodsType().SearchList() returns at least
        /// one entry; when it is false, Load minimises the form and Shown closes it.
        /// </summary>
        bool _IsAllowShow;
        /// <summary>
        /// Set at the end of Shown, once the column layout is final; RefreshData returns early
        /// while it is false.
        /// </summary>
        bool _Is_InitOk;
        /// <summary>
        /// When non-null, getCond adds a 品牌 filter on its 类型编码; null means no type filter.
        /// </summary>
        o_GoodsType _oGoodsType;
        o_Goods _oGoods;
        /// <summary>
        /// Read from the current operator's rights in Shown; decides whether the cost price, cost
        /// amount, profit and sales-cost columns stay in the grid.
        /// </summary>
        bool _IsHave_进价利润查看权;
        /// <summary>
        /// Detail table last bound to dgv_Main; set to null after a query that returns no DataSet.
        /// </summary>
        DataTable _dt;

        private System.ComponentModel.IContainer components = null;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private Common.DateInterval dtp_日期;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Common.GoodsTree Tree_Goods_明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_商品列表;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rb_商品统计;
        private System.Windows.Forms.RadioButton rb_分类类统计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品规格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编码;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_查询商品;
        private System.Windows.Forms.Splitter splitter_Left;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 摘要;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;

        public FrmQ_商品进销情况报表()
        {
            InitializeComponent();
            // Counting types here lets Load and Shown react before any report query runs.
            _IsAllowShow = new db_GoodsType().SearchList().Count > 0;
        }

        private void FrmQ_商品进销情况报表_Load(object sender, EventArgs e)
        {
            if (_IsAllowShow == false)
            {
                // Minimised so the form does not appear while Shown shows the message and closes
                // it.
                this.WindowState = FormWindowState.Minimized  ;
            }

            // Both grids use their designer-defined columns, so automatic column generation is
            // turned off.
            dgv_商品列表.AutoGenerateColumns = false;
            dgv_Main.AutoGenerateColumns = false;
            // The default range runs from the date one month ago to today, both taken at midnight.
            dtp_日期.dtp_开始日期.Value =  DateTime.Now.AddMonths(-1).Date;
            dtp_日期.dtp_结束日期.Value = DateTime.Now.Date ;
            Tree_Goods_明细.Dock = DockStyle.Fill;
        }

        private void FrmQ_商品进销情况报表_Shown(object sender, EventArgs e)
        {
            Tree_Goods_明细.BringToFront();

            if (_IsAllowShow == false )
            {
                MessageBox.Show("尚未设置商品类型，无法打开此报表！");
                this.Close();
                return;
            }

            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");

            // The indices passed to SetColumnsAlign are positions after the Remove calls above
            // them, so removals must come first, and any column change means rechecking these
            // numbers. For example, with secondary units off and the right held, four columns are
            // gone, so the 采购情况 group starts at 10 and spans 3; with secondary units on, it starts
            // at 11 and spans 4.
            if (global_Set.Is_启用副单位 == "0")
            {
                dgv_Main.Columns.Remove("副单位");
                dgv_Main.Columns.Remove("采购副数量");
                dgv_Main.Columns.Remove("销售副数量");
                dgv_Main.Columns.Remove("结余副数量");

                if (_IsHave_进价利润查看权)
                {
                    dgv_Main.SetColumnsAlign(2, 8, "商品信息");
                    dgv_Main.SetColumnsAlign(10, 3, "采购情况");
                    dgv_Main.SetColumnsAlign(13, 4, "销售情况");
                }
                else
                {
                    // Without the right, the cost and profit columns go before grouping, which
                    // moves the 销售情况 group from index 13 to 11.
                    dgv_Main.Columns.Remove("成本价");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("利润");
                    dgv_Main.SetColumnsAlign(2, 8, "商品信息");
                    dgv_Main.Columns["采购数量"].HeaderText = "采购数量";
                    dgv_Main.SetColumnsAlign(11, 3, "销售情况");
                    dgv_Main.Columns.Remove("销售成本");
                }
            }
            else
            {
                if (_IsHave_进价利润查看权)
                {
                    dgv_Main.SetColumnsAlign(3, 8, "商品信息");
                    dgv_Main.SetColumnsAlign(11, 4, "采购情况");
                    dgv_Main.SetColumnsAlign(15, 5, "销售情况");
                    dgv_Main.SetColumnsAlign(20, 2, "结余情况");
                }
                else
                {
                    dgv_Main.Columns.Remove("成本价");
                    dgv_Main.Columns.Remove("成本金额");
                    dgv_Main.Columns.Remove("利润");
                    dgv_Main.SetColumnsAlign(3, 8, "商品信息");
                    dgv_Main.SetColumnsAlign(11, 2, "采购情况");
                    dgv_Main.SetColumnsAlign(13, 4, "销售情况");
                    dgv_Main.SetColumnsAlign(17, 2, "结余情况");
                    dgv_Main.Columns.Remove("销售成本");
                }
            }

            // Only from here on can RefreshData query, because the grid columns now match what
            // will be bound.
            _Is_InitOk = true;
        }

        /// <summary>
        /// 取查询条件
        /// </summary>
        /// <returns></returns>
        string getCond()
        {
            string cond = "";
            // Both date bounds are inclusive and are written as quoted literals using
            // global.DateTimeFormat.
            cond = global.gs("  t.日期 >= '", dtp_日期.dtp_开始日期.Value.ToString(global.DateTimeFormat), "'", " and t.日期 <= '", dtp_日期.dtp_结束日期.Value.ToString(global.DateTimeFormat), "'");

            if (txt_编码.Text != "")
            {
                // Doubling single quotes keeps the value a valid SQL string literal; for example,
                // A'1 becomes A''1. The code matches either 商品编码 or 码1, and an empty box adds no
                // filter.
                string 编码 = txt_编码.Text.Replace("'", "''");
                cond = global.gs(cond, " and (商品编码 ='", 编码,
                    "' or 码1 = '", 编码, "')"
                );
            }

            if (_oGoodsType != null)
            {
                // A null 类型编码 becomes an empty string, so the filter then requires an empty 品牌.
                cond = global.gs(cond, " and 品牌 = '", (_oGoodsType.类型编码 ?? "").Replace("'", "''"), "'");
            }

            return cond;

        }

        /// <summary>
        /// 刷数据
        /// </summary>
        void RefreshData()
        {
            // Guards against calls made before Shown has finished laying out the grid.
            if (_Is_InitOk == false)
            {
                return;
            }
            string cond = getCond();
            DataSet ds =  new db_Goods().ser_进销存核查(cond  ) ;

            // With no result, the grid is cleared and the summary text is emptied.
            if (ds == null)
            {
               _dt = null ;
                dgv_Main.g_common_数据源(_dt);
                txt_合计.Text = "";
            }
            else
            {
                // Table 1 holds the detail rows for the grid, while table 0 holds a single totals
                // row read below.
                _dt = (System.Data.DataTable)(ds.Tables[1]) ;
                dgv_Main.g_common_数据源(_dt);

                // Each total comes from row 0 of table 0 and is appended to the same text after a
                // full-width semicolon. Quantities keep up to eight decimals and amounts up to
                // two, with thousands separators; for example, 1234.5 shows as 1,234.5 and 0 shows
                // as 0.
                decimal  数量合计 = (decimal )(((System.Data.DataTable)(ds.Tables[0])).Rows[0] ["数量"]);
                txt_合计.Text = "合计：数量" + 数量合计.ToString("###,###,###,##0.########");

                decimal 销售数量合计 = (decimal)(((System.Data.DataTable)(ds.Tables[0])).Rows[0]["销售数量"]);
                txt_合计.Text = txt_合计.Text + "；合计：销售数量" + 销售数量合计.ToString("###,###,###,##0.########");

                decimal 销售金额合计 = (decimal)(((System.Data.DataTable)(ds.Tables[0])).Rows[0]["销售金额"]);
                txt_合计.Text = txt_合计.Text + "；合计：销售金额" + 销售金额合计.ToString("###,###,###,##0.##");

                decimal 采购数量合计 = (decimal)(((System.Data.DataTable)(ds.Tables[0])).Rows[0]["采购数量"]);
                txt_合计.Text = txt_合计.Text + "；合计：采购数量" + 采购数量合计.ToString("###,###,###,##0.########");

                decimal 成本金额合计 = (decimal)(((System.Data.DataTable)(ds.Tables[0])).Rows[0]["成本金额"]);
                txt_合计.Text = txt_合计.Text + "；合计：成本金额" + 成本金额合计.ToString("###,###,###,##0.##");
            }

            // Called in both branches, after the main grid has been bound.
            refresh_商品列表();
            refresh_dgv结余库存();
        }
    }
}
