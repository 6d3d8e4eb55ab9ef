/*
 * Shows a message dialog: set str_msg before the form loads, because the Load handler copies it
 * into the read-only text box.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_Dialog : FrmBaseDialog
    {
        public FrmD_Dialog()
        {
            InitializeComponent();
        }

        public string str_msg;

        private void FrmD_Dialog_Load(object sender, EventArgs e)
        {
            txt_msg.Text = str_msg;
        }
    }
}
