using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Query
{
    /// <summary>
    /// Supplier picker of the purchase query (FrmQ_采购查询): the chosen supplier is left in
    /// oSupplier, which stays null when the dialog is closed without a choice.
    /// </summary>
    public class FrmD_ChooseSupplier : Frame.FrmBaseDialog
    {
        public o_Supplier oSupplier;

        public bool _Allow_添加供应商 = true;

        private TextBox txt_查找;
        private DataGridView dgv_供应商;

        public FrmD_ChooseSupplier()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_查找 = new TextBox();
            this.dgv_供应商 = new DataGridView();
            this.txt_查找.Dock = DockStyle.Top;
            this.txt_查找.Name = "txt_查找";
            this.txt_查找.TextChanged += new EventHandler(this.txt_查找_TextChanged);
            this.dgv_供应商.Dock = DockStyle.Fill;
            this.dgv_供应商.Name = "dgv_供应商";
            this.dgv_供应商.ReadOnly = true;
            this.dgv_供应商.AllowUserToAddRows = false;
            this.dgv_供应商.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_供应商.MultiSelect = false;
            this.dgv_供应商.AutoGenerateColumns = false;
            foreach (string c in new[] { "名称", "拼音码", "联系人", "联系电话", "地址" })
                this.dgv_供应商.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c });
            this.dgv_供应商.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_供应商_CellDoubleClick);
            this.panel_Main.Controls.Add(this.dgv_供应商);
            this.panel_Main.Controls.Add(this.txt_查找);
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
            refresh_供应商();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            refresh_供应商();
        }

        private void refresh_供应商()
        {
            string s = txt_查找.Text.Trim().Replace("'", "''");
            string cond = "1=1";
            if (s != "")
                cond += " and (名称 like '%" + s + "%' or 拼音码 like '%" + s + "%' or 联系电话 like '%" + s + "%')";
            os_Supplier found = biz_Supplier.Query_osByCond(cond);
            dgv_供应商.DataSource = found == null || found.objs == null ? new o_Supplier[0] : found.objs;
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
