/*
 * Shows one customer's receivable history for a date range. RefreshAll stores the customer ID, and
 * Refresh_WangLai, which the query and void buttons also run, loads the matching rows from
 * db_YingSF_rec into the grid and then rewrites cells in place. Repeated sale-ticket rows have
 * their ticket fields blanked or zeroed, and rows missing a ticket or a payment slip are shaded.
 * Payment-method text is filled in from each slip's detail count, and four column sums go to the
 * read-only text box. Load sets a default range of one month up to now and adds the grouped
 * headers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// Set only by RefreshAll; any value below 1 makes Refresh_WangLai empty the grid and the
        /// totals box.
        /// </summary>
        private int _i_顾客ID;

        public event FrmQ_往来记录_应付.BoiledEventHandler Boiled;

        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
        }

        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {
            this.dgv_往来.ReadOnly = false;
            date_往来日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_往来日期._EndDate = DateTime.Now;
            dgv_往来.AddSpanHeader(3, 5, "销售票信息");
            dgv_往来.AddSpanHeader(10, 9, "付款单信息");
        }

        public void RefreshAll(int i_顾客ID)
        {
            _i_顾客ID = i_顾客ID;
            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {            
            o_Customer o_顾客 = null;
            if (_i_顾客ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            o_顾客 = (o_Customer)Parameters.biz_Customer.Query_oByID(_i_顾客ID.ToString());
            // An unknown customer returns early and leaves the previous grid and totals on screen.
            if (o_顾客 == null)
            {
                return;
            }
            // The end date gets 23:59:59 appended so that records from anywhere in the last day
            // are included.
            string str_条件 = " 日期>='" + date_往来日期._BeginDate.ToString("yyyy-MM-dd") +
                "' AND 日期<='" + date_往来日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";
            str_条件 += " AND 顾客ID=" + _i_顾客ID.ToString();
            str_条件 += " AND 作废=0";
            str_条件 += " ORDER BY 日期";
            db_YingSF_rec Db = new db_YingSF_rec();
            DataSet ds = Db.SelectLaiWangRecord_Out(str_条件);
            txt_往来.Text = "";
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }
            dgv_往来.DataSource = ds.Tables[0];

            // For each row with a non-zero ticket ID, every later row with the same ID has its
            // ticket amounts zeroed and its ticket texts blanked, so the later sums count each
            // ticket once. For example, if rows 0 and 2 both carry ticket 7, only row 2 is
            // cleared. The ID cell itself is kept, so the grouping still holds.
            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                int i_票ID;
                int.TryParse(Convert.ToString(dgv_往来.Rows[i].Cells["销售票ID_票"].Value), out i_票ID);
                if (i_票ID == 0)
                {
                    continue;
                }
                for (int j = i; j < dgv_往来.Rows.Count; j++)
                {
                    int i_比较票ID;
                    int.TryParse(Convert.ToString(dgv_往来.Rows[j].Cells["销售票ID_票"].Value), out i_比较票ID);
                    if (i_比较票ID == 0 || j == i || i_票ID != i_比较票ID)
                    {
                        continue;
                    }
                    dgv_往来.Rows[j].Cells["票号_票"].Value = "";
                    if (dgv_往来.Columns.Contains("销售金额_票"))
                    {
                        dgv_往来.Rows[j].Cells["销售金额_票"].Value = 0;
                    }
                    dgv_往来.Rows[j].Cells["顾客名称"].Value = "";
                    dgv_往来.Rows[j].Cells["首次付款_票"].Value = 0;
                    if (dgv_往来.Columns.Contains("欠款额_票"))
                    {
                        dgv_往来.Rows[j].Cells["欠款额_票"].Value = 0;
                    }
                    dgv_往来.Rows[j].Cells["操作员_票"].Value = "";
                }
            }

            for (int m = 0; m < dgv_往来.Rows.Count; m++)
            {
                if (dgv_往来.Rows[m].Cells["销售票ID_票"].Value == null ||
                    dgv_往来.Rows[m].Cells["销售票ID_票"].Value.ToString().Trim() == "")
                {
                    // Cell indices 3–8 and 10–18 follow the designer's column order, so adding or
                    // reordering columns shifts which cells get shaded.
                    for (int c = 3; c < 9; c++)
                    {
                        dgv_往来.Rows[m].Cells[c].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                }

                if (dgv_往来.Rows[m].Cells["付款单号_单"].Value == null ||
                    dgv_往来.Rows[m].Cells["付款单号_单"].Value.ToString().Trim() == "")
                {
                    for (int c = 10; c < 19; c++)
                    {
                        dgv_往来.Rows[m].Cells[c].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    // Rows without a payment slip skip the payment-method lookup.
                    continue;
                }

                string s_付款单号 = dgv_往来.Rows[m].Cells["付款单号_单"].Value.ToString();
                if (dgv_往来.Rows[m].Cells["来源"].Value.ToString() == "预付")
                {
                    dgv_往来.Rows[m].Cells["付款方式_单"].Value = "预付";
                    continue;
                }

                // With one detail line, the cell shows "方式：" plus the lookup result. With more, it
                // shows the count, so 3 gives "3种方式". With 0, the loaded value stays.
                int i_方式数 = Db.Select_Detail数目(s_付款单号);
                if (i_方式数 == 1)
                {
                    dgv_往来.Rows[m].Cells["付款方式_单"].Value = "方式：" + Db.Select_Out票号By付款记录ID(s_付款单号);
                }
                else if (i_方式数 > 1)
                {
                    dgv_往来.Rows[m].Cells["付款方式_单"].Value = i_方式数.ToString() + "种方式";
                }
            }

            // The sums run after the repeated ticket rows were zeroed, so those rows add nothing.
            decimal i_销售额 = CommFun.GetSumFrom_Dgv(dgv_往来, "销售金额_票", "");
            decimal i_初次付款 = CommFun.GetSumFrom_Dgv(dgv_往来, "首次付款_票", "");
            decimal i_付款合计 = CommFun.GetSumFrom_Dgv(dgv_往来, "付款额_单", "");
            decimal i_优惠合计 = CommFun.GetSumFrom_Dgv(dgv_往来, "优惠额_单", "");
            {
                // txt_往来 was emptied earlier, so the summary starts with a blank line.
                string sText = txt_往来.Text + "\r\n" +
                     "销售额：" + i_销售额.ToString("N2") + "\r\n" +
                    "初次付款额：" + i_初次付款.ToString("N2") + "\r\n" +
                    "付款合计：" + i_付款合计.ToString("N2") + "\r\n" +
                    "优惠合计：" + i_优惠合计.ToString("N2") + "\r\n";
                txt_往来.Text = sText;
            }
        }       

        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }        

        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when InvalidateRecord reports success.
            if (!InvalidateRecord())
            {
                return;
            }
            Refresh_WangLai();
        }        
        
    }
}
