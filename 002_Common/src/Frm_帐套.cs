/*
 * Lets the user pick one of the databases listed on the server that _conMsg describes and makes it
 * the program's current database. On load, RefreshDatabase connects with no database set and fills
 * the grid from the returned list. OK or a double-click writes the chosen name into _conMsg and
 * the global settings, reconnects and loads server settings. Check_Connect reopens the shared
 * connection at each step. If the form closes without OK, FormClosing reconnects to the database
 * the global settings hold.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    public partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        public Frame.Database.ConnectMsg _conMsg;
        
        public Frm_帐套()
        {
            InitializeComponent();
            // The connection settings the start reads; a caller may hand in others.
            _conMsg = new Frame.Database.ConnectMsg();
            _conMsg.Read_XML_File();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Off so that only the designer's single column, bound to source_name, is shown.
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshDatabase()
        {
            // Cleared so the connection opened to read the list names no database; btn_Ok_Click
            // sets it again.
            _conMsg.sIniDataBase = "";

            if (!Check_Connect())
                return;

            DataSet dt = Frame.Database.DBCommonObject.SQLDatabaseList(_conMsg);
            // A null result empties the grid rather than keeping an old list.
            if (dt != null)
                dgv_账套.DataSource = dt.Tables[0];
            else
                dgv_账套.DataSource = null; 
        }

        /// <summary>
        /// 检查连接
        /// </summary>
        /// <returns></returns>
        private bool Check_Connect()
        {
            bool isOpen;
            {
                // The shared connection is closed first so IniConnect reopens it with the current
                // _conMsg.
                Frame.Database.base_db.dbFunction.DbConnect1.Close();
                isOpen = Frame.Database.base_db.dbFunction.IniConnect(_conMsg);
                if (!isOpen)
                {
                    MessageBox.Show("本地测试访问数据库:"
                        + Frame.Database.base_db.dbFunction.sErrMsg);

                    if (Frame.global_Set.isAccessDatabase)
                        return false;

                    Frame.Database.FrmD_InputPath dlg = new Frame.Database.FrmD_InputPath();
                    dlg._InputType = "AccessMDB"; 
                    if (dlg.ShowDialog() == DialogResult.Cancel)
                        return false;

                    // Only input equal to the global tool password opens SG_Manager.
                    if (dlg._strName.Trim() == Frame.global_Set.sDBToolPwd)
                    {
                        Frame.Database.SG_Manager frm1 = new Frame.Database.SG_Manager();
                        frm1.ShowDialog();
                        MessageBox.Show("服务器权限设置");
                    }
                    else
                    {
                        MessageBox.Show("");
                    }

                    return false;
                }
                return isOpen;
            }
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_账套.CurrentRow == null)
            {
                return;
            }

            string databasename = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            // Kept so a failed switch can put the global setting back.
            string previousDatabase = Frame.global_Set.sIniDataBase;
            Frame.global_Set.sIniDataBase = databasename;

            _conMsg.sIniDataBase = databasename;

            // Short-circuit: server settings are loaded only after the connection succeeds.
            if (!Check_Connect() || !Frame.global_Set.LoadAll_ServerSetting())
            {
                Frame.global_Set.sIniDataBase = previousDatabase;
                // Closes the dialog; FormClosing then reconnects to the restored database.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Local settings are saved only when both steps succeeded.
            Frame.global_Set.SaveAll_LocalSetting();
        }

        //双击账户
        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick(); 
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            if (this.DialogResult != DialogResult.OK)
            {
                _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase; 
                Check_Connect();
            }
        }
    }
}
