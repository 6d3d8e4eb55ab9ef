/*
 * Edits a payment amount and a choice between two radio buttons for a caller that sets _payType
 * and _payMoney before showing the dialog and reads them back after it returns OK. Load copies
 * both fields into the controls. OK checks the text, parses it, writes both fields back and
 * closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_自动填金额 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 0 checks rb_优先付旧票据 on load; any other value checks rb_优先付新票据. OK stores only 0 or 1.
        /// </summary>
        public int _payType;

        public decimal _payMoney;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_自动填金额()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_自动填金额_Load(object sender, EventArgs e)
        {
            if (this._payType != 0)
            {
                this.rb_优先付新票据.Checked = true;
            }
            else
            {
                this.rb_优先付旧票据.Checked = true;
            }
            this.txt_付款金额.Text = this._payMoney.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_付款金额.Text == null)
            {
                return;
            }
            // A lone minus is possible because the box allows negatives; returning here leaves
            // DialogResult unset, so the dialog stays open.
            if (this.txt_付款金额.Text == "-")
            {
                return;
            }
            if (this.txt_付款金额.Text == "")
            {
                return;
            }
            decimal num = decimal.Parse(this.txt_付款金额.Text.ToString());
            this._payMoney = num;
            if (this.rb_优先付旧票据.Checked)
            {
                this._payType = 0;
            }
            else
            {
                this._payType = 1;
            }
            // btn_Ok's DialogResult is None in the designer, so only this line closes the dialog
            // with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
