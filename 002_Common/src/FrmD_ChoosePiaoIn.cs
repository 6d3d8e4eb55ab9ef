using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Stock-in bill picker (written from its caller, Stock's
    /// Frm_InLib_Edit 调单): lists the bills of type _sPiaoType in state _sPiaoState whose number
    /// contains the typed text (new-goods receipts only with _bl_含新商品入库); OK or a double click
    /// returns the chosen one in _oPiaoIn.
    /// </summary>
    public class FrmD_ChoosePiaoIn : Frame.FrmBaseDialog
    {
        public string _sPiaoType = "";
        public string _sPiaoState = "UU";
        public bool _bl_含新商品入库;

        /// <summary>The chosen bill after OK.</summary>
        public o_Piao_In _oPiaoIn;

        private TextBox txt_查找;
        private DataGridView dgv_票;
        private o_Piao_In[] _piaos = new o_Piao_In[0];

        public FrmD_ChoosePiaoIn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_查找 = new TextBox();
            this.dgv_票 = new DataGridView();
            this.txt_查找.Location = new Point(12, 10);
            this.txt_查找.Size = new Size(300, 23);
            this.txt_查找.Name = "txt_查找";
            this.txt_查找.TextChanged += new EventHandler(this.txt_查找_TextChanged);
            this.dgv_票.Location = new Point(12, 40);
            this.dgv_票.Size = new Size(560, 300);
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.MultiSelect = false;
            this.dgv_票.AutoGenerateColumns = false;
            foreach (string c in new[] { "票号", "日期", "入库金额", "备注" })
                this.dgv_票.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c });
            this.dgv_票.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_票_CellDoubleClick);
            this.panel_Main.Controls.Add(this.txt_查找);
            this.panel_Main.Controls.Add(this.dgv_票);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(590, 440);
            this.Name = "FrmD_ChoosePiaoIn";
            this.Text = "调单";
            this.Load += new EventHandler(this.FrmD_ChoosePiaoIn_Load);
        }

        private void FrmD_ChoosePiaoIn_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.Text;
            refresh_票();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            refresh_票();
        }

        /// <summary>The bills of the type and state whose number contains the typed text.</summary>
        private void refresh_票()
        {
            string s = txt_查找.Text.Trim().Replace("'", "''");
            string cond = " where 入库方式 = '" + _sPiaoType.Replace("'", "''") + "' and 票状态 = '" + _sPiaoState.Replace("'", "''") + "'";
            if (!_bl_含新商品入库)
                cond += " and 新商品标志 = 0";
            if (s != "")
                cond += " and 票号 like '%" + s + "%'";
            os_Piao_In found = biz_Piao_In.Query_osByCond(cond + " order by 日期 desc");
            _piaos = found == null || found.objs == null ? new o_Piao_In[0] : found.objs;
            dgv_票.DataSource = _piaos;
        }

        private void dgv_票_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btn_Ok_Click(sender, e);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_票.CurrentRow == null) return;
            _oPiaoIn = (o_Piao_In)dgv_票.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
        }
    }
}
