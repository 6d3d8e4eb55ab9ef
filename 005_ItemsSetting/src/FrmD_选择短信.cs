/*
 * Lets the user pick a saved message by name and returns its text. refreshData builds a one-column
 * table from the keys that Frame.CommonX.LoadRegDictionary returns for this section and binds it
 * to the grid. Each change of selection loads the matching text into the disabled text box. OK
 * copies that text into str_短信内容 and closes with DialogResult.OK, while delete removes the entry
 * and rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_选择短信 : Frame.FrmBaseDialog
    {
        public FrmD_选择短信()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the chosen text; it is set only when the OK checks pass.
        /// </summary>
        public string str_短信内容;

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;

            // btn_Ok comes from the base dialog and the designer file attaches no Click handler to
            // it, so it is wired here.
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);

            this.refreshData();
        }

        private void refreshData()
        {
            // Clearing the text first means an empty list shows no leftover text from a deleted
            // entry.
            this.txt_短信内容.Text = "";
            this.dgv_Main.DataSource = null;

            DataTable dt = new DataTable();
            dt.Columns.Add("名称", typeof(string));

            Dictionary<string, string> vDe_Ini = Frame.CommonX.LoadRegDictionary("短信助手文件", "文件名");
            if (vDe_Ini.Count == 0)
            {
                this.dgv_Main.DataSource = dt;
                return;
            }

            foreach (string key in vDe_Ini.Keys)
            {
                DataRow dr = dt.NewRow();
                dr["名称"] = key;
                dt.Rows.Add(dr);
            }

            this.dgv_Main.DataSource = dt;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请填写短信内容！");
                // Resetting DialogResult to None keeps the dialog open after a failed check.
                this.DialogResult = DialogResult.None;
                return;
            }

            if (this.txt_短信内容.Text == "")
            {
                MessageBox.Show("请选择短信内容！");
                this.DialogResult = DialogResult.None;
                return;
            }

            this.str_短信内容 = this.txt_短信内容.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
                return;

            if (MessageBox.Show("是否要删除该短信内容？", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            if (Frame.CommonX.DeleteReg("短信助手文件", "文件名", this.dgv_Main.CurrentRow.Cells["名称"].Value.ToString()))
            {
                this.refreshData();
                MessageBox.Show("删除成功！");
            }
            else MessageBox.Show("删除失败！");
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dgv_Main.CurrentRow == null)
                return;

            // Falls back to an empty string when the name has no stored text, and the OK check
            // then rejects it.
            this.txt_短信内容.Text = Frame.CommonX.LoadReg("短信助手文件", "文件名", this.dgv_Main.CurrentRow.Cells["名称"].Value.ToString(), "");
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click runs the same checks as OK.
            this.btn_Ok.PerformClick();
        }
    }
}
