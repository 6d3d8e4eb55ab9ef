/*
 * Modal text-input dialog. The caller sets CaptionText, PromptText, returnText and is复制 before
 * showing it. Load copies these into the controls. OK (or Enter in the text box) writes the edited
 * text back to returnText and closes with DialogResult.OK. The cancel handler closes without
 * touching returnText.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public partial class Frm_InputDialog : FrmBaseDialog
    {
        public Frm_InputDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These fields are read only in Load, so changing them after the form has loaded does not
        /// change what is shown.
        /// </summary>
        public string CaptionText;
        public string returnText;
        public string PromptText;
        public bool is复制 = false;

        #region 窗体控件事件
       
        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = CaptionText;
            this.Text = CaptionText;
            btn_复制.Visible = is复制;
            txt_returnText.Text = returnText;
            lb_Prompt.Text = PromptText;
            txt_returnText.Focus();
        }

        private void Frm_InputDialog_Shown(object sender, EventArgs e)
        {
            // Focus is requested again once the form is visible, since the call in Load runs
            // before the form is shown.
            txt_returnText.Focus();
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            returnText = txt_returnText.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txt_returnText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through btn_Ok.PerformClick, so it follows exactly the same path as
            // clicking OK.
            if (e.KeyCode == Keys.Return)
                btn_Ok.PerformClick();
        }

        private void btn_复制_Click(object sender, EventArgs e)
        {
            // Copies the prompt label's text, not the contents of the input box.
            Clipboard.SetDataObject(lb_Prompt.Text);
            MessageBox.Show("CTRL + C键，复制\r\n" + lb_Prompt.Text + "\r\nCTRL + C键，复制");
        }
        #endregion


    }
}
