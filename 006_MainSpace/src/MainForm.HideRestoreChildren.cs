/*
 * Hides and re-shows the form's MDI child windows, and rewrites the header's user, branch and
 * shift labels and button images after returning from the lock screen. Hidden children stay in
 * MdiChildren, so a later RestoreAllMDIChild finds and shows the same windows that
 * UnshowAllMDIChild hid.
 */
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Frame;
using Common;
using Parameters;
using DevComponents.DotNetBar;
using Biz;
using 单位分组;
using DevComponents.DotNetBar.Rendering;
using Frame;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        #region 恢复之前打开的子程序

        public void UnshowAllMDIChild()
        {
            foreach (Form form in MdiChildren)
                form.Hide();
        }

        public void RestoreAllMDIChild()
        {
            foreach (Form form in MdiChildren)
            {
                // Each restored child lowers UserInformation.AboveLimitMDIChilds by one, so
                // restoring three children lowers it by three.
                UserInformation.AboveLimitMDIChilds--;
                // Reset to Normal before Show so a child left minimized or maximized comes back at
                // its normal size.
                form.WindowState = FormWindowState.Normal;
                form.Show();
            }
        }

        #endregion

        #region 从锁定界面返回后，要刷新界面上区域显示信息
        public void RefreshFloatCtlInfo()
        {
            // Repeats the header setup of MainForm_Load, but reads the userInfo field rather than
            // UserInformation.CurrUserInfo and leaves the refresh button and photo as they are.
            labelCurrUserInfo.Text = userInfo.用户名;
            labelCurrUserInfo.Tooltip = userInfo.用户代码;


            groupBranchInfo.Text = userInfo.机构简称 + "<分割栏>" + userInfo.机构名称;
            groupBranchInfo.Tooltip = "机构代码：" + userInfo.机构代码 + " 收费员代码：" + userInfo.用户代码;

            labelShiftInfo.Tooltip = labelShiftInfo.Text = "未记账";

            buttonItem个人设置.Image = Common.CommonBiz.GetImageResource("员工");

            btnLogin.Image = Common.CommonBiz.GetImageResource("重新登录");
            btnSwitchUser.Image = Common.CommonBiz.GetImageResource("锁定");
            btnSwitchUser.Tooltip = "登录收费员代码：" + UserInformation.CurrLoginInfo.用户代码;
        }

        #endregion


    }
}
