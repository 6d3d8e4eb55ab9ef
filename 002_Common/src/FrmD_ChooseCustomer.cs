using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// Customer picker of the bills and queries: lists the customers in use whose name, pinyin
    /// code, barcode or phone contains the typed text (sPIM is the starting text); OK or a double
    /// click returns the chosen one in oCustomer.
    /// </summary>
    public class FrmD_ChooseCustomer : Frame.FrmBaseDialog
    {
        /// <summary>Text the search starts with.</summary>
        public string sPIM = "";

        /// <summary>The chosen customer after OK.</summary>
        public o_Customer oCustomer;

        /// <summary>Adding a customer from the picker; every caller turns it off.</summary>
        [Obsolete("The picker only chooses existing customers.")]
        public bool _Allow_添加顾客 = true;

        private TextBox txt_查找;
        private DataGridView dgv_顾客;
        private o_Customer[] _customers = new o_Customer[0];

        public FrmD_ChooseCustomer()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txt_查找 = new TextBox();
            this.dgv_顾客 = new DataGridView();
            this.txt_查找.Location = new Point(12, 10);
            this.txt_查找.Size = new Size(300, 23);
            this.txt_查找.Name = "txt_查找";
            this.txt_查找.TextChanged += new EventHandler(this.txt_查找_TextChanged);
            this.dgv_顾客.Location = new Point(12, 40);
            this.dgv_顾客.Size = new Size(560, 300);
            this.dgv_顾客.Name = "dgv_顾客";
            this.dgv_顾客.ReadOnly = true;
            this.dgv_顾客.AllowUserToAddRows = false;
            this.dgv_顾客.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_顾客.MultiSelect = false;
            this.dgv_顾客.AutoGenerateColumns = false;
            foreach (string c in new[] { "顾客名称", "拼音码", "联系电话", "顾客地址" })
                this.dgv_顾客.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c });
            this.dgv_顾客.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_顾客_CellDoubleClick);
            this.panel_Main.Controls.Add(this.txt_查找);
            this.panel_Main.Controls.Add(this.dgv_顾客);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new Size(590, 440);
            this.Name = "FrmD_ChooseCustomer";
            this.Text = "选择顾客";
            this.Load += new EventHandler(this.FrmD_ChooseCustomer_Load);
        }

        private void FrmD_ChooseCustomer_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.Text;
            txt_查找.Text = sPIM;
            refresh_顾客();
        }

        private void txt_查找_TextChanged(object sender, EventArgs e)
        {
            refresh_顾客();
        }

        /// <summary>The customers in use matching the typed text.</summary>
        private void refresh_顾客()
        {
            string s = txt_查找.Text.Trim().Replace("'", "''");
            string cond = "已停用 = 0";
            if (s != "")
                cond += " and (顾客名称 like '%" + s + "%' or 拼音码 like '%" + s + "%' or 条码 like '%" + s + "%' or 联系电话 like '%" + s + "%')";
            os_Customer found = biz_Customer.Query_osByCond(cond);
            _customers = found == null || found.objs == null ? new o_Customer[0] : found.objs;
            dgv_顾客.DataSource = _customers;
        }

        private void dgv_顾客_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btn_Ok_Click(sender, e);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_顾客.CurrentRow == null) return;
            oCustomer = (o_Customer)dgv_顾客.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
        }
    }
}
