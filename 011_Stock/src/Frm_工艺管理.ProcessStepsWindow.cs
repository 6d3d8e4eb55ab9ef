/*
 * Loads process records into the left grid and appends process-step rows to it. The constructor
 * sizes Array_明细 and then runs MyInitialize, which sets up row numbering, hooks sorting and hides
 * the basic columns. Refresh filters by quantity bounds and a document-date range, then refills
 * the grid row by row. Double-clicking appends step rows after the existing rows, renumbers them
 * and selects them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Common;

namespace Stock
{
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        public Frm_工艺管理()
        {
            InitializeComponent();
            Array_明细 = new string[2, 8];
            this.MyInitialize();
        }
        private void MyInitialize()
        {
            this.SetRowNumber2(this.dgv_左, rowIndex_函数名: "序号");
            this.dgv_左.Sorted += new EventHandler(OnDataGridViewSorted);


            this.dgv_基本_SetColumnsVisible(false);
            this.RightManageInitial("工艺管理");

            this.WindowState = FormWindowState.Maximized; this.Dock = DockStyle.Fill;
        }

        private void Btn_刷新_Click(object sender, EventArgs e)
        {
            DateTime dt1, dt2;
            // Convert.ToDateTime throws FormatException if either box does not hold a date, so the
            // refresh stops before any query runs.
            dt1 = Convert.ToDateTime(textBoxT1.Text);
            dt2 = Convert.ToDateTime(textBoxT2.Text);
            string s_工艺 = this.dt_工艺.Select_工艺_数量(" where " + Sql.getReportLookSql_上下限_number("数量", s_下限,
                textBox_上限.Text) +
                " and " + Sql.getReportLookSql_上下限_dateTime("单据日期", dt1, dt2));

            DataSet ds = this.dt_工艺.SelectByCond_工艺("", s_工艺);
            // The data source is cleared first because Rows.Clear and Rows.Add throw on a
            // data-bound grid.
            this.dgv_左.DataSource = null;

            {
                this.dgv_左.Rows.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int i = this.dgv_左.Rows.Add();
                    foreach (DataColumn dc in ds.Tables[0].Columns)
                    {
                        // Cells are matched by column name, so every result column needs a grid
                        // column with the same name or the indexer throws.
                        this.dgv_左.Rows[i].Cells[dc.ColumnName].Value = dr[dc.ColumnName];
                    }
                }
                this.SetRowNumber2(dgv_左);
            }
        }

        private void dgv_物品_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This is the index of the last existing row (5 rows gives 4). It offsets the new 编号
            // values and marks where selection starts.
            int i_row1 = dgv_左.RowCount - 1;

                string s_工艺步骤 =
                 dt_工艺.Select_工艺步骤(" where id>=2000 and id<=2099 and " + "[数量] = ''");
                DataSet ds_工艺步骤 =
                    dt_工艺.SelectByCond_工艺步骤(" order by id ", s_工艺步骤);

                for (int i1 = 0; i1 < ds_工艺步骤.Tables[0].Rows.Count; i1++)
                {
                    DataRow dr = ds_工艺步骤.Tables[0].Rows[i1];
                    int i2 = this.dgv_左.Rows.Add();
                    foreach (DataColumn c in ds_工艺步骤.Tables[0].Columns)
                    {
                        this.dgv_左.Rows[i2].Cells[c.ColumnName].Value = dr[c.ColumnName];
                    }
                    this.dgv_左.Rows[i2].Cells["序号1"].Value = dr["编号"];
                    // With 5 existing rows, a step whose 编号 is 3 becomes 3 + 4 = 7.
                    this.dgv_左.Rows[i2].Cells["编号"].Value = DataType.int_from_obj(this.dgv_左.Rows[i2].Cells["编号"].Value) + i_row1;
                }
                dgv_左.ClearSelection();
                this.SetRowNumber2(dgv_左);
                for (int i1 = i_row1 + 1; i1 < dgv_左.Rows.Count; i1++)
                {
                    dgv_左.Rows[i1].Selected = true;
                }
                // The range check stops the scroll from failing when no step rows were added.
                if (i_row1 + 1 >= 0 && i_row1 + 1 < dgv_左.Rows.Count)
                    dgv_左.FirstDisplayedScrollingRowIndex = i_row1 + 1;
                // The label shows the step count plus 8, not the grid's total row count.
                this.label_n.Text = "显示行数：" + (ds_工艺步骤.Tables[0].Rows.Count + 8).ToString();
           


        }
    }
}
