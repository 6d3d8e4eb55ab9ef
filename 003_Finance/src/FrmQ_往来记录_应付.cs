/*
 * Shows one supplier's payable ledger entries for a date range, marks up each row and totals the
 * columns. RefreshAll stores the supplier ID in _供应商ID, which Refresh_WangLai and the query button
 * then use. Refresh_WangLai loads the grid from db_YingSF_rec, shades cells of rows lacking an ID
 * or uuid, fills the remark column from write-off lookups, and writes column sums into txt_往来. The
 * void button runs InvalidateRecord, which applies a fixed sequence of checks, calls a voiding
 * routine, raises Boiled, and on success triggers a reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    /// <summary>
    /// 供应商往来记录
    /// </summary>
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        #region --构造函数--
        /// <summary>
        /// Backed by _boiledHandler; in this class it is raised only after a record is voided.
        /// </summary>
        public event BoiledEventHandler Boiled { add { _boiledHandler += value; } remove { _boiledHandler -= value; } }

        /// <summary>
        /// 供应商往来记录
        /// </summary>
        public FrmQ_往来记录_应付()
        {
            InitializeComponent();
        }

        private void FrmQ_供应商往来记录_应付_Load(object sender, EventArgs e)
        {
            //初始化控件
            this.dgv_往来.ReadOnly = false;
            // The default range runs from one month before the system date up to the system date.
            // AddMonths clamps the day, so a 31st moves to the last day of a shorter previous
            // month.
            this.date_日期._BeginDate = Frame.global_Set.SysDate.AddMonths(-1);
            this.date_日期._EndDate = Frame.global_Set.SysDate;
            // This header text is also one of the form values that InvalidateRecord refuses to
            // void.
            this.dgv_往来.AddSpanHeader(3, 4, "应收管理_往来记录_应付_显示");
            this.dgv_往来.AddSpanHeader(9, 9, "应收管理_往来记录_应付_备注");
        }
        #endregion

        #region --刷新（简洁）--
        /// <summary>
        /// The ID is kept in a field so that later clicks on the query button reload the same
        /// supplier.
        /// </summary>
        public void RefreshAll(int i_供应商ID)
        {
            _供应商ID = i_供应商ID;
            Refresh_WangLai();
        }

        //刷新往来记录
        private void Refresh_WangLai()
        {
            // An ID below 1, including an unset zero, clears the grid and the summary instead of
            // querying.
            if (_供应商ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            // The loaded supplier is only used as an existence check; if it is null, the method
            // returns and the grid keeps whatever it already showed.
            Parameters.o_Supplier supplier = (Parameters.o_Supplier)Parameters.biz_Supplier.Query_oByID(_供应商ID.ToString());
            if (supplier == null) return;

            #region --按查询条件进行查找--
            // Both date bounds are inclusive and written in yyyy-MM-dd form between quoted
            // literals.
            string[] sqls = new string[5];
            sqls[0] = @"SELECT od.db_ID,od.vch_SFID,od.i_Date,od.d_Date,od.r_Recoup,od.r_Recovable,od.r_Sosei,od.vch_Operators,
                            s_Name = (SELECT s_Name FROM Item_Basis.dbo.bas_Group WHERE i_ID = od.i_ModelID),od.i_ModelID,od.i_Form,od.i_SourceForm,od.vch_Sid,od.i_Voucher,od.b_IsVoid,od.b_IsReversed,od.vch_Memo,od.vch_OrderNumber,od.vch_ReceiptNO,od.uuid,od.dt_updatetime
                           FROM db_YingSF_rec as od
                           left JOIN [Item_Basis].[dbo].[bas_Group] as s on od.i_ModelID=s.i_ID
                           WHERE d_Date>='";
            sqls[1] = this.date_日期._BeginDate.ToString("yyyy-MM-dd");
            sqls[2] = @"' 
                           AND d_Date<='";
            sqls[3] = this.date_日期._EndDate.ToString("yyyy-MM-dd");
            sqls[4] = @"' ";
            string sql = string.Concat(sqls);
            sql = sql + " AND vch_SFID=" + _供应商ID.ToString();
            sql = sql + " order by d_Date";
            // Sorting by update time after date keeps entries from the same day in the order they
            // were written.
            sql = sql + ",dt_updatetime ASC";

            System.Data.DataSet sr = Frame.Database.base_db.dbFunction.GetDataSet(sql);
            txt_往来.Text = "";
            // This object serves the per-row write-off lookups in the loop below.
            Parameters.db_YingSF_rec sql1 = new Parameters.db_YingSF_rec();

            if (sr == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            dgv_往来.DataSource = sr.Tables[0];
            #endregion

            #region --显示当前数据--
            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                DataGridViewCellCollection cells = dgv_往来.Rows[i].Cells;

                // For a row with an empty ID, cells 3 through 7 are shaded gray.
                if (cells["ID"].Value == null || cells["ID"].Value.ToString().Trim() == "")
                {
                    for (int c = 3; c < 8; c++)
                    {
                        cells[c].Style.BackColor = Color.LightGray;
                    }
                }

                // Without a uuid there is nothing to look up, so cells 9 through 17 are shaded and
                // the remark is left blank.
                if (cells["uuid"].Value == null || cells["uuid"].Value.ToString().Trim() == "")
                {
                    for (int c = 9; c < 18; c++)
                    {
                        cells[c].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }

                string uuid = cells["uuid"].Value.ToString();
                // Payment rows are labelled directly and skip the write-off lookup.
                if (cells["类别"].Value.ToString() == "付款")
                {
                    cells["备注"].Value = "付款";
                    continue;
                }

                // With one detail record, the remark shows its number. With several, e.g. 3, it
                // reads "3条核销记录". With zero, the remark is left untouched.
                int verifyCount = sql1.Select_Detail数目(uuid);
                if (verifyCount == 1)
                {
                    cells["备注"].Value = "核销单号:" + sql1.Select_In票号By付款记录ID(uuid);
                }
                else if (verifyCount > 1)
                {
                    cells["备注"].Value = verifyCount.ToString() + "条核销记录";
                }
            }

            // The totals come from the grid columns after binding, not from the query. txt_往来 was
            // cleared earlier, so only these totals remain; for example, 1234.5 prints as 1234.50.
            decimal periodRecovable = CommFun.GetSumFrom_Dgv(dgv_往来, "应付", "");
            decimal periodRecoup = CommFun.GetSumFrom_Dgv(dgv_往来, "收款", "");
            decimal periodSosei = CommFun.GetSumFrom_Dgv(dgv_往来, "返利", "");
            decimal periodTotal = CommFun.GetSumFrom_Dgv(dgv_往来, "余额", "");

            txt_往来.Text = txt_往来.Text
                + "[已核应收:]" + periodRecovable.ToString("0.00")
                + "[已核付款:]" + periodRecoup.ToString("0.00")
                + "[已核折让:]" + periodSosei.ToString("0.00")
                + "[合计:]" + periodTotal.ToString("0.00")
                + " ";
            #endregion
        }

        //查询
        private void btn_查询_Click(object sender, EventArgs e)
        {
            Refresh_WangLai();
        }
        #endregion

        #region --[方法]_作废单据--
        /// <summary>
        /// 作废单据
        /// </summary>
        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is reloaded only when the void actually went through.
            if (InvalidateRecord() == false) return;

            Refresh_WangLai();
        }

        ///作废当前选中行表示的单据
        private bool InvalidateRecord()
        {
            // Only the first selected row is considered.
            if (dgv_往来.SelectedRows.Count < 1) return false;

            string form = dgv_往来.SelectedRows[0].Cells["form"].Value.ToString();
            if (form == "应收管理_往来记录_应付_显示" || form == "期初")
            {
                MessageBox.Show("[" + form + "]记录不允许作废。");
                return false;
            }

            string sWhere = dgv_往来.SelectedRows[0].Cells["uuid"].Value.ToString();
            if (sWhere == "") return false;

            // The record is reloaded by uuid, so the checks below use stored values rather than
            // grid text.
            Parameters.o_YingSF_rec obj = (Parameters.o_YingSF_rec)Parameters.biz_YingSF_rec.Query_oByID(sWhere);
            if (obj == null) return false;

            // The checks run in this order: permission, source, already reversed, then
            // confirmation.
            if (Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "作废应收单据") == false)
            {
                //权限不足
                MessageBox.Show("权限不足, 无法作废该单据。");
                return false;
            }

            if (obj.来源 == "应付")
            {
                MessageBox.Show("应付记录请在原单据中作废。");
                return false;
            }

            if (obj.已红冲 == 1)
            {
                MessageBox.Show("该记录已作废。");
                return false;
            }

            if (MessageBox.Show("作废操作无法恢复，确定继续？", "作废", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // Sources other than these two call no routine and leave result empty, which the check
            // below treats as success.
            string result = "";
            if (obj.来源 == "折让")
            {
                result = Parameters.CaiWu.付款记录.KillRecord_付款_期初(obj);
            }
            else if (obj.来源 == "付款")
            {
                result = Parameters.CaiWu.付款记录.KillRecord_付款_应收应付(obj);
            }

            // The voiding routines report a failure as a non-empty message.
            if (result.Trim() != "")
            {
                MessageBox.Show("作废失败：" + result);
                return false;
            }

            MessageBox.Show("作废成功。");
            //刷新当前页面
            if (this._boiledHandler != null) this._boiledHandler(this);
            return true;
        }
        #endregion

        #region --[方法]_显示单据详细--
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1, the header row, is excluded.
            if (e.RowIndex >= 0 && e.RowIndex < dgv_往来.Rows.Count)
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }
        #endregion

    }
}
