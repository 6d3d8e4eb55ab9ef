/*
 * Handlers for the system settings form that keep dependent option controls consistent. A checkbox
 * or selection enables or disables the inputs tied to it, some links and buttons open a web page
 * or a dialog, and a key filter restricts one text box. Each handler reads only the current state
 * of its own controls.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace MainSpace
{
    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Designer components are released only when disposing is true; base disposal runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 条码生成设置按钮操作默认执行方法


        private void cb_商品自动生成条码_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches set the same six controls, so they always mirror the checkbox state.
            if (cb_商品自动生成条码.Checked == true)
            {
                chk_日期文字.Enabled = true;
                chk_固定数字或字母.Enabled = true;
                cb_日期.Enabled = true;
                txt_固定文字.Enabled = true;
                cb_数字位数.Enabled = true;
                label22.Enabled = true;
            }
            else
            {
                chk_日期文字.Enabled = false;
                chk_固定数字或字母.Enabled = false;
                cb_日期.Enabled = false;
                txt_固定文字.Enabled = false;
                cb_数字位数.Enabled = false;
                label22.Enabled = false;
            }
        }
        #endregion

        private void lb_关于连锁模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The looked-up value is cast straight to string, so a non-string result throws here.
            string s = (string)getwebconfigvlaue(17274);
            linkclick(s);
        }




        #region 启用条码包含默认方法
        private void chk_启用条码包含功能_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking inside its own handler re-raises the event, but the condition is then
            // false, so the handler does not loop.
            if (chk_启用条码包含功能.Checked == true && chk_启用条码识别部分匹配.Checked == true)
            {
                linkclick(ParameterEnum.strUpdateUrl);
                chk_启用条码包含功能.Checked = false;
            }
        }

        private void btn_忙状态清除_Click(object sender, EventArgs e)
        {
            var frm = new Frm_票忙状态列表();
            frm.ShowDialog();
        }
        #endregion

        #region 四舍五入控制        
        private void cb_四舍五入规则_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the rounding target; every other index enables it.
            if (cb_四舍五入规则.SelectedIndex == 0)
            {
                label42.Enabled = cb_四舍五入到.Enabled = false;
            }
            else
            {
                label42.Enabled = cb_四舍五入到.Enabled = true;
            }
        }
        #endregion        

        #region 商品近有效设置
        private void chk_有效期_CheckedChanged(object sender, EventArgs e)
        {
            txt_商品近效期.Enabled = chk_有效期.Checked;
        }
        #endregion


        #region 固定数字输入
        private void txt_固定文字_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only lowercase letters, digits and backspace get through; uppercase letters and all
            // other characters are suppressed.
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= '0' && e.KeyChar <= '9')
                || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

    }
}
