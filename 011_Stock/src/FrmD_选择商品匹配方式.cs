/*
 * Shows a checklist of product fields to match on, prechecks those named in a saved setting, and
 * saves the checked names back as one comma-joined string on OK. Load builds the rows and the OK
 * handler reads them back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Stock
{
    public partial class FrmD_选择商品匹配方式 : FrmBaseDialog
    {
        /// <summary>
        /// Load reads this, so set it before the form is shown; when false the 批号 row is left out.
        /// </summary>
        public bool is使用批号 = true;

        public FrmD_选择商品匹配方式()
        {
            InitializeComponent();
        }

        private void FrmD_选择商品匹配方式_Load(object sender, EventArgs e)
        {
            this.dgv_main.AutoGenerateColumns = false;
            string fields = CommonX.LoadReg("商品匹配方式", "匹配字段", "匹配字段", "");
            List<string> strAllField = new List<string>();
            strAllField.Add("商品编码");
            strAllField.Add("修改时间");
            strAllField.Add("商品名称");
            strAllField.Add("规格");
            strAllField.Add("单位");
            strAllField.Add("厂家");
            strAllField.Add("产地");
            if (is使用批号)
            {
                strAllField.Add("批号");
            }
            for (int i = 0; i < strAllField.Count; i++)
            {
                dgv_main.Rows.Add();
                // The test is a substring search of the whole saved text, so "商品编码,规格" checks both
                // rows.
                this.dgv_main.Rows[i].Cells["选择"].Value = (fields.Contains(strAllField[i])) ? 1 : 0;
                this.dgv_main.Rows[i].Cells["匹配字段"].Value = strAllField[i];
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string _strMatchField = "";
            for (int i = 0; i < this.dgv_main.RowCount; i++)
            {
                // Load stores int 1/0, while toggling stores the column's "1"/"0"; ToString makes
                // both compare alike.
                if (this.dgv_main.Rows[i].Cells["选择"].Value.ToString() == "1")
                {
                    _strMatchField += this.dgv_main.Rows[i].Cells["匹配字段"].Value.ToString() + ",";
                }
            }

            if (_strMatchField == "")
            {
                MessageBox.Show("请选择要匹配的字段！");
                // None keeps the dialog open for another choice.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Drops the trailing comma, e.g. "规格,单位," is saved as "规格,单位".
            if (CommonX.SaveReg("商品匹配方式", "匹配字段", "匹配字段", _strMatchField.Substring(0, _strMatchField.Length - 1)))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存失败！");
                this.DialogResult = DialogResult.None;
            }
        }
    }
}
