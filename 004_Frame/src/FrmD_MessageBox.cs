/*
 * Shows a two-button prompt whose message and button captions come from public fields the caller
 * sets before showing it. Load copies the captions onto the buttons and wires their clicks, Shown
 * fills in the message, and either button records a DialogResult and closes the form.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame
{
    public partial class FrmD_MessageBox : FrmBaseDialog
    {
        public FrmD_MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These are read only when the form loads or is shown, so values assigned later are not
        /// displayed.
        /// </summary>
        public string str_提示信息;
        public string str_确定按钮名称;
        public string str_取消按钮名称;

        #region 窗体加载
        private void FrmD_MessageBox_Load(object sender, EventArgs e)
        {
            //设置按钮名称
            btn_Ok.Text = str_确定按钮名称;

            btn_Cancel.Text = str_取消按钮名称;

            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
        }
        #endregion

        #region 窗体已显示
        private void FrmD_MessageBox_Shown(object sender, EventArgs e)
        {
            // The label auto-sizes up to 450 by 100 pixels, so long messages wrap inside that box.
            lb_提示信息.Text = str_提示信息;
        }
        #endregion

        #region 取消按钮事件
        public void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Callers of ShowDialog read this value to tell which button closed the dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 清理所有正在使用的资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
