using System;
using System.Data;
using System.Windows.Forms;

namespace Frame.Database
{
    /// <summary>
    /// 帐套管理: the account sets (databases) on the server that SG_Manager has connected to,
    /// listed through DBCommonObject.SQLDatabaseList with the connection handed in as _conMsg.
    /// Choosing one makes it the program's database (global_Set.sIniDataBase), which is
    /// allowed only when is允许数据库管理 is set.
    /// </summary>
    public class FrmD_帐套管理 : FrmBaseDialog
    {
        public bool is允许数据库管理 = false;
        public ConnectMsg _conMsg;

        private DataGridView dgv_帐套;

        public FrmD_帐套管理()
        {
            this.dgv_帐套 = new DataGridView();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.dgv_帐套.Dock = DockStyle.Fill;
            this.dgv_帐套.ReadOnly = true;
            this.dgv_帐套.AllowUserToAddRows = false;
            this.dgv_帐套.AllowUserToDeleteRows = false;
            this.dgv_帐套.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套.MultiSelect = false;
            this.panel_Main.Controls.Add(this.dgv_帐套);
            this.dgv_帐套.BringToFront();
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Text = "帐套管理";
            this.Load += new EventHandler(this.FrmD_帐套管理_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_帐套管理_Load(object sender, EventArgs e)
        {
            this.btn_Ok.Enabled = is允许数据库管理;
            if (_conMsg == null)
            {
                return;
            }
            DataSet ds = DBCommonObject.SQLDatabaseList(_conMsg);
            this.dgv_帐套.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!is允许数据库管理 || this.dgv_帐套.CurrentRow == null)
            {
                return;
            }
            global_Set.sIniDataBase = this.dgv_帐套.CurrentRow.Cells[0].Value.ToString();
            global_Set.SaveAll_LocalSetting();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
