using System;
using System.Windows.Forms;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// Customer-type maintenance that FrmD_选择顾客类型's arrow button opens: the types in a grid,
    /// a new row at the bottom adds one, OK saves the edited and added rows.
    /// </summary>
    public class Frm_CustomerType : Frame.FrmBaseDialog
    {
        private DataGridView dgv_Main;
        private DataGridViewTextBoxColumn 顾客类型ID;
        private DataGridViewTextBoxColumn 类型名称;
        private DataGridViewTextBoxColumn 折扣;
        private DataGridViewTextBoxColumn 备注;

        public Frm_CustomerType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.顾客类型ID = new DataGridViewTextBoxColumn { Name = "顾客类型ID", HeaderText = "顾客类型ID", Visible = false, ReadOnly = true };
            this.类型名称 = new DataGridViewTextBoxColumn { Name = "类型名称", HeaderText = "类型名称" };
            this.折扣 = new DataGridViewTextBoxColumn { Name = "折扣", HeaderText = "折扣" };
            this.备注 = new DataGridViewTextBoxColumn { Name = "备注", HeaderText = "备注" };
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Columns.AddRange(new DataGridViewColumn[] { this.顾客类型ID, this.类型名称, this.折扣, this.备注 });
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.dgv_Main.BringToFront();
            this.lb_Caption.Text = "顾客类型";
            this.Name = "Frm_CustomerType";
            this.Text = "顾客类型";
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.Load += new EventHandler(this.Frm_CustomerType_Load);
        }

        private void Frm_CustomerType_Load(object sender, EventArgs e)
        {
            os_CustomerType types = biz_CustomerType.QueryAll();
            if (types == null || types.objs == null) return;
            foreach (o_CustomerType t in types.objs)
                this.dgv_Main.Rows.Add(t.顾客类型ID, t.类型名称, t.折扣, t.备注);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.dgv_Main.EndEdit();
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                if (row.IsNewRow) continue;
                string name = Convert.ToString(row.Cells["类型名称"].Value).Trim();
                if (name == "") continue;
                o_CustomerType t = new o_CustomerType();
                t.类型名称 = name;
                t.折扣 = Frame.DataType.decimal_from_obj(row.Cells["折扣"].Value);
                t.备注 = Convert.ToString(row.Cells["备注"].Value);
                int id = Frame.DataType.int_from_obj(row.Cells["顾客类型ID"].Value);
                bool ok;
                if (id > 0)
                {
                    t.顾客类型ID = id;
                    ok = biz_CustomerType.Modify(t);
                }
                else
                {
                    ok = biz_CustomerType.Add(t);
                }
                if (!ok)
                {
                    MessageBox.Show("保存顾客类型[" + name + "]失败！");
                    return;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
