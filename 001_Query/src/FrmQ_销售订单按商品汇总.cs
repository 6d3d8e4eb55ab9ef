/*
 * Shows sales-order quantities totalled per product for a date range, optionally narrowed to one
 * salesperson and one customer, and lists the orders that contain the product picked in the upper
 * grid. Load fills the salesperson list, sets the range to the last month and calls Refresh_Data.
 * The query button, the salesperson list and the customer button each call it again. Refresh_Data
 * reads the combo text and the oCustomer field to fill the summary grid and the totals line. Each
 * change of the current summary row then fills the lower order grid from that row's 商品ID and the
 * same salesperson text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Query
{
    /// <summary>
    /// 销售订单按商品汇总表
    /// </summary>
    public partial class FrmQ_销售订单按商品汇总 : FrmBaseFrame
    {
        /// <summary>
        /// Customer chosen through the customer button; null means no customer filter is applied.
        /// </summary>
        Parameters.o_Customer oCustomer;
        bool _Isinit=true;
        public FrmQ_销售订单按商品汇总()
        {
            InitializeComponent();
        }

        private void FrmD_订单缺货汇总_Load(object sender, EventArgs e)
        {
            // Columns are already bound by DataPropertyName in the designer, so auto-generation is
            // turned off to show only those columns.
            dgv_汇总.AutoGenerateColumns = false;
            dgv_票.AutoGenerateColumns = false;
            _Isinit = false;

            //初始化，员工
            Parameters.db_Employee eSQL = new Parameters.db_Employee();
            DataSet ds;
            ds = (DataSet)eSQL.SelectByCond("where 1=1");

            if (ds != null)
            {
                DataTable table;
                table = ds.Tables[0];
                DataRow row = table.NewRow();
                row["姓名"] = "";
                row["员工ID"] = 0;
                // A blank entry with 员工ID 0 is placed first, so that picking it leaves the
                // salesperson text empty and no salesperson filter is applied.
                table.Rows.InsertAt(row, 0);
                this.cb_业务员.DataSource = ds.Tables[0];
            }
            //初始化，订单日期
            this.dtp_日期1._BeginDate = DateTime.Now.AddMonths(-1);
            this.dtp_日期1._EndDate = DateTime.Now;

            // An error during the first load is shown as a message instead of stopping the form
            // from opening.
            try
            {
                Refresh_Data();
            }
            catch (Exception eXp)
            {
                MessageBox.Show(eXp.Message.ToString());
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void Refresh_Data()
        {
            this.lb_票标题.Text = "订单单据:";
            this.lb_数量说明.Text = "本票总数量 = 订单数量 - 出库数量";

            string 营业员;
            if (this.cb_业务员.Text == null)
            {
                营业员 = "";
            }
            else if (this.cb_业务员.Text != "")
            {
                营业员 = this.cb_业务员.Text;
            }
            else
            {
                营业员 = "";
            }

            //票ID
            string 票ID;
            // Despite its name, 票ID carries the chosen customer's 顾客ID, or an empty string when no
            // customer is selected.
            if (oCustomer != null)
            {
                票ID = oCustomer.顾客ID.ToString();
            }
            else
            {
                票ID = "";
            }

            DataSet ds;

            Parameters.db_Soldalix_Out_Order o订单SQL = new Parameters.db_Soldalix_Out_Order();

            // Query_按商品汇总 appends this after " AND 录入日期", so it is the comparison covering
            // whole days, for example between '2010-05-01 00:00:00' and '2010-05-31 23:59:59'.
            string strWhere = " between '" + this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd") + " 00:00:00' and '" + this.dtp_日期1._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";

            ds = (DataSet)o订单SQL.Query_按商品汇总(营业员, 票ID, strWhere);

            // With no result, both grids and the totals line are reset, so no figures from an
            // earlier query stay on screen.
            if (ds == null)
            {
                this.dgv_汇总.DataSource = null;
                this.dgv_票.DataSource = null;
                this.txt_明细合计.Text = "";
                this.lb_票标题.Text = "订单单据:";
                this.lb_数量说明.Text = "本票总数量 = 订单数量 - 出库数量";
                return;
            }

            this.dgv_汇总.DataSource = (DataTable)ds.Tables[0];

            // The variables named 金额 hold quantities. For example, a 数量 sum of 120 and an 出库数量 sum
            // of 45 give an unfinished 75. 票数 is the number of rows in the summary grid.
            Decimal 订单金额 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "数量");
            Decimal 出库金额 = Frame.CommFun.GetSumFromDataTable(ds.Tables[0], "出库数量");
            Decimal 未完成金额 = 订单金额 - 出库金额;

            this.txt_明细合计.Text = "票数:" + this.dgv_汇总.RowCount + " 订单数量:" + 订单金额.ToString("N") + " 出库数量:" + 出库金额.ToString("N") + " 未完成数量:" + 未完成金额.ToString("N");
        }
        /// <summary>
        /// 顾客选择，已选顾客时再次点击则清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The button toggles. With no customer shown it opens the chooser; otherwise it clears
            // the filter. Cancelling the chooser leaves the filter unchanged, but the data is
            // still refreshed.
            if (this.txt_顾客.Text == "")
            {
                Common.FrmD_ChooseCustomer frmP_Peopple = new Common.FrmD_ChooseCustomer();
                if (frmP_Peopple.ShowDialog() == DialogResult.OK)
                {
                    oCustomer = frmP_Peopple.oCustomer;
                    this.txt_顾客.Text = frmP_Peopple.oCustomer.顾客名称;
                    this.btn_顾客.Text = "清除顾客";
                }
            }
            else
            {
                this.txt_顾客.Text = "";
                this.txt_顾客.Tag = null;
                oCustomer = null;
                this.btn_顾客.Text = "顾客名称";
            }
            Refresh_Data();
        }

        /// <summary>
        /// 根据“商品明细汇总”的当前商品刷新“单据列表”（未完成订单）
        /// </summary>
       private void dgv_汇总_SelectionChanged(object sender, EventArgs e)
        {
            // The order grid is emptied first, so it never keeps orders for an earlier product
            // when the summary grid has no current row.
            this.dgv_票.DataSource = null;
            if (dgv_汇总.CurrentRow == null ) return;

            //取得当前行的商品ID
            int _商品ID=DataType.strToInt( dgv_汇总.CurrentRow.Cells["商品ID"].Value.ToString()); 

            this.lb_票标题.Text = "含" + this.dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "的订单单据:";
            this.lb_数量说明.Text = "本票" + this.dgv_汇总.CurrentRow.Cells["品名"].Value.ToString() + "数量 = 订单数量 - 出库数量";

            //营业员
            string 营业员;
            if (this.cb_业务员.Text == null)
            {
                营业员 = "";
            }
            else if (this.cb_业务员.Text != "")
            {
                // Unlike Refresh_Data, this passes a ready SQL fragment. Single quotes are
                // doubled, so a name like a'b becomes 'a''b' inside the literal.
                营业员 = "AND [业务员]='" + this.cb_业务员.Text.Replace("'", "''") + "' ";
            }
            else
            {
                营业员 ="";
            }

            Parameters.db_Piao_Out_Order oPiaoSQl = new Parameters.db_Piao_Out_Order();

            DataSet ds;
            ds = (DataSet)oPiaoSQl.SelectPiaoInfoByCond商品ID(_商品ID, 营业员);

           //显示订单
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                this.dgv_票.DataSource = (DataTable)ds.Tables[0];
            }
            else
            {
                this.dgv_票.DataSource = null;
            }
        }

        /// <summary>
        /// Changing the salesperson reruns the summary query at once, without pressing the query
        /// button.
        /// </summary>
        private void cb_业务员_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh_Data();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {

            Refresh_Data();
        }
    }
}
