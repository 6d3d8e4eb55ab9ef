/*
 * Handles the main MDI window's startup, menu actions, a recurring license-hardware check, and a
 * brief highlight on four toolbar buttons. When the form is shown, it adds the configured company
 * name to the title and maximizes. It may then click the help button and start a background
 * worker. ShowAction and tim_Action_Tick share the _play flag: ShowAction highlights one button
 * and starts tim_Action, and the next tick restores all four buttons and stops the timer. The two
 * select-goods members create one FrmD_SelectGoodsX on first use and keep it in a field for later
 * calls.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // An empty company name leaves the title unchanged; otherwise a title such as "Main"
            // becomes "Main [Name]".
            if (Frame.global_Set.printCompanyName != "")
            {
                this.Text = this.Text + " [" + Frame.global_Set.printCompanyName + "]";
            }
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Visible = true;
            // Help opens unless the Start/Help entry in SysSetting.ini reads exactly "Off". A
            // missing entry falls back to "True", so the help button is clicked.
            if (Frame.CommonX.LoadReg("SysSetting.ini", "Start", "Help", "True") != "Off")
            {
                FrmButtons.btn_Help.PerformClick();
            }
            // The worker runs only when the stored date differs from today's date, so storing
            // today suppresses it for the rest of the day.
            if (Frame.global_Set.dt_宣传信息不显示 != DateTime.Now.Date)
            {
                this.backgroundWorker_宣传.RunWorkerAsync();
            }
        }

        private void menu_About_Click(object sender, EventArgs e)
        {
            //关于
            FrmAbout.lbVerType.Text = "";
            // The edition label is built by appending. An Access database adds a standalone text
            // for the two known editions and nothing for any other edition, otherwise the network
            // text is added. The fixed suffix is appended in every case.
            if (Frame.global_Set.isAccessDatabase)
            {
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.ver_标准版)
                    FrmAbout.lbVerType.Text += "单机标准版";
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.专业版)
                    FrmAbout.lbVerType.Text += "单机专业版";
            }
            else
            {
                FrmAbout.lbVerType.Text += "网络版";
            }
            FrmAbout.lbVerType.Text += "（正式版）";

            FrmAbout.ShowDialog();
        }

        //注册软件界面
        private void menu_Register_Click(object sender, EventArgs e)
        {
            FrmReg.ShowDialog();
        }

        private void menu_Calculator_Click(object sender, EventArgs e)
        {
            //计算器
            System.Diagnostics.Process.Start("calc.exe");
        }

        /// <summary>
        /// The three window menu items arrange the MDI children as cascade, vertical tiles and
        /// horizontal tiles respectively.
        /// </summary>
        private void menu_Windows1_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void menu_Windows2_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void menu_Windows3_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        //检测加密硬件是否插入
        private void tim_TestDog_Tick(object sender, EventArgs e)
        {
            //加密硬件是否已安装
            bool is_存在 = false;

            // reg_type is compared with enum member names as strings. The three branches are
            // independent, and a value matching none of them leaves is_存在 false, which leads to
            // the registration dialog.
            if (Frame.global_Set.reg_type == Frame.RegistWay.锁限制期限.ToString())//锁限制期限
            {
                string ms = "";
                // Up to three attempts are made, and an empty string from BuildMsgStr counts as
                // success. Between attempts the loop waits about 2 seconds (100 × 20 ms), calling
                // DoEvents so the UI keeps responding; there is no wait after the third attempt.
                for (int i = 0; i < 3; i++)
                {
                    ms = Common.Frm_XxB_System.BuildMsgStr();
                    if (ms == "")
                    {
                        is_存在 = true;
                        break;
                    }
                    if (i < 2)
                    {
                        //等2秒
                        for (int r = 0; r < 100; r++)
                        {
                            System.Threading.Thread.Sleep(20);
                            Application.DoEvents();
                        }
                    }
                }
            }

            if (Frame.global_Set.reg_type == Frame.RegistWay.锁限制数量.ToString())//锁带数量限制
            {
                // One initial check plus up to two retries 300 ms apart, stopping at the first
                // success.
                is_存在 = Frame.DogFunction.SeeDog();
                for (int i = 0; i < 2 && !is_存在; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(300);
                    is_存在 = Frame.DogFunction.SeeDog();
                }
            }

            if (Frame.global_Set.reg_type == Frame.RegistWay.锁无限制.ToString())//锁无限期限
            {
                is_存在 = FrmReg.testRegCodeOk();
            }

            if (is_存在)
                return;

            //弹出注册窗口
            int _res = FrmReg.ShowDialog() == DialogResult.OK ? 1 : 0;
            // Accepting the registration dialog with OK passes the check for this tick; any other
            // result shows the message and closes the form.
            if (_res > 0)
            {//已注册
                return;
            }

            MessageBox.Show("未检测到加密硬件，程序将退出。");
            // The flag is cleared before Close, so any closing logic that reads it sees false.
            _is_提示退出 = false;
            this.Close();
        }

        //动作栏
        private void tim_Action_Tick(object sender, EventArgs e)
        {
            // Acts only after ShowAction has set _play. It restores the default images, clears the
            // texts and stops the timer, so a highlight lasts one timer interval.
            if (_play)
            {
                btn_库存.Image = Common.Properties.Resources.p01;
                btn_库存.Text = "";
                btn_资金.Image = Common.Properties.Resources.p02;
                btn_资金.Text = "";
                btn_应收.Image = Common.Properties.Resources.p05;
                btn_应收.Text = "";
                btn_应付.Image = Common.Properties.Resources.p03;
                btn_应付.Text = "";
                _play = false;
                tim_Action.Stop();
            }
        }

        #region IInterAction 成员

        void Frame.IInterAction.ShowAction(string ActionType)
        {
            // Each group of action names maps to one button. Unknown names return before _play is
            // set, so the timer is not started.
            switch (ActionType)
            {
                case "btnAmend":
                case "btnWinClose":
                case "btnWindow":
                    btn_库存.Image = Common.Properties.Resources.给力;
                    btn_库存.Text = "库存!";
                    break;
                case "btnWinMax":
                case "btnExit":
                    btn_资金.Image = Common.Properties.Resources.给力;
                    btn_资金.Text = "资金!";
                    break;
                case "btnOperatorLog":
                case "btnNavigation":
                    btn_应收.Image = Common.Properties.Resources.给力;
                    btn_应收.Text = "应收!";
                    break;
                case "btnChangeLogin":
                case "btnDataManu":
                    btn_应付.Image = Common.Properties.Resources.给力;
                    btn_应付.Text = "应付!";
                    break;
                default:
                    return;
            }

            _play = true;
            tim_Action.Start();
        }

        /// <summary>
        /// The form is created on first use and then taken from the field. It is hidden before
        /// return, so the caller decides how and when to show it.
        /// </summary>
        object Frame.IInterAction.GetWindows_SelectGoods()
        {
            //重建
            if (_frmD_SelectGoodsX == null)
            {
                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }

            _frmD_SelectGoodsX.Hide();

            return _frmD_SelectGoodsX;
        }

        void Frame.IInterAction.RefreshTree_SelectGoods()
        {
            //重建
            if (_frmD_SelectGoodsX == null)
            {
                _frmD_SelectGoodsX = new Common.FrmD_SelectGoodsX();
            }

            // The same lazy creation as GetWindows_SelectGoods lets the goods tree be refreshed
            // even before the window has been requested.
            _frmD_SelectGoodsX._Refresh_商品树();
        }

        #endregion

        #region Tab相关事件
        private void labelItem_公司_Click(object sender, EventArgs e)
        {
            // If launching through the default handler throws, the catch passes the same address
            // to iexplore.exe. An exception from that second call is not caught here.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example");
            }
            catch
            {
                System.Diagnostics.Process.Start("iexplore.exe", "http://www.vendor.example");
            }
        }
        #endregion
    }
}
