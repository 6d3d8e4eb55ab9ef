/*
 * Shows sales tickets that match the caller's type and state plus the on-screen filters, and
 * returns the picked ticket's ID in _strPiaoID with DialogResult.OK. Callers set _strPiaoType and
 * _strPiaoState before the form loads, because Load reads them. In draft state ("未审核") Load swaps
 * the date panel for the ticket-number panel, shows the delete and clear buttons, and drops three
 * columns. Every search, delete and clear ends in RefreshData_Piao, which rebinds the grid using
 * the text from getSelectCond. Both customer buttons write the one shared _oCustomer filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_ChoosePiaoOut : FrmBaseDialog
    {
        /// <summary>
        /// May hold several types joined by commas; getSelectCond then turns them into an IN list.
        /// </summary>
        public string _strPiaoType = "销售出库";//“销售出库”、“销售退回”、……
        public string _strPiaoState = "未审核";//票据状态，“未审核”->仅查询草稿票，并可清空、删除
        /// <summary>
        /// Written by btn_Ok_Click before its checks run, so a rejected pick also leaves its ID
        /// here.
        /// </summary>
        public string _strPiaoID = "";

        /// <summary>
        /// Null means no customer condition is added to the query.
        /// </summary>
        private o_Customer _oCustomer = null;
        private bool _is_允许选中已审核的票;

        /// <summary>
        /// When false, btn_Ok_Click refuses any ticket whose stored state is not "未审核".
        /// </summary>
        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            InitializeComponent();
            _is_允许选中已审核的票 = Is_允许选中已审核的票;
        }

        #region 方法
        /// <summary>
        /// A null DataSet clears the grid, and only the first table is bound. Focus goes back to
        /// the grid so Enter can pick a row at once.
        /// </summary>
        private void RefreshData_Piao()
        {
            db_Piao_Out dbPiao = new db_Piao_Out();
            DataSet ds = dbPiao.SelectPiaoInfoByCond(getSelectCond());
            if (ds == null)
            {
                dgv_票.DataSource = null;
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];
            }
            dgv_票.Focus();
        }

        /// <summary>
        /// Builds the filter text with no "where" keyword. It always starts with the state test.
        /// For example, the type "销售出库,销售退回" gives " and 票类型 in ('','销售出库','销售退回')": the leading ''
        /// lets every type be added with a comma in front. The ticket-number text has its single
        /// quotes doubled.
        /// </summary>
        private string getSelectCond()
        {
            string strCond = " 票状态='" + _strPiaoState + "'";
            string[] arrPiaoType = _strPiaoType.Split(new char[] { ',' });
            if (txt_票号.Text.Trim() != "")
            {
                strCond = strCond + " and 票号 like '%" + txt_票号.Text.Replace("'", "''") + "%'";
            }
            if (arrPiaoType.Length == 1)
            {
                strCond = strCond + " and 票类型='" + _strPiaoType + "'";
            }
            else
            {
                strCond = strCond + " and 票类型 in (''";
                foreach (string strType in arrPiaoType)
                {
                    strCond = strCond + ",'" + strType + "'";
                }
                strCond = strCond + ")";
            }
            // The date range applies only outside draft mode, where the non-draft panel is shown, so
            // draft searches ignore dates; the end bound adds 23:59:59 so the whole last day is included.
            if (_strPiaoState != "未审核")
            {
                strCond = strCond + " and 日期>='" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "' and 日期<='" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + " 23:59:59'";
            }
            if (_oCustomer != null)
            {
                strCond = strCond + " and 顾客ID=" + _oCustomer.顾客ID;
            }
            // The warehouse limit is added only in chain mode and only when LimitLibID is nonzero.
            if (global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
            {
                strCond = strCond + " and 库房ID=" + global_Set.LimitLibID.ToString();
            }
            return strCond;
        }
        #endregion

        #region 事件
        /// <summary>
        /// With AutoGenerateColumns off, only the designer columns are shown, filled through their
        /// DataPropertyName, so the three removals by name hide those fields for drafts.
        /// </summary>
        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _strPiaoType + " - " + _strPiaoState;
            dgv_票.AutoGenerateColumns = false;
            // Both ends reset to today, which replaces the fixed dates set in the designer.
            dtp_日期._BeginDate = DateTime.Now.Date;
            dtp_日期._EndDate = DateTime.Now.Date;
            if (_strPiaoState == "未审核")
            {
                btn_清空.Visible = true;
                btn_删除.Visible = true;
                dgv_票.Columns.Remove("操作员");
                dgv_票.Columns.Remove("收款员");
                dgv_票.Columns.Remove("付款方式");
                panel_已收款.Visible = false;
                panel_草稿.Visible = true;
            }
            RefreshData_Piao();
        }

        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            dgv_票.Focus();
        }

        /// <summary>
        /// The checks run in order: an empty grid, then no selection, then a missing ticket, then
        /// an audited ticket that is not allowed. Only a pick that passes all four closes the
        /// dialog with OK.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 1)
            {
                return;
            }
            if (dgv_票.SelectedRows.Count < 1)
            {
                return;
            }
            _strPiaoID = dgv_票.SelectedRows[0].Cells["销售票ID"].Value.ToString();
            // The state is read again from storage and not taken from the grid row.
            o_Piao_Out oPiao = biz_Piao_Out.Query_oByID(_strPiaoID);
            if (oPiao == null)
            {
                MessageBox.Show("找不到票据：" + _strPiaoID);
                return;
            }
            if (oPiao.票状态 != "未审核" && !_is_允许选中已审核的票)
            {
                MessageBox.Show("该票已审核，不能选择！");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enter and double-click both go through btn_Ok, so they get the same checks.
        /// </summary>
        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData_Piao();
        }

        /// <summary>
        /// The button text holds the toggle state: "清除" means a customer is set, and a click clears
        /// it.
        /// </summary>
        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            if (btn_选择顾客.Text == "清除")
            {
                _oCustomer = null;
                txt_顾客.Text = "";
                btn_选择顾客.Text = "选择";
                return;
            }
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _oCustomer = frm.oCustomer;
            txt_顾客.Text = _oCustomer.顾客名称;
            btn_选择顾客.Text = "清除";
        }

        /// <summary>
        /// This works like the other customer button but writes the same _oCustomer field, so a
        /// filter stays set when the panels swap.
        /// </summary>
        private void btn_选择顾客_草稿票_Click(object sender, EventArgs e)
        {
            if (btn_选择顾客_草稿票.Text == "清除")
            {
                _oCustomer = null;
                txt_顾客2.Text = "";
                btn_选择顾客_草稿票.Text = "选择";
                return;
            }
            FrmD_ChooseCustomer frm = new FrmD_ChooseCustomer();
            frm._Allow_添加顾客 = false;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _oCustomer = frm.oCustomer;
            txt_顾客2.Text = _oCustomer.顾客名称;
            btn_选择顾客_草稿票.Text = "清除";
        }

        /// <summary>
        /// Deletes each listed row one at a time. A non-empty result string is shown as an error,
        /// but the loop still goes on to the next rows, and the grid is reloaded afterwards.
        /// </summary>
        private void btn_清空_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空列表中的所有草稿票吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            for (int i = 0; i < dgv_票.Rows.Count; i++)
            {
                string strPiaoID = dgv_票.Rows[i].Cells["销售票ID"].Value.ToString();
                string strResult = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(strPiaoID);
                if (strResult != "")
                {
                    MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            RefreshData_Piao();
        }

        /// <summary>
        /// Acts on CurrentRow, not SelectedRows. An empty result string means the delete worked.
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("确定要删除当前草稿票吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            string strPiaoID = DataType.string_from_obj(dgv_票.CurrentRow.Cells["销售票ID"].Value);
            string strResult = Parameters.XiaoShou.销售出库.Delete_PiaoSoldalix_销售出库(strPiaoID);
            if (strResult != "")
            {
                MessageBox.Show(strResult, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            RefreshData_Piao();
        }

        /// <summary>
        /// Pressing Enter here runs the same search as the 查询 button.
        /// </summary>
        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshData_Piao();
            }
        }
        #endregion
    }
}
