/*
 * Shows a message with an optional custom OK caption, both read from public fields when the form
 * loads.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Common
{
    /// <summary>
    /// 软件提示框
    /// </summary>
    public partial class FrmD_提示选择 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 显示内容
        /// </summary>
        public string _strInfo = "";
        /// <summary>
        /// 确定
        /// </summary>
        public string _btnOk_text = "";

        /// <summary>
        /// 无参构造
        /// </summary>
        public FrmD_提示选择()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 对话框加载
        /// </summary>
        private void FrmD_提示选择_Load(object sender, EventArgs e)
        {
            // The fields are read at Load, so set them after construction and before showing the
            // form.
            lb_Msg.Text = _strInfo;

            // An empty value keeps the designer's default OK text.
            if (_btnOk_text != "")
            {
                btn_Ok.Text = _btnOk_text;
            }
        }
    }
}
