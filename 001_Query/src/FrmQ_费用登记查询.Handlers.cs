/*
 * Fills and filters the two grids of a cost-record query form: one on the 资产 tab and one on the 经营
 * tab. Each tab has its own tree, date range, void checkbox and category picker. GetCond turns the
 * active tab's tree node, dates, checkbox and category into one filter string. The tree, checkbox
 * and category handlers all just call RefreshData. The 流转 fill methods query linked
 * db_FinanceRecord rows to label unreviewed rows, and RowPrintColor colors rows red whenever their
 * grid becomes visible.
 */
using Common;   
using DevComponents.AdvTree;
using Frame;
using Parameters;
using RightManage;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finance;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Printing;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        /// <summary>
        /// Writes a 流转状态 label into each 资产 row whose 审核状态 is empty. It looks for a
        /// db_FinanceRecord row with mLinkType 1 in the same date range whose ParentID is the row's
        /// FundTreeCode shifted by one. Example: FundTreeCode 12 with MarchMoney 50 looks up
        /// ParentID=13, and a first match with FundTreeCode 20 gives 转入20. MarchMoney 0 or below
        /// looks up ParentID=11 and yields 转出 plus that match's code. Rows that already have a
        /// state, or that find no match, keep their current value.
        /// </summary>
        private void do_Dgv填充流转字段_资产()
        {
            string cond;
            DataSet dsDetail;
            int i;
            string sState;
            int nTreeIndex;
            bool bMarch;
            decimal nMarch;
            int nProLever;
            DataView dv;
            string id;
            string[] cond2;

            // An empty grid skips the database query entirely.
            if (this.dgv_资产.Rows.Count < 1)
                return;

            cond2 = new string[5];

            cond2[0] = "GoalTime >= ";

            cond2[1] = date_日期资产.BeginDate;

            cond2[2] = " and GoalTime <= ";

            cond2[3] = date_日期资产.EndDate;

            cond2[4] = " and mLinkType = 1 ";

            cond = string.Concat(cond2);

            // One query serves every row; each row then filters the same table in memory.
            dsDetail = (DataSet)new db_FinanceRecord().GetList(cond);
            if (dsDetail == null)
                return;

            for (i = 0; i < dgv_资产.Rows.Count; i++)
            {
                sState = Convert.ToString(dgv_资产.Rows[i].Cells["审核状态"].Value);

                // A null or DBNull cell converts to an empty string, so rows with no state at all
                // are processed too.
                if (sState != "")
                    continue;

                nTreeIndex = Convert.ToInt32(dgv_资产.Rows[i].Cells["FundTreeCode"].Value);
                nMarch = Convert.ToDecimal(dgv_资产.Rows[i].Cells["MarchMoney"].Value);

                // Zero counts as outgoing, not incoming.
                bMarch = nMarch > 0;
                nProLever = nTreeIndex;

                if (bMarch)
                    nProLever = nProLever + 1;
                else
                    nProLever--;

                // A fresh view per row starts each RowFilter from the full table; when several
                // rows share a ParentID only the first match is used.
                dv = new DataView(dsDetail.Tables[0]);
                dv.RowFilter = "ParentID=" + nProLever.ToString();

                if (dv.Count < 1)
                    continue;

                id = bMarch ? "转入" : "转出";
                id = id + Convert.ToString(dv[0]["FundTreeCode"]);

                this.dgv_资产.Rows[i].Cells["流转状态"].Value = id;
            }
        }

        /// <summary>
        /// Same lookup as the 资产 version, but it reads the 经营 grid and uses the date_日期经营 range.
        /// </summary>
        private void do_Dgv填充流转字段_经营()
        {
            string cond;
            DataSet dsDetail;
            int i;
            string sState;
            int nTreeIndex;
            bool bMarch;
            decimal nMarch;
            int nProLever;
            DataView dv;
            string id;
            string[] cond2;

            if (this.dgv_经营.Rows.Count < 1)
                return;

            cond2 = new string[5];

            cond2[0] = "GoalTime >= ";

            cond2[1] = date_日期经营.BeginDate;

            cond2[2] = " and GoalTime <= ";

            cond2[3] = date_日期经营.EndDate;

            cond2[4] = " and mLinkType = 1 ";

            cond = string.Concat(cond2);

            dsDetail = (DataSet)new db_FinanceRecord().GetList(cond);
            if (dsDetail == null)
                return;

            for (i = 0; i < dgv_经营.Rows.Count; i++)
            {
                sState = Convert.ToString(dgv_经营.Rows[i].Cells["审核状态"].Value);

                if (sState != "")
                    continue;

                nTreeIndex = Convert.ToInt32(dgv_经营.Rows[i].Cells["FundTreeCode"].Value);
                nMarch = Convert.ToDecimal(dgv_经营.Rows[i].Cells["MarchMoney"].Value);

                bMarch = nMarch > 0;
                nProLever = nTreeIndex;

                if (bMarch)
                    nProLever = nProLever + 1;
                else
                    nProLever--;

                dv = new DataView(dsDetail.Tables[0]);
                dv.RowFilter = "ParentID=" + nProLever.ToString();

                if (dv.Count < 1)
                    continue;

                id = bMarch ? "转入" : "转出";
                id = id + Convert.ToString(dv[0]["FundTreeCode"]);

                this.dgv_经营.Rows[i].Cells["流转状态"].Value = id;
            }
        }

        /// <summary>
        /// Colors red every row whose cell named sKind plus 废除 (for example 资产废除) holds 0. Null
        /// cells are first overwritten with 0, so both null and 0 end up red. Any other value
        /// leaves the row's color as it was.
        /// </summary>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            for (int row = 0; row < dgv.RowCount; row++)
            {
                if (dgv.Rows[row].Cells[sKind + "废除"].Value == null)
                {
                    dgv.Rows[row].Cells[sKind + "废除"].Value = 0;
                }

                if (dgv.Rows[row].Cells[sKind + "废除"].Value.ToString() == "0")
                {
                    dgv.Rows[row].DefaultCellStyle.ForeColor = Color.Red;
                    dgv.Rows[row].DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Builds the filter for the active tab in a fixed order: tree clause, date range, void
        /// filter, category. It starts from " 1 = 1 " so every later clause can begin with "and".
        /// Example: on 资产 with tree tag 5, the box cleared and no category, the result reads 1 = 1
        /// and mTreeCode = 5 and GoalTime &gt;= begin and GoalTime &lt;= end and ( mProperty = 0 or
        /// mProperty = 3).
        /// </summary>
        private string GetCond()
        {
            string cond;
            string str3;
            string[] str32;

            cond = " 1 = 1 ";

            if (tabControl_Main.SelectedTab == tabItem_资产)
            {
                if (tree_资产.SelectedNode != null
                    && tree_资产.SelectedNode.Tag.ToString() != "资产分类")
                {
                    // Three tags map to fixed mLinkType values. Any other tag must convert to an
                    // int for mTreeCode, or Convert.ToInt32 throws.
                    if (tree_资产.SelectedNode.Tag.ToString() == "期间网络")
                        cond = cond + " and mLinkType = 2 ";
                    else if (tree_资产.SelectedNode.Tag.ToString() == "期间网络关系")
                        cond = cond + " and mLinkType = 3 ";
                    else if (tree_资产.SelectedNode.Tag.ToString() == "管理提升(集团)")
                        cond = cond + " and mLinkType = 4 ";
                    else if (tree_资产.SelectedNode.Tag != null)
                        cond = cond + " and mTreeCode = " + Convert.ToInt32(tree_资产.SelectedNode.Tag);
                }

                str3 = cond;
                str32 = new string[6];
                str32[0] = str3;
                str32[1] = " and GoalTime >= ";
                str32[2] = date_日期资产.BeginDate;
                str32[3] = " and GoalTime <= ";
                str32[4] = date_日期资产.EndDate;
                str32[5] = " ";
                cond = string.Concat(str32);

                // An unchecked box keeps only rows with mProperty 0 or 3; a checked box adds no
                // clause.
                cond = cond + (chk_显示作废项资产.Checked ? "" : " and ( mProperty = 0 or mProperty = 3) ");

                // A non-empty category value must parse as a long.
                if (Query_资产分类.Value != "")
                {
                    cond = cond + " and mCategoryID = " + Convert.ToInt64(Query_资产分类.Value);
                }
            }
            else
            {
                if (tree_经营.SelectedNode != null
                    && tree_经营.SelectedNode.Tag.ToString() != "经营分类")
                {
                    // The 经营 tree uses the same tags with a trailing asterisk and has no mLinkType
                    // 4 case.
                    if (tree_经营.SelectedNode.Tag.ToString() == "期间网络*")
                        cond = cond + " and mLinkType = 2 ";
                    else if (tree_经营.SelectedNode.Tag.ToString() == "期间网络关系*")
                        cond = cond + " and mLinkType = 3 ";
                    else if (tree_经营.SelectedNode.Tag != null)
                        cond = cond + " and mTreeCode = " + Convert.ToInt32(tree_经营.SelectedNode.Tag);
                }

                str3 = cond;
                str32 = new string[6];
                str32[0] = str3;
                str32[1] = " and GoalTime >= ";
                str32[2] = date_日期经营.BeginDate;
                str32[3] = " and GoalTime <= ";
                str32[4] = date_日期经营.EndDate;
                str32[5] = " ";
                cond = string.Concat(str32);

                cond = cond + (chk_显示作废项经营.Checked ? "" : " and ( mProperty = 0 or mProperty = 3) ");

                if (query_经营分类.Value != "")
                {
                    cond = cond + " and mCategoryID = " + Convert.ToInt64(query_经营分类.Value);
                }
            }

            cond = cond + " ";

            string condString = cond;

            return condString;
        }

        /// <summary>
        /// Each tree selection change reloads through RefreshData.
        /// </summary>
        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {

            this.RefreshData();

        }

        /// <summary>
        /// Color is reapplied each time the grid is shown; hiding it does nothing.
        /// </summary>
        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {

            if (dgv_资产.Visible)
            {
                RowPrintColor("资产", dgv_资产);

            }

        }



        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {

            if (dgv_经营.Visible)
            {
                RowPrintColor("经营", dgv_经营);

            }

        }

        /// <summary>
        /// Running a category query reloads the grid the same way as a tree or checkbox change.
        /// </summary>
        private void Query_资产分类_MagicQuery查询事件()
        {


            this.RefreshData();
        }

        private void query_经营分类_MagicQuery查询事件()
        {


            this.RefreshData();
        }
    }
}
