/*
 * Modal dialog that reads a default purchase price from one numeric box; on OK it stores the value
 * in a public field for the caller to read after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ItemsSetting{
    public partial class Frm_批量设置默认进价 : Frame.FrmBaseDialog {
        /// <summary>
        /// Stays 0 unless a non-empty, non-negative entry is accepted.
        /// </summary>
        public decimal dec_默认进价 = 0;
        public Frm_批量设置默认进价() {
            InitializeComponent();
        }

        private void Frm_批量设置默认进价_Load(object sender, EventArgs e) {}

        private void btn_Ok_Click(object sender, EventArgs e) {
            if( txt_浮动比例.Text == "" ) {
                MessageBox.Show("默认进价不能为空！");
                // Resetting to None keeps the dialog open so the entry can be corrected.
                DialogResult = DialogResult.None;
                return;
            }
            if( Frame.DataType.strToDecimal(txt_浮动比例.Text) < 0 ) {
                MessageBox.Show("默认进价设置要是正整数或0！");
                DialogResult = DialogResult.None;
                return;
            }
            dec_默认进价 = Frame.DataType.strToDecimal(txt_浮动比例.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

}
