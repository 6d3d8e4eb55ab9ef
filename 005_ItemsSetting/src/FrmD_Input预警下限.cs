/*
 * Dialog for one decimal value: on load the number box takes focus, and OK parses its text into
 * _deci_预警下限, sets DialogResult to OK and closes, so callers read the field after ShowDialog
 * returns OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Data;
using System.Web;
using System.Web.Services;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Common;

namespace ItemsSetting
{
    public partial class FrmD_Input预警下限 : FrmBaseDialog
    {
        /// <summary>
        /// Stays zero unless OK is clicked; the box accepts negatives and four decimal places.
        /// </summary>
        public decimal _deci_预警下限;
        
        public FrmD_Input预警下限()
        {
            InitializeComponent();
        }

        private void FrmD_Input预警下限_Load(object sender, EventArgs e)
        {
            txt_预警下限.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _deci_预警下限 = DataType.decimal_from_obj(txt_预警下限.Text);
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
