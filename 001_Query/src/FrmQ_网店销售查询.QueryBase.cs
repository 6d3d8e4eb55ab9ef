/*
 * Builds the sales query for this grid form, and handles the buttons and events on its master
 * grid. The three overrides of FrmBaseFrame members all branch on the same cbType item, so a new
 * mode needs a case in both getBaseQueryObj and getOrderByField. Every query reads from
 * db_Piao_Out and stacks its filters with "And". The button handlers work from the current row's
 * P_ID. They either hand it to show_parent, or open the linked cash ledger in a child form that is
 * filtered by the ledger's Z_ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;

namespace Query
{
    public partial class FrmQ_网店销售查询 : FrmBaseFrame
    {
        #region * * *   自定义方法   * * *
        /// <summary>
        /// Makes one MagicQuery for the chosen mode, then adds a filter only for each input that is
        /// not blank. If cbType holds none of the four items, q stays null and null is returned.
        /// </summary>
        protected override MagicQuery getBaseQueryObj()
        {
            MagicQuery q = null;
            switch (Convert.ToString(this.cbType.SelectedItem))
            {
                case "按日期":
                    q = new MagicQuery(db_Piao_Out, "P_AddDateTime", "同升联网店系统");
                    // The date filters compare P_AddDateTime with the pickers' display text rather
                    // than a DateTime value.
                    if (dtpStart.Text != "")
                    {
                        q.addWhere("P_AddDateTime", dtpStart.Text, ">=", "And");
                    }
                    if (dtpEnd.Text != "")
                    {
                        q.addWhere("P_AddDateTime", dtpEnd.Text, "<=", "And");
                    }
                    if (txtGoodsCode.Text.Trim() != "")
                    {
                        q.addWhere("Z_GoodsID", txtGoodsCode.Text.Trim(), "=", "And");
                    }
                    break;
                case "按季度":
                    q = new MagicQuery(db_Piao_Out, "P_SpanID", "同升联网店系统"); 
                    if (txtYear.Text.Trim() != "")
                    {
                        q.addWhere("P_Year", txtYear.Text.Trim(), "=", "And");
                    }
                    // Index 0 of cmbSeason means no season filter. Any other index is used
                    // directly as the P_SpanID value, so picking index 3 adds P_SpanID = 3.
                    if (cmbSeason.SelectedIndex > 0)
                    { 
                        q.addWhere("P_SpanID", cmbSeason.SelectedIndex , "=", "And");
                    }
                    if (txtGoodsCode.Text.Trim() != "")
                    {
                        q.addWhere("Z_GoodsID", txtGoodsCode.Text.Trim(), "=", "And");
                    }
                    break;
                case "按年份":
                    q = new MagicQuery(db_Piao_Out, "P_Year", "同升联网店系统");

                    if (txtYear.Text.Trim() != "")
                    {
                        q.addWhere("P_Year", txtYear.Text.Trim(), "=", "And");
                    }

                    if (txtGoodsCode.Text.Trim() != "")
                    {
                        q.addWhere("Z_GoodsID", txtGoodsCode.Text.Trim(), "=", "And");
                    }
                    break;
                case "按商品代码":
                    q = new MagicQuery(db_Piao_Out, "Z_GoodsID", "同升联网店系统");

                    // In this mode the year is an optional filter and the goods code sets the
                    // query's key field.
                    if (txtYear.Text.Trim() != "")
                    {
                        q.addWhere("P_Year", txtYear.Text.Trim(), "=", "And");
                    }

                    if (txtGoodsCode.Text.Trim() != "")
                    {
                        q.addWhere("Z_GoodsID", txtGoodsCode.Text.Trim(), "=", "And");
                    }
                    break;
            }
            return q;
        }

        /// <summary>
        /// Maps the mode to the sort column. The quarter mode is built on P_SpanID but still sorts
        /// by P_Year. An unknown mode falls back to the base class's choice.
        /// </summary>
        protected override string getOrderByField()
        {
            switch (Convert.ToString(this.cbType.SelectedItem))
            {
                case "按日期":
                    return "P_AddDateTime";
                case "按季度":
                case "按年份":
                    return "P_Year";
                case "按商品代码":
                    return "Z_GoodsID";
            }
            return base.getOrderByField();
        }

        /// <summary>
        /// Sums four grid columns and formats each to two decimals. A total of 12 therefore shows
        /// as "零售数量：12.00" and so on.
        /// </summary>
        protected override string getSumAfter()
        {
            return " 零售数量：" + CommFun.GetSumFrom_Dgv(dgvMasterData, "PZ_LingShouShuLiang", "dgvMasterDataBlackNoneColumnText)").ToString("f2") 

                + "  进价金额：" + CommFun.GetSumFrom_Dgv(dgvMasterData, "PZ_JinJia", "dgvMasterDataBlackNoneColumnText)").ToString("f2")

                + "  零售金额：" + CommFun.GetSumFrom_Dgv(dgvMasterData, "PZ_LingShou", "dgvMasterDataBlackNoneColumnText)").ToString("f2")

                + "  积分：" + CommFun.GetSumFrom_Dgv(dgvMasterData, "P_Jifen", "dgvMasterDataBlackNoneColumnText)").ToString("f2")

                ;  
        }
       #endregion

        #region * * *   自定义变量   * * *

        #endregion

        #region * * *   选择字段，当前第一行数据_切换或删除，类型代码  * * *
        #endregion

        #region * * *   事件和事件的封装   * * *
            
        /// <summary>
        /// Hands the master grid to the base class's BtnCountIsZero.
        /// </summary>
        private void btnSumCount_Click(object sender, EventArgs e)
        {
            base.BtnCountIsZero(new DataGridView[] { dgvMasterData });
        }

        /// <summary>
        /// Sorts the grid ascending by the column that holds the current cell. Nothing happens when
        /// no cell is current.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (dgvMasterData.CurrentCell == null)
            {
                return;
            }
            dgvMasterData.Sort(dgvMasterData.CurrentCell.OwningColumn, System.ComponentModel.ListSortDirection.Ascending);
        }
        //单元格值改变，显示行数和积分合计
        private void dgvMasterDataCellValueChanged(DataGridView dgv, int ROWSINDEX, int COLINDEX, string COLNAME, string Value)
        {

            // This checks dgvMasterData's current row, while the column name below is read from
            // the passed dgv.
            if (dgvMasterData.CurrentRow == null
                || dgvMasterData.CurrentRow.IsNewRow)
            {
                return;
            }
            // Each of the four watched columns does the same thing: it refreshes the row count and
            // the P_Jifen total. An edit in any other column leaves both text boxes as they were.
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == "Z_Jifen")
            {
                txtLeftCount.Text = dgv.Rows.Count.ToString();
                txtSumData.Text = CommFun.GetSumFrom_Dgv(dgvMasterData, "P_Jifen", "dgvMasterData表头").ToString("f2");
                return;
            }
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == "P_Date")
            {
                txtLeftCount.Text = dgv.Rows.Count.ToString();
                txtSumData.Text = CommFun.GetSumFrom_Dgv(dgvMasterData, "P_Jifen", "dgvMasterData表头").ToString("f2");
                return;
            }
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == "P_Year")
            {

                txtLeftCount.Text = dgv.Rows.Count.ToString();
                txtSumData.Text = CommFun.GetSumFrom_Dgv(dgvMasterData, "P_Jifen", "dgvMasterData表头").ToString("f2");
                return;
            }
            if (dgv.Columns[dgv.CurrentCell.ColumnIndex].Name == "Z_GoodsID")
            {

                txtLeftCount.Text = dgv.Rows.Count.ToString();
                txtSumData.Text = CommFun.GetSumFrom_Dgv(dgvMasterData, "P_Jifen", "dgvMasterData表头").ToString("f2");
                return;
            }

        }        

        /// <summary>
        /// Sends the current row's P_ID to show_parent as a string.
        /// </summary>
        private void niubupd_Click(object sender, EventArgs e)
        {
          
            if (dgvMasterData.CurrentCell == null
                || dgvMasterData.CurrentCell.ColumnIndex == -1)
            {
                return;
            }
            // Convert.ToString turns a null cell into "", so a row with no P_ID is skipped.
            if (Convert.ToString(dgvMasterData.CurrentRow.Cells["P_ID"].Value) != "")
            {
                show_parent(this, System.EventArgs.Empty, dgvMasterData.CurrentRow.Cells["P_ID"].Value.ToString());
            }
        }
        /// <summary>
        /// Follows the current ticket to its cash ledger and opens that ledger in a query form. If
        /// the ticket query or the ledger query comes back empty, the method ends with no message.
        /// </summary>
        private void btnXianKuan_Click(object sender, EventArgs e)
        {

            if (dgvMasterData.CurrentRow == null
                || dgvMasterData.CurrentRow.IsNewRow)
            {
                return;
            }
            if(dgvMasterData.CurrentRow.Cells["P_ID"].Value.ToString() != "")
            {
                // The MDI parent is taken from three container levels up and is then passed on to
                // the child form.
                this.MdiParent = this.Parent.Parent.Parent as Form;
                //由于调用程序时要用到CurrentRow,所以,强制指示行
                this.dgvMasterData.CurrentCell = this.dgvMasterData.CurrentRow.Cells["P_ID"];
                string TempWhere = "";
                // P_ID must convert to Int64. It goes into the condition as a bare number, for
                // example " P_ID = 42".
                TempWhere = " P_ID = " + Convert.ToInt64(this.dgvMasterData.CurrentRow.Cells["P_ID"].Value).ToString();
                MagicQuery q = db_Piao_Out.SelectPiaoInfoByCond(TempWhere);
                DataSet ds = q.Query();
                if (ds != null
                    && ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // A P_SoldalixID of 0 means the sale has no cash ledger. A negative value matches
                    // neither check, so nothing opens and no message is shown.
                    if (Convert.ToInt32(dt.Rows[0]["P_SoldalixID"]) == 0)
                    {
                        MessageBox.Show("此票没发生现款交易");
                        return;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["P_SoldalixID"]) > 0)
                    {
                        // A positive P_SoldalixID is the key used to fetch the ledger rows. Only
                        // the first row's Z_ID is used later.
                        MagicQuery q1 = db_Soldalix_Out.SelectSoldalixInfoByPiaoID(dt.Rows[0]["P_SoldalixID"].ToString());
                        DataSet ds1 = q1.Query();
                        if (ds1 != null
                            && ds1.Tables[0].Rows.Count > 0)
                        {
                            DataTable dt1 = ds1.Tables[0];

                            FrmZ_零售账查询_由收银查询 frmzlszcx = new FrmZ_零售账查询_由收银查询();
                            // oldRow records the current row before the child form opens, so the
                            // selection can be put back afterwards.
                            int oldRow = 0xffff + 1 - 1;
                            oldRow = this.dgvMasterData.CurrentRow.Index;
                            this.dgvMasterData.CurrentRow.DefaultCellStyle.BackColor = Color.Empty;
                            this.dgvMasterData.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.Gray;
                            frmzlszcx.页面模板文件_左_TYPE = "工作表单";
                            frmzlszcx.LoadFile("销店零售账查询");
                            frmzlszcx.MdiParent = this.MdiParent;
                            int TempInt504 = 0xffff + 1 - 1;
                            TempInt504 = frmzlszcx.ToolStripItemCount;
                            // This hides the child's tool strip items named ts1 up to tsN, where N
                            // is its ToolStripItemCount. Find(...)[0] needs every one of those
                            // names to exist.
                            for (int TempInt5 = 1; TempInt5 <= TempInt504; TempInt5++)
                            {
                                Control ctr2 = ((Form)frmzlszcx).Controls.Find("ts" + TempInt5.ToString(), true)[0];
                                ctr2.Visible = false;
                            }
                            frmzlszcx.Show();
                            // When a parent page form is found, the child moves under it. Its own
                            // grid and label are hidden, and the split container fills the form.
                            Form f = FrmParentPage.getForm();
                            if (f != null)
                            {
                                frmzlszcx.MdiParent = f;
                                frmzlszcx.dgvMasterData.Visible = false;
                                frmzlszcx.roundLabel1.Visible = false;
                                frmzlszcx.splitContainer1.Dock = DockStyle.Fill;
                            }
                            this.dgvMasterData.CurrentCell = this.dgvMasterData.Rows[oldRow].Cells[0];
                            this.dgvMasterData.Rows[oldRow].DefaultCellStyle.BackColor = this.dgvMasterData.RowsDefaultCellStyle.BackColor;
                            this.dgvMasterData.Rows[oldRow].DefaultCellStyle.SelectionBackColor = Color.Empty;
                            // Single quotes in Z_ID are doubled before it is quoted, so O'B
                            // becomes 'O''B'.
                            TempWhere = " Z_SoldalixDanID = '" + dt1.Rows[0]["Z_ID"].ToString().Replace("'", "''") +"'";
                            frmzlszcx.SetCond("con", TempWhere, "Where");
                            frmzlszcx.dgvMasterData.BackgroundColor = System.Drawing.Color.Beige;
                            return;

                        }
                    }
                }
            }
            else
            {
                // Reached only when the current row's P_ID is an empty string.
                MessageBox.Show("此票没发生关联的现款交易");
                return;
            }

        }

        /// <summary>
        /// Re-applies column rights for formCode to the grid, then selects again the row of the
        /// first selected cell.
        /// </summary>
        private void btnhedui_Click(object sender, EventArgs e)
        {
            if (this.dgvMasterData.SelectedCells.Count == 0)
            {
                return;
            }
            // The position is saved first because applying rights can move the selection.
            int[] searchKey = new int[]{ 
                this.dgvMasterData.SelectedCells[0].RowIndex, 
                this.dgvMasterData.SelectedCells[0].ColumnIndex 
            };
            //有表单，若无权限，则屏蔽相应列
            string formCode = "交易平台零售账查询";
            // The user's code and the form text decide which columns stay shown.
            OptionGroup_Rights.Fill_CtrRights(new DataGridView[] { this.dgvMasterData }, this.Text, null, "函数名称", formCode, G_UserStruct.UserCode);
            //对定位恢复
            this.dgvMasterData.CurrentRow.Selected = false;
            this.dgvMasterData.Rows[searchKey[0]].Selected = true;
        }

        /// <summary>
        /// Clears the highlight on the current cell after a new data source is bound. An empty grid
        /// is left as it is.
        /// </summary>
        private void dgvMasterData_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.dgvMasterData == null
                || this.dgvMasterData.RowCount <= 0)
            {
                 return;       
            }
            this.dgvMasterData.CurrentCell.Selected = false;
        }


        /// <summary>
        /// After each binding, the base class recomputes the result count and sums.
        /// </summary>
        private void dgvMasterData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            base.QueryResultCountAndSum();
        }

        #endregion

        #region * * *   画图区域   * * *
      
        #endregion

    }
}
