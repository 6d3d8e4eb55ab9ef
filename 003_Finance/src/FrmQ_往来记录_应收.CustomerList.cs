/*
 * Loads the 往来 records into the main customer grid and lets the user switch to per-customer detail
 * tabs. Whether the first tab (buttonItem1) is still in tabControl1 picks the mode inside addData.
 * While it is there, addData reloads the whole View_往来 into ds. Once a double-click has removed
 * it, addData calls sp_客户统计信息往来明细 and adds one generated tab per result row. Load must run before
 * any double-click, because the detail path rebinds the main grid to ds. The update button and the
 * two context-menu items run stored procedures against the selected or all records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        /// <summary>
        /// Holds the latest View_往来 result. addData replaces it on each full load, and CellClick,
        /// contextMenu_Popup and the detail path all read its first table.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Holds the per-customer stored-procedure result from the latest detail load; it is also
        /// handed to the frmBack dialog.
        /// </summary>
        private DataSet ds1;
        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
            // ds has not been assigned yet at this point, so the grid gets its real source later,
            // in addData.
            this.dgv_客户信息.DataSource = ds;
            // Filling and bringing the tab control to the front makes it take the space under the
            // Top-docked panel1, not only its designer height of 540.
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.BringToFront();

            this.dgvToolButton1.TheHeaderText = "客户往来明细";
            this.dgvToolButton1.TheEndText = "";

            // Only this login id sees the 应付/实付 items; contextMenu_Popup recomputes the same check
            // every time the menu opens.
            if (Parameters.PubConstant.Instance().LoginMainId == 185)
            {
                contextMenu.MenuItems[0].Visible = true;
                contextMenu.MenuItems[1].Visible = true;
            }
            else
            {
                contextMenu.MenuItems[0].Visible = false;
                contextMenu.MenuItems[1].Visible = false;
            }
        }

        /// <summary>
        /// Replaces the designer's header and cell styles and binds the export tool button to the
        /// main grid.
        /// </summary>
        private void initDatagrid()
        {
            #region
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new Font("Times New Roman", 11);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.Highlight;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_客户信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_客户信息.ColumnHeadersHeight = 36;

            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 10.5F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_客户信息.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvToolButton1.dgv_Using = this.dgv_客户信息;
            // At this point Tabs[0] is buttonItem1 ("客户明细"), because the designer adds it before
            // buttonItem2.
            this.dgvToolButton1.ExcelCaption = this.tabControl1.Tabs[0].Text;

            #endregion

        }

        private void FrmQ_往来记录_往来记录_Load(object sender, EventArgs e)
        {
            // The styles must be set and the panel docked before addData(null), which runs the
            // full-load branch because buttonItem1 is still present.
            this.initDatagrid();

            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.BringToFront();

            //添加数据
            addData(null);

        }

        /// <summary>
        /// Lays the fields out in thirds of the panel width. Example with a width of 640:
        /// (640-16)/3 = 208, so the text boxes are 198 wide, the labels sit at 202 and the button
        /// at 2*624/3-20 = 396.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            txt企业客户名称.Width = (panel1.Width - 16) / 3 - 10;
            tx_客户代码.Width = (panel1.Width - 16) / 3 - 10;
            label5.Left = (panel1.Width - 16) / 3 - 6;
            label4.Left = (panel1.Width - 16) / 3 - 6;
            // Unlike the other lines, this divides the full width; for 640 that gives 213-10 =
            // 203.
            tx_客户代码.Left = (panel1.Width) / 3 - 10;
            btn_更新ERP往来明细帐.Left = 2 * (panel1.Width - 16) / 3 - 20;
        }

        private void panel2_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the server-side procedure through the inherited executeSql, then reloads the full
        /// list. This button is hidden once detail mode starts.
        /// </summary>
        private void btn_update_往来_Click(object sender, EventArgs e)
        {
            string sql = "execute [dbo].[sp_往来记录]";
            executeSql(sql);
            addData(null);
        }

        private void dgv_客户信息_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, so it is filtered out here.
            if (dgv_客户信息.Rows.Count >= 1 && e.RowIndex >= 0 && e.RowIndex < dgv_客户信息.Rows.Count)
            {
                DataGridViewRow dgvr = dgv_客户信息.Rows[e.RowIndex];
                string 代码 = dgvr.Cells["客户代码"].Value.ToString();
                // Fills the two boxes only if the clicked code also appears in column index 2 of
                // ds. When several rows match, the same values are written again.
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    if (item[2].ToString().Trim() == 代码.ToString())
                    {
                        tx_客户代码.Text = 代码;
                        txt企业客户名称.Text = dgvr.Cells["企业客户名称"].Value.ToString().Trim();
                    }
                }
            }
        }

        private void dgv_客户信息_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The tab must be removed before addData, since that removal is what sends addData
            // into the detail branch; the code taken is whatever CellClick last put in tx_客户代码.
            tabControl1.Tabs.Remove(buttonItem1);
            btn_更新ERP往来明细帐.Visible = false;
            addData(tx_客户代码.Text);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void addData(string 企业代码)
        {
            // where stays empty, so the full-load query selects every row of the view.
            string where = "";

            // The branch depends on the tab collection, not on the argument.
            if (!tabControl1.Tabs.Contains(buttonItem1))
            {
                frmBack frm1 = new frmBack("Finance.物料数据统计");
                // A null code is sent as an empty string, and single quotes are doubled so the
                // code stays one SQL literal.
                ds1 = SqlHelper.ExecuteDataset("execute [dbo].[sp_客户统计信息往来明细] '" + (企业代码 ?? "").Replace("'", "''") + "',201,'',300");
                frm1.ds = ds1;
                frm1.BackgroundMaximize = true;
                // One tab is added per result row, not per distinct code. Each tab's grid holds
                // every row whose 客户代码 equals that row's column index 3, and the tab is titled
                // with column index 2.
                foreach (DataRow row in ds1.Tables[0].Rows)
                {
                    TabItem tItem = new TabItem();
                    tItem.Text = row[2].ToString();
                    Panel p = new Panel();
                    tItem.AttachedControl = p;

                    DataGridView dgv = new DataGridView();
                    dgv.Dock = DockStyle.Fill;
                    // Clone copies only the schema, so detailTable starts empty and receives the
                    // matching rows through ImportRow.
                    DataTable detailTable = ds1.Tables[0].Clone();
                    foreach (DataRow detailRow in ds1.Tables[0].Select("客户代码 = '" + row[3].ToString().Trim() + "'"))
                    {
                        detailTable.ImportRow(detailRow);
                    }
                    // Without a BindingContext, a grid that is not yet on a form does not generate
                    // its columns. The index-based column settings below need those columns to
                    // exist.
                    dgv.BindingContext = this.BindingContext;
                    dgv.DataSource = detailTable;
                    dgv.Dock = System.Windows.Forms.DockStyle.Fill;
                    // These indexes assume the procedure returns at least 13 columns.
                    dgv.Columns[2].Visible = false;
                    dgv.Columns[3].Visible = false;
                    dgv.Columns[7].Resizable = DataGridViewTriState.False;
                    dgv.Columns[11].Visible = false;
                    dgv.Columns[8].Visible = false;
                    dgv.Columns[9].Visible = false;
                    dgv.Columns[10].Visible = false;
                    dgv.Columns[12].Width = 50;
                    dgv.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dgv.AllowUserToAddRows = false;
                    dgv.AllowUserToDeleteRows = false;

                    p.Controls.Add(dgv);

                    this.tabControl1.Tabs.Add(tItem);
                }

                foreach (DataGridViewColumn item1 in dgv_客户信息.Columns)
                {
                    // Splits the grid width over its eight designer columns; for 500 pixels each
                    // column is 500/8-6 = 56.
                    item1.Width = dgv_客户信息.Width / 8 - 6;
                }
                // Rebinds to the ds loaded by the earlier full load and hides its column index 2.
                this.dgv_客户信息.DataSource = ds.Tables[0];
                dgv_客户信息.Columns[0].Resizable = DataGridViewTriState.False;
                this.dgv_客户信息.Columns[2].Visible = false;
                this.dgvToolButton1.NoShowColumns = "客户代码";

                // Modal; the method returns only after the dialog closes.
                frm1.ShowDialog();
            }
            else
            {
                frmBack frm = new frmBack("Finance.往来记录");
                // Runs on every full load, including after the update button, so ds and the grid
                // binding are replaced each time.
                ds = SqlHelper.ExecuteDataset("select * from [View_往来] " + where);
                //创建GridView样式
                DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle1.Font = new Font("Times New Roman", 9);
                dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;//此属性用于获取或设置控件中文本的前景色
                dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientActiveCaption;
                dataGridViewCellStyle1.SelectionForeColor = Color.Black;
                dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
                dgv_客户信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;//获取或设置列标题单元格的默认样式
                dgv_客户信息.ColumnHeadersHeight = 36;
                DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
                dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
                dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
                dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
                dgv_客户信息.DefaultCellStyle = dataGridViewCellStyle2;
                dgvToolButton1.dgv_Using = dgv_客户信息;
                dgvToolButton1.ExcelCaption = tabControl1.Tabs[0].Text;
                frm.AutoScroll = true;

                frm.ds = ds;
                dgv_客户信息.DataSource = ds.Tables[0];
                // The loop styles the columns generated by the binding above.
                foreach (DataGridViewColumn item1 in dgv_客户信息.Columns)
                {
                    item1.ReadOnly = true;
                    item1.Width = 80;
                    item1.SortMode = DataGridViewColumnSortMode.NotSortable;//禁止点击单元格标题自动排序
                    // The checks run in order, so a later match overrides an earlier width. For
                    // example, 物料号 is made visible and ends at 120 wide.
                    if (item1.HeaderText == "业务类型")
                    {
                        item1.Visible = false;
                    }
                    if (item1.HeaderText == "客户经理" || item1.HeaderText == "物料号")
                    {
                        item1.Visible = true;
                    }

                    if (item1.HeaderText == "币种")
                    {
                        item1.Width = 50;
                    }

                    if (item1.HeaderText == "企业客户名称" || item1.HeaderText=="摘要")
                    {
                        item1.Width = 160;
                    }

                    if (item1.HeaderText == "花费时间")
                    {
                        item1.Width = 200;
                    }

                    if (item1.HeaderText == "往来时间" || item1.HeaderText=="供应商代码")
                    {
                        item1.Width = 100;
                    }

                    if (item1.HeaderText == "客户代码" || item1.HeaderText == "往来数量" || item1.HeaderText == "往来金额" || item1.HeaderText == "汇率" || item1.HeaderText == "金额" || item1.HeaderText == "每1个数量平均价格(￥)")
                    {
                        item1.Width = 80;
                        item1.DefaultCellStyle = dataGridViewCellStyle2;
                    }

                    if (item1.HeaderText == "物料号" || item1.HeaderText == "货号")
                    {
                        item1.Width = 120;
                    }
                }
                dgv_客户信息.Columns[0].Resizable = DataGridViewTriState.False;

                // One comma-separated string of column names for the tool button. It replaces the
                // single 客户代码 value set in detail mode.
                dgvToolButton1.NoShowColumns = "收存情况,流转单据号,质检结果,版权所有,编制-人,编制-日期,审核确认,直接提交,客户代码";
                dgvToolButton1.TheEndText = " ";
                dgvToolButton1.TheHeaderText = "往来统计表";
                dgvToolButton1.ExcelCaption = tabControl1.SelectedTab.Text;

                // 人民币 clears the format of 往来金额, 美元 clears that of 金额, and any other text leaves
                // both as they are.
                if (tx_转换币种.Text == "人民币")
                {
                    this.dgv_客户信息.Columns["往来金额"].DefaultCellStyle.Format = "";
                }
                else if (tx_转换币种.Text == "美元")
                {
                    this.dgv_客户信息.Columns["金额"].DefaultCellStyle.Format = "";
                }

                // Modal, like the detail dialog.
                frm.ShowDialog();
            }
        }

        private void contextMenu_Popup(object sender, EventArgs e)
        {
            // The visibility set here replaces the choice made in the constructor. For the login
            // checked there, both items are shown unless the matching row's 业务类型 is something
            // other than 客户. If no row matches, that login's items stay visible.
            if (dgv_客户信息.CurrentRow == null)
            {
                contextMenu.MenuItems[0].Visible = false;
                contextMenu.MenuItems[1].Visible = false;
                return;
            }
            // Matches the grid's 客户供应商代码 cell against ds's 企业代码 column. Select returns an empty
            // array when nothing matches.
            DataRow[] dataRow = ds.Tables[0].Select("企业代码 = '" + dgv_客户信息.CurrentRow.Cells["客户供应商代码"].Value.ToString() + "'");
            contextMenu.MenuItems[0].Visible = Parameters.PubConstant.Instance().LoginMainId == 185;
            contextMenu.MenuItems[1].Visible = Parameters.PubConstant.Instance().LoginMainId == 185;

            // Only the first matching row's 业务类型 is consulted.
            if (dataRow != null && dataRow.Length > 0 && dataRow[0]["业务类型"].ToString() != "客户")
            {
                contextMenu.MenuItems[0].Visible = false;
                contextMenu.MenuItems[1].Visible = false;
            }
        }

        private void menuYF_Click(object sender, EventArgs e)
        {
            if (dgv_客户信息.CurrentRow == null)
            {
                MessageBox.Show("请选择一条客户");
                return;
            }
            // Runs sp_修改往来发生额 for the selected code with flag '1'. A null cell becomes an empty
            // string through Convert.ToString, and quotes are doubled. The message appears once
            // the call returns without an exception.
            string sql = "execute [sp_修改往来发生额]'" + Convert.ToString(dgv_客户信息.CurrentRow.Cells["客户供应商代码"].Value).Replace("'", "''") + "','1'";
            SqlHelper.ExecuteNonQuery(sql);
            MessageBox.Show("执行完成");
        }

        private void menuSF_Click(object sender, EventArgs e)
        {
            if (dgv_客户信息.CurrentRow == null)
            {
                MessageBox.Show("请选择一条客户");
                return;
            }
            // Same procedure and escaping as menuYF_Click, but with flag '2'.
            string sql = "execute [sp_修改往来发生额]'" + Convert.ToString(dgv_客户信息.CurrentRow.Cells["客户供应商代码"].Value).Replace("'", "''") + "','2'";
            SqlHelper.ExecuteNonQuery(sql);
            MessageBox.Show("执行完成");
        }

        public delegate void BoiledEventHandler(object sender);
    }
}
