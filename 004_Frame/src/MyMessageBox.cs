using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// Shows a message in the program's own message window (FrmD_MessageBox).
    /// </summary>
    public static class MyMessageBox
    {
        public static DialogResult ShowInformation(string text)
        {
            FrmD_MessageBox frm = new FrmD_MessageBox();
            frm.str_提示信息 = text;
            frm.str_确定按钮名称 = "确定";
            frm.str_取消按钮名称 = "取消";
            return frm.ShowDialog();
        }
    }
}
