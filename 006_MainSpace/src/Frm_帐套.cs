/*
 * Lists the databases reachable from the saved connection settings in a one-column grid and lets
 * the user choose one as the working account set. On load it reads the settings, points the
 * connection at master and fills the grid with the returned list. OK or a double-click stores the
 * chosen name and tests the connection, restoring the previous name if that test fails. Closing
 * with any result other than OK reconnects to the name held in global settings.
 */
using System;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;
using Frame.Database;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_帐套 : FrmBaseDialog
    {
        /// <summary>
        /// Shared by every step here; each sets sIniDataBase before calling Check_Connect, which
        /// connects with it.
        /// </summary>
        private ConnectMsg _conMsg;

        public Frm_帐套()
        {
            InitializeComponent();
            _conMsg = new ConnectMsg();
        }
         
        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Kept off so only the designer's column, bound to DatabaseName, is shown.
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }

        /// <summary>
        ///     读取数据库
        /// </summary>
        private void RefreshDatabase()
        {
            _conMsg.Read_XML_File();
            // The database list is fetched through master, not through the stored account set.
            _conMsg.sIniDataBase = "master";
            if (!Check_Connect()) return;

            var ds = DBCommonObject.SQLDatabaseList(_conMsg);

            if (ds == null) dgv_账套.DataSource = null;
            else dgv_账套.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Closes the current connection and reconnects with _conMsg. On failure it returns false.
        /// Unless Access is in use, it first asks for a password and opens SG_Manager, then asks
        /// the user to retry.
        /// </summary>
        private bool Check_Connect() 
        {
            base_db.dbFunction.DbConnect1.Close();
            if (!base_db.dbFunction.IniConnect(_conMsg))
            {
                MessageBox.Show("数据库连接异常！账套数据无法获取！" + base_db.dbFunction.sErrMsg);
                if (global_Set.isAccessDatabase) return false;

                var fInputPath = new FrmD_InputPath();
                fInputPath._InputType = "DataPath";
                if (fInputPath.ShowDialog() == DialogResult.Cancel) return false;
                if (fInputPath._strName.Trim() != global_Set.sDBToolPwd)
                {  
                    MessageBox.Show("密码错误！");
                    return false;
                }
                var sg_Manager = new SG_Manager(); //设置帐套路径及access电子账簿路径
                sg_Manager.ShowDialog();

                MessageBox.Show("设置完成，请重试！");
                return false;
            }  
            return true;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no selected row, nothing is changed and the dialog stays open.
            if (dgv_账套.CurrentRow == null) return;

            string strDatabase = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            string strPrevDatabase = global_Set.sIniDataBase;
            global_Set.sIniDataBase = strDatabase; 
            _conMsg.sIniDataBase = strDatabase;
            // The choice is saved before the connection test; a database that fails to connect
            // is replaced by the previous one again, in memory and in the saved settings.
            global_Set.SaveAll_LocalSetting();
            if (!Check_Connect())
            {
                global_Set.sIniDataBase = strPrevDatabase;
                global_Set.SaveAll_LocalSetting();
                DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                // Puts the connection back on the database in global settings, since listing or a
                // failed test may have left it elsewhere.
                _conMsg.sIniDataBase = global_Set.sIniDataBase;
                Check_Connect();
            }
        }
    }
}
