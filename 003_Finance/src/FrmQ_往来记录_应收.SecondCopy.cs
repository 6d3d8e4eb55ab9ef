/*
 * Queries receivable transaction records by a typed or picked customer name and a date range, and
 * shows them in a grid. Load fills the customer combo and runs the query once. Each query clears
 * the grid, disables 作废, and hands the resulting table to BindData, which binds it, sets totals
 * and the row count, and re-enables 作废 when rows exist. Double-clicking a row opens a sales or
 * sales-return viewer, and the detail button column opens a detail form and then re-queries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        #region Load
        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {
            // DropDown style lets the user type a name that is not in the list, and the query
            // reads that typed text.
            txt_往来.myComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            txt_往来.DataSource = New_bll_BaseInfo.BaseInfo_顾客基础资料_SearchByBlock();
            
            // Runs the query once at load with the current name and date range, so the grid is
            // filled when the form opens.
            btn_查询_Click(new object(), new EventArgs());
        }
        #endregion

        #region 查询

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // 作废 stays disabled until BindData finds at least one row.
            btn_作废.Enabled = false;
            dgv_往来.DataSource = null;

            string 往来名称 = txt_往来.myComboBox.Text.Trim();
            var 开始时间 = date_往来日期.QuiryDateBegin;
            var 结束时间 = date_往来日期.QuiryDateEnd;

            BindData(new bll_货品往来记录().GetNew往来记录_前台(往来名称, 开始时间, 结束时间));            
        }
        
        #endregion
        
        #region 往来记录的明细

        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)//查看
        {
            // Header clicks give a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            string Note = dgv_往来[记录类型.Name, e.RowIndex].Value.ToString();
            int id = Convert.ToInt32(dgv_往来[销售票ID_票.Name, e.RowIndex].Value);
            // Only these two record types open a viewer; any other type does nothing.
            if (Note == "销售单")
            {
                FrmS_销售票_零售查看 销售 = new FrmS_销售票_零售查看(id);
                Program.OpenWindow(销售);
            }
            else if (Note == "销售退货单")
            {
                FrmS_销售退货票_零售查看 退货单 = new FrmS_销售退货票_零售查看(id);
                Program.OpenWindow(退货单);
            }
        }
        #endregion

        #region 往来记录的业务
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)//事件
        {
            if (e.RowIndex != -1 && e.ColumnIndex == btn_明细查询.Index)
            {
                FrmQ_往来记录_明细查询 FrmD_历史 = new FrmQ_往来记录_明细查询(
                    dgv_往来[顾客ID_票.Name, e.RowIndex].Value.ToString(),
                    dgv_往来[销售票ID_票.Name, e.RowIndex].Value.ToString());

                Program.OpenWindow(FrmD_历史);

                // Re-runs the query with the current filters after the detail form is opened.
                btn_查询_Click(sender, e);
            }
        }

        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)//排序
        {
            // Sorting is skipped on an empty grid, and the count is refreshed only when the sort
            // reports success.
            if (dgv_往来.Rows.Count != 0)
            {
                bool Sort = sumData.SortDataGridView(dgv_往来, e.ColumnIndex);
                if (Sort)
                    dgvToolButton3.SetDataGridViewCount(dgv_往来.Rows.Count);
            }
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            if (dgv_往来.Rows.Count > 0)
            {
                Common.FrmLogin FrmLogin = new Common.FrmLogin(Program.User.UserName);
                Program.FrmShadow(FrmLogin);
                // A match with the current user's stored password only re-runs the query.
                if (FrmLogin.UserPwd == Program.User.UserPwd)
                {
                    btn_查询_Click(sender, e);
                }
                else
                {
                    Program.ShowMsg("密码不正确！");
                }
            }
        }

        #endregion        

        #region 其它方法

        private void BindData(DataTable dt)
        {            
            dgv_往来.DataSource = dt;

            // Registers the five columns whose totals the tool bar shows, before the row count is
            // set.
            dgvToolButton3.SetSumColumn(付款额_单, 销售金额_票, 首次付款_票, 欠款额_票, 优惠额_单);
            dgvToolButton3.SetDataGridViewCount(dgv_往来.Rows.Count);

            btn_作废.Enabled = dt.Rows.Count != 0;
        }


        #endregion

        #region 业务操作

        private void btn_定位销售票付款单_Click(object sender, EventArgs e)
        {
        }
        #endregion        
    }    
}
