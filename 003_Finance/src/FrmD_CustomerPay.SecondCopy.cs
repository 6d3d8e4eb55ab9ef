/*
 * Dialog form where confirm and cancel both just close the window; the constructor builds the
 * controls, and loading does no extra setup.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        public FrmD_CustomerPay()
        {
            InitializeComponent();
        }

        private void FrmD_CustomerPay_Load(object sender, EventArgs e)
        {
        }

        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        /// <summary>
        /// Called from the confirm button click; its only step is closing the form.
        /// </summary>
        private void Add()
        {
            this.Close();
        }

        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
