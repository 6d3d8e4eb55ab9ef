/*
 * Asks how duplicate names are handled: OK maps the checked radio button to a mode string in
 * str_票名称处理方式 and closes with OK, while Cancel closes without touching it.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputEmployee_名称重复 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Default matches rb_不处理, the button checked initially, so callers still read "替换" after
        /// Cancel.
        /// </summary>
        public string str_票名称处理方式 = "替换";

        public FrmD_InputEmployee_名称重复()
        {
            InitializeComponent();
        }


        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The radio buttons are mutually exclusive, so only one of these three checks assigns.
            if (rb_不处理.Checked)
                str_票名称处理方式 = "替换";
            if (rb_仅处理本月.Checked)
                str_票名称处理方式 = "仅添加序号但不修改日期";
            if (rb_全部处理.Checked)
                str_票名称处理方式 = "将修改摘要和日期";

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
