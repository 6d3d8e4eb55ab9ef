/*
 * Lets the user store a piece of text under a chosen name through Frame.CommonX.LoadReg and
 * SaveReg. The caller sets str_短信内容 before showing the form. Load then copies it into the editor
 * and hooks the OK handler, which checks both fields, rejects names already holding a value,
 * saves, and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_保存短信内容 : Frame.FrmBaseDialog
    {
        public FrmD_保存短信内容() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the form loads, since Load reads it only once.
        /// </summary>
        public string str_短信内容;

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            txt_短信内容.Text = str_短信内容;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_文件名.Text.Trim() == "")
            {
                MessageBox.Show("请输入文件名");
                txt_文件名.Focus();
                // Setting DialogResult to None keeps a modal dialog open after this click so the
                // user can correct the input.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("请输入短信内容");
                txt_文件名.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            // Any non-empty stored value under this name counts as a duplicate, so existing
            // entries are never overwritten.
            string str = Frame.CommonX.LoadReg("短信助手文件", "文件名", txt_文件名.Text, "");
            if (str != "")
            {
                MessageBox.Show(txt_文件名.Text + "文件名重复");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Only a true result closes the dialog. False leaves it open with the input intact.
            if (Frame.CommonX.SaveReg("短信助手文件", "文件名", txt_文件名.Text, txt_短信内容.Text))
            {
                MessageBox.Show("保存成功");
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("未能保存成功,请确认参数是否正确");
                this.DialogResult = DialogResult.None;
                return;
            }
        }

    }
}
