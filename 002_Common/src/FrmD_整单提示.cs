using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Warning over a whole bill: the message _str_提示 above the rows concerned (_dt). With
    /// _is_询问 the user chooses to go on (OK) or stop (Cancel); otherwise only OK is offered.
    /// </summary>
    public class FrmD_整单提示 : Frame.FrmBaseDialog
    {
        public string _str_提示 = "";
        public DataTable _dt;
        public bool _is_询问 = true;

        private Label lb_提示;
        private DataGridView dgv_Main;

        public FrmD_整单提示()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lb_提示 = new Label();
            this.dgv_Main = new DataGridView();
            this.lb_提示.Dock = DockStyle.Top;
            this.lb_提示.Height = 40;
            this.lb_提示.ForeColor = Color.Red;
            this.lb_提示.TextAlign = ContentAlignment.MiddleLeft;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.RowHeadersVisible = false;
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.dgv_Main.BringToFront();
            this.Text = "整单提示";
            this.Load += new EventHandler(this.FrmD_整单提示_Load);
        }

        private void FrmD_整单提示_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.Text;
            lb_提示.Text = _str_提示;
            dgv_Main.DataSource = _dt;
            btn_Cancel.Visible = _is_询问;
        }
    }
}
