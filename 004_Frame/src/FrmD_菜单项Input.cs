/*
 * Shows a prompt dialog for one text value. The caller sets CaptionText, PromptText and an initial
 * returnText before showing it, and Load copies them into the controls. OK writes the box text
 * back to returnText and closes with DialogResult.OK, while Cancel closes without touching
 * returnText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 简单输入窗口
    /// </summary>
    public partial class FrmD_菜单项Input : FrmBaseDialog
    {
        public FrmD_菜单项Input()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in Load, so set it before the form is shown.
        /// </summary>
        public string CaptionText = "";

        //输入框结果值
        public string returnText = "";
        public string PromptText = "";

        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = CaptionText;
            this.Text = CaptionText;
            //窗体显示在屏幕中间
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);

            txt_returnText.Text = returnText;
            txt_returnText.Focus();
            this.lb_Prompt.Text = this.PromptText;
        }

        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // Only OK copies back, so after Cancel returnText still holds its initial value.
            returnText = txt_returnText.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
