using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Frame.Database;

namespace MainSpace
{
    /// <summary>
    /// 商品基本信息速查: the desktop's search box (Frm_AllButtons.txt_查询商品信息) puts its text in
    /// txt_编码 and shows this window, which lists the goods whose barcode, pinyin code or name
    /// contains the text. Space hides it again (FrmHide).
    /// </summary>
    public class FrmQ_查询商品信息 : Form
    {
        public TextBox txt_编码;
        private DataGridView dgv_Main;

        public FrmQ_查询商品信息()
        {
            InitializeComponent();
        }

        public void FrmHide()
        {
            this.Hide();
        }

        /// <summary>
        /// The goods matching the text, as the grid shows them; the text goes to the database as a
        /// parameter.
        /// </summary>
        public static DataTable Query_商品(string sText)
        {
            IDbCommand cmd = base_db.dbFunction.iMakeCommand();
            cmd.Connection = base_db.dbFunction.DbConnect1;
            cmd.CommandText = "SELECT [条码],[品名],[规格],[单位],[零售价],[拼音码] FROM [Goods] WHERE [已停用]=0 AND ([条码] LIKE @k1 OR [拼音码] LIKE @k2 OR [品名] LIKE @k3 OR [商家编码] LIKE @k4)";
            for (int i = 1; i <= 4; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@k" + i;
                p.Value = "%" + sText + "%";
                cmd.Parameters.Add(p);
            }
            IDbDataAdapter da = base_db.dbFunction.iMakeAdapter();
            da.SelectCommand = cmd;
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0];
        }

        private void txt_编码_TextChanged(object sender, EventArgs e)
        {
            if (txt_编码.Text.Trim() == "")
            {
                dgv_Main.DataSource = null;
                return;
            }
            try
            {
                dgv_Main.DataSource = Query_商品(txt_编码.Text.Trim());
            }
            catch (Exception ex)
            {
                SaveLog.Write_Sql(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.txt_编码 = new TextBox();
            this.dgv_Main = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            this.txt_编码.Dock = DockStyle.Top;
            this.txt_编码.Name = "txt_编码";
            this.txt_编码.TextChanged += new EventHandler(this.txt_编码_TextChanged);
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.txt_编码);
            this.ClientSize = new Size(560, 300);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "FrmQ_查询商品信息";
            this.Text = "商品速查";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
