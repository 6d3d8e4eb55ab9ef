/*
 * A Windows Forms screen for viewing and editing serial-number rows and the login sessions tied to
 * them. On load it fills dgvK13 from pl_SysFunlib and gives the combo columns of dgvK13 and dgvK14
 * their item lists. RefreshFormByLogType reads a key from the current dgvK13 row and sends it to a
 * query that fills dgvK15 or dgvK16. The cell-edit handlers rewrite values in place: a new serial
 * and ids in dgvK13, and cleaned text in dgvK14. All SQL runs through m_逻辑.GetDtForSql, and serial
 * and lookup parameters come from m_参数集.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevComponents.DotNetBar;
using System.Text;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using Frame;
using System.Windows.Forms;
using Frame.MyControls;

using System.Data;
using Common;
using Parameters;



using System.Net.NetworkInformation;

namespace Query
{
    public partial class FrmQ_序列号管理 : FrmBaseFrame
    {
        public FrmQ_序列号管理() { InitializeComponent(); }
        private void FrmQ_序列号管理_Load(object sender, EventArgs e)
        {
            // initlog runs before the form is set up from its primary key, so logging exists
            // before any query runs.
            initlog();
            // GetHashCode on an enum value returns its underlying integer, so this passes the
            // numeric value of 序列号管理.
            int P_机构 = All_PrimaryGroup.序列号管理.GetHashCode();
            m_逻辑.frmShowFromPrimarykey(this, P_机构, true);
            Frame.DataGridViewExportOptions.ExportListButtonShow(this, dgvK13);
            Frame.DataGridViewExportOptions.ExportListButtonShow(this, dgvK14);
       
            // dgvK13 is bound here, before its funcZbId combo column receives an item list a few
            // lines later.
            QUERY0();

            DataGridView dgv = dgvK13;
            string sql1 = @"SELECT DISTINCT funinname AS BABABBABA
FROM [alvinia].[dbo].[pl_SysFunlib]";
            string primarykeyStr = "BABABBABA";
            Dictionary<string, string> dic = m_逻辑.lookUpVlaue(sql1, primarykeyStr);

            // The pairs become the column's items, with each pair's key as the stored value and
            // its value as the shown text.
            DataGridViewComboBoxColumn colx =
                dgv.Columns["funcZbId"] as DataGridViewComboBoxColumn;
            colx.DisplayMember = "value";
            colx.ValueMember = "key";
            // The data source is cleared first so the column binds to the new list instead of
            // keeping an earlier one.
            colx.DataSource = null;
            colx.DataSource = dic.ToList();

            // Three fixed code and label pairs form the item list for dgvK14's logintype column.
            Dictionary<string, string> strLog = new Dictionary<string, string>();
            strLog.Add("X389", "成功");
            strLog.Add("X390", "失败");
            strLog.Add("X391", "取消");

            DataGridViewComboBoxColumn colx2 =
                dgvK14.Columns["logintype"]
                as DataGridViewComboBoxColumn;
            colx2.DisplayMember = "value";
            colx2.ValueMember = "key";
            colx2.DataSource = null;
            colx2.DataSource = strLog.ToList();
        }

        private void QUERY0()
        {
            StringBuilder sql1 = new StringBuilder();
            StringBuilder sql2 = new StringBuilder();

            // The four literal columns add unnamed extra fields to every row. NOLOCK reads the
            // table without taking shared locks.
            sql1.Append(@"SELECT *,0,0,0,'' FROM alvinia.dbo.pl_SysFunlib WITH(NOLOCK)");
            sql1.Append(@" WHERE funidXH IN(x954,x955,x956,x957,x958,x959)");
            sql2.Append(@" ORDER BY funidxh,FUNINNAME");

            DataTable dt1 = m_逻辑.GetDtForSql(sql1.ToString() + sql2.ToString());

            dgvK13.DataSource = dt1;
        }

        private void dgvK13_CellEndEdit(object sender, 
                                        DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // A header row has RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
            {
                DataGridViewColumn dgvc =
                               dgv.Rows[e.RowIndex].Cells[e.ColumnIndex]
                               .OwningColumn;
            
                switch (dgvc.DataPropertyName)
                {
                    case "serialNum":
                        // Any edit to a serialNum cell is replaced by a newly generated serial
                        // built from m_参数集.SEN0001 and a fixed date range.
                        string 序列号 =
                            Basic2.服务器专用程序序列号生成函数(
                                m_参数集.SEN0001,
                                "2000-01-01","2099-12-01");
                        SetDgvValue(dgv, e.RowIndex, "serialNum", 序列号);
                        string serialNumZbId =
                                GetDgvValue(dgv, e.RowIndex, "serialnumzbid");

                        string serialNumZwId =
                                GetDgvValue(dgv, e.RowIndex, "serialnumzwid");
                        // A single new code is drawn here and, where needed, fills both id columns
                        // with the same value.
                        string 新编码1 = Basic.GetNew_J0编码基本参数_字段7(
                                             "P_NETRol", 区分编码签名.序列号, 4);
                        // Ids that already hold a value are kept, so only blank ids are filled.
                        if (string.IsNullOrEmpty(serialNumZbId))
                        {
                            serialNumZbId = 新编码1;
                            SetDgvValue(dgv, e.RowIndex, "serialnumzbid",
                                        serialNumZbId);
                        }
                        if (string.IsNullOrEmpty(serialNumZwId))
                        {
                            serialNumZwId = 新编码1;
                            SetDgvValue(dgv, e.RowIndex, "serialnumzwid",
                                        serialNumZwId);
                        }


                        break;

                    default:

                        break;
                }
            }
        }

        private void RefreshFormByLogType(Control sender)
        {
            // The sender's Name picks the query. An empty key, or a name not listed here, does
            // nothing.
            if (sender.Name == "onlineuser")//在线用户
            {
                string loginIDValue = GetDgvValue(dgvK13, "loginid");
                if (!string.IsNullOrEmpty(loginIDValue))
                {
                    this.ReFreshOnLineInfo(loginIDValue);
                }
            }
            else if (sender.Name == "searchinfo")//登录信息
            {
                string loginIDValue = GetDgvValue(dgvK13, "seriallc");
                if (!string.IsNullOrEmpty(loginIDValue))
                {
                    this.ReFreshLoginRetInfo(loginIDValue);
                }
            }
            else if (sender.Name == "authminfo")//未授权信息
            {
                string loginIDValue = GetDgvValue(dgvK13, "loginid");
                if (!string.IsNullOrEmpty(loginIDValue))
                {
                    // This branch only requires the key to be non-empty. It then reruns initlog
                    // without passing the key.
                    this.initlog();
                }
            }
        }

        // 在线用户
        private void ReFreshOnLineInfo(string loginID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(
@"   SELECT   lc.loginid,lc.seriallc,lc.prgname,
 lc.terminalname,lc.logintime,UM.Name AS UmName FROM Alvinia.dbo.G_LoginControl lc
 LEFT JOIN Alvinia.dbo.FMRZLB_UM  AS um ON um.UM=SUBSTRING(lc.loginid,5,LEN(lc.loginid)-4) ");
            // Doubling single quotes keeps the key inside the SQL literal: a'b becomes a''b.
            // Sessions are listed newest first.
            sql.AppendFormat("  WHERE lc.loginid='{0}'  ORDER BY lc.logintime DESC ", loginID.Replace("'", "''"));

            DataTable dt = m_逻辑.GetDtForSql(sql.ToString());
            dgvK15.DataSource = dt;
            // The tab label shows the number of rows in the grid after binding.
            TabCount15.Text = "总数:" + this.dgvK15.RowCount;
        }

        /// <summary>
        /// The parameter is named loginID, but its value is matched against seriallc.
        /// </summary>
        private void ReFreshLoginRetInfo(string loginID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(
@"   SELECT   lc.loginid,lc.logintime, lc.prgname,
 lc.terminalname,UM.Name AS UmName,sftbl.LOG_INSTIME,sftbl.LOG_FUNINNAME
   FROM Alvinia.dbo.G_LoginControl  lc
 LEFT JOIN Alvinia.dbo.FMRZLB_UM  AS um ON um.UM=SUBSTRING(lc.loginid,5,LEN(lc.loginid)-4)
 OUTER APPLY 
 ( 
  SELECT TOP 1 LOG_FUNINNAME,LOG_INSTIME FROM pl_logFunExe_bak 
  WHERE 
   LOG_INSTIME >= lc.logintime AND LOG_INSTIME<ISNULL(lc.logouttime,'2099/09/09') 
  AND LOG_USERID=lc.loginid ORDER BY LOG_INSTIME 
) AS sftbl
");
            sql.AppendFormat("  WHERE lc.seriallc='{0}'  ORDER BY lc.logintime DESC ", loginID.Replace("'", "''"));

            DataTable dt = m_逻辑.GetDtForSql(sql.ToString());
            dgvK16.DataSource = dt;
            TabCount16.Text = "总数:" + this.dgvK16.RowCount;
        }

        //20190520
        private void dgvK14_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            int rowindex = e.RowIndex;
            if (e.RowIndex != -1)
            {
                DataGridViewColumn dgvc = dgv.Columns[e.ColumnIndex];
                if ("funinname" == dgvc.DataPropertyName)
                {
                    // With BeginEdit(true), the cell's whole text is selected when editing starts
                    // on a funinname cell.
                    dgv.BeginEdit(true);
                }
            }
        }

        private void dgvK14_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv=sender as DataGridView;

            #region 20180701
            int rowIndex2 = e.RowIndex;
            int columnIndex2 = e.ColumnIndex;
            // Empty and whitespace-only values skip the date rewrite.
            if ( this.dgvK14.RowCount>0 && 
                 this.dgvK14.Rows[rowIndex2].Cells[columnIndex2] != null && 
                 this.dgvK14.Rows[rowIndex2].Cells[columnIndex2].Value!=null && 
                 this.dgvK14.Rows[rowIndex2].Cells[columnIndex2].Value.ToString().Trim().Length > 0 )
            {
                string dateTimePickerOKValue = null;
                DateTime dTime = System.DateTime.Now;
                // Column 4 holds a date-time and is rewritten in a fixed format, e.g. "2019/5/20
                // 8:03" becomes "2019-05-20 08:03:00". Text that is not a date is left as typed.
                if (this.dgvK14.CurrentCell.ColumnIndex == 4 &&
                    DateTime.TryParse(this.dgvK14.Rows[rowIndex2].Cells[columnIndex2].Value.ToString(), out dTime))
                {

                    dateTimePickerOKValue = dTime.ToString("yyyy-MM-dd HH:mm:ss");
                    this.dgvK14.Rows[rowIndex2].Cells[columnIndex2].Value = dateTimePickerOKValue;                 
                }
            }
            if(dgv.Rows[rowIndex2].Cells[columnIndex2]!=null && dgv.Rows[rowIndex2].Cells[columnIndex2].Value!=null)
            {
                // Both space checks test the text read here, before either assignment. So 'ab '
                // becomes 'ab' and ' ab' becomes 'ab', and only one space is removed at each end.
                string str = dgv.Rows[rowIndex2].Cells[columnIndex2].Value.ToString(); ;
                if(str.Length > 0 && str.Substring(0, 1) == " ")
                {
                    dgv.Rows[rowIndex2].Cells[columnIndex2].Value = str.Substring(1);
                }
                if (str.Length > 0 && str.Substring(str.Length-1,1) == " ")
                {
                    dgv.Rows[rowIndex2].Cells[columnIndex2].Value = str.Substring(0,str.Length-1);
                }
            }
            #endregion
        }

        private void dgvK16_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            int rowindex = e.RowIndex;
            if(e.RowIndex != -1)
            {
                DataGridViewColumn dgvc = dgv.Columns[e.ColumnIndex];
                // Only double-clicks on the LOG_FUNINNAME column do anything. The value is looked
                // up in FB_pl_SysFunlib using that cell's text from the current row.
                if ("LOG_FUNINNAME" == dgvc.DataPropertyName)
                {
                    string text = Common.Basic1.查看后21查值(
                        m_参数集.SystemDB, "FB_pl_SysFunlib", "funidXH",
                        "funinname", "funid", this.dgvK16.CurrentRow.Cells["LOG_FUNINNAME"].Value.ToString());
                    // The result goes to the clipboard, is written to the operation log, and is
                    // shown to the user, in that order.
                    ClipboardEx.SetText(text);
                    add_操作日志("复制" + text);
                    MessageBox.Show("已复制" + text);
                }
            }
        }
    }
}
