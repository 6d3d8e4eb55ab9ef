using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Supplier picker of the stock-in bills (written from its callers in
    /// Stock): lists the suppliers in use whose name or pinyin code contains the typed text (sPIM
    /// is the starting text); OK or a double click returns the chosen one in oSupplier.
    /// </summary>
    public class FrmD_ChooseSupplier : Frame.FrmBaseDialog
    {
        /// <summary>Text the search starts with.</summary>
        public string sPIM = "";

        /// <summary>The chosen supplier after OK.</summary>
        public o_Supplier oSupplier;

        /// <summary>Set false by the queries; the dialog offers no adding of suppliers.</summary>
        public bool _Allow_添加供应商 = true;

        private TextBox txt_查找;
        private DataGridView dgv_供应商;
        private o_Supplier[] _suppliers = new o_Supplier[0];

        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_查找 = new TextBox();
            this.dgv_供应商 = new DataGridView();
            this.txt_查找.Location = new Point(12, 10);
            this.txt_查找.Size = new Size(300, 23);
            this.txt_查找.Name = "txt_查找";
            this.txt_查找.TextChanged += new EventHandler(this.txt_查找_TextChanged);
            this.dgv_供应商.Location = new Point(12, 40);
            this.dgv_供应商.Size = new Size(560, 300);
            this.dgv_供应商.Name = "dgv_供应商";
            this.dgv_供应商.ReadOnly = true;
            this.dgv_供应商.AllowUserToAddRows = false;
            this.dgv_供应商.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_供应商.MultiSelect = false;
            this.dgv_供应商.AutoGenerateColumns = false;
            foreach (string c in new[] { "名称", "拼音码", "联系电话", "地址" })
                this.dgv_供应商.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c });
            this.dgv_供应商.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_供应商_CellDoubleClick);
            this.panel_Main.Controls.Add(this.txt_查找);
            this.panel_Main.Controls.Add(this.dgv_供应商);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(590, 440);
            this.Name = "FrmD_ChooseSupplier";
            this.Text = "选择供应商";
            this.Load += new EventHandler(this.FrmD_ChooseSupplier_Load);
        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.Text;
            txt_查找.Text = sPIM;
            refresh_供应商();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            refresh_供应商();
        }

        /// <summary>The suppliers in use matching the typed text.</summary>
        private void refresh_供应商()
        {
            string s = txt_查找.Text.Trim().Replace("'", "''");
            string cond = " where 已停用 = 0";
            if (s != "")
                cond += " and (名称 like '%" + s + "%' or 拼音码 like '%" + s + "%')";
            os_Supplier found = biz_Supplier.Query_osByCond(cond);
            _suppliers = found == null || found.objs == null ? new o_Supplier[0] : found.objs;
            dgv_供应商.DataSource = _suppliers;
        }

        private void dgv_供应商_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btn_Ok_Click(sender, e);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_供应商.CurrentRow == null) return;
            oSupplier = (o_Supplier)dgv_供应商.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
        }
    }
}
