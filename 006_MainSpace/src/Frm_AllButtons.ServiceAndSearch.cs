/*
 * Fills lst_QQ, the list of contact entries shown by Frm_QQ客服, and drives a product lookup box.
 * InitQQLink reads the list from an XML file in the start folder when that file exists, otherwise
 * from a web-service call, and sets isLoadOK on success. It runs on bw_Main, started by a click on
 * btn_在线客服, and the completion handler swaps the button image to match isLoadOK. Typing or Enter
 * in txt_查询商品信息 pushes the trimmed text into one reused FrmQ_查询商品信息 window, and ProcessCmdKey maps
 * Escape and Space onto that box and window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Frame;
using ItemsSetting;
using System.IO;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// 初始化QQ链接列表（购买产品时选择的客服）
        /// </summary>
        void InitQQLink()
        {
            // Once a load has succeeded, later calls do nothing, so repeated clicks do not append
            // duplicate entries.
            if (isLoadOK)
            {
                return;
            }
            // A local file, when present, takes priority and the web service is not called at all.
            string appPath = Frame.global_Set.AppStartPath + "\\QQList_嘉协.xml";
            if (File.Exists(appPath))
            {
                InitQQLink_代理商服务(appPath);
                return;
            }
            string errMsg = "";
            string edition = "InstanceList";
            // Unregistered installs request the "Free" edition list; registered ones request
            // "InstanceList".
            if (!Frame.global_Set.isRegistered)
            {
                edition = "Free";
            }
            string returnValue = Frame.WebService_API.MibeRix_GetQQs("edition=" + edition + ";", ref errMsg);
            if (errMsg == "")
            {
                // The reply is comma-separated, so "a,b" adds two entries; an empty reply adds one
                // empty entry.
                string[] qqs = returnValue.Split(',');
                foreach (string qq in qqs)
                {
                    lst_QQ.Add(qq);
                }
                isLoadOK = true;
            }
            else
            {
                // On a service error isLoadOK stays false, so the next click starts another
                // attempt.
                SaveLog.Write_App("InitQQLink", true);
            }
        }
        void InitQQLink_代理商服务(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return;
            }
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, Load does not fetch external resources named in the file.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(filePath);
            XmlElement xe = xmlDocument.DocumentElement;
            // Unlike the web path, this replaces the list rather than appending to it.
            lst_QQ = new List<string>();
            foreach (XmlNode xn in xe)
            {
                if (xn.Name == "InstanceList")
                {
                    foreach (XmlNode node in xn.ChildNodes)
                    {
                        lst_QQ.Add(node.InnerText);
                    }
                    // isLoadOK is set only if the root has an InstanceList child; otherwise the
                    // list stays empty.
                    isLoadOK = true;
                }
            }
        }

        /// <summary>
        /// 底部按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            if (!isLoadOK)
            {
                // RunWorkerAsync throws if the worker is still busy, which is caught and logged
                // here.
                try
                {
                    this.bw_Main.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    SaveLog.Write_App(ex.ToString());
                }
            }
            // The load runs on the background worker, so this check sees the list as it stands at
            // click time, before that load has finished.
            if (lst_QQ.Count == 0)
            {
                MessageBox.Show("还没有分配QQ客服，强烈建议您购买带一对一极速服务的嘉协PRO版本！", "Warn", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Frm_QQ客服 f = new Frm_QQ客服();
            f.list_qq = lst_QQ;
            f.Show();
        }
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.bw_Main.ReportProgress(0, "开始进行注册验证...");
                InitQQLink();
                this.bw_Main.ReportProgress(100, "注册验证完成！");
            }
            catch
            {
                // Exceptions are logged here, so the worker's completion event does not carry
                // them.
                SaveLog.Write_App("bw_Main_DoWork", true);
            }
        }
        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // For example, ReportProgress(0, "开始进行注册验证...") logs "进度：0，验证：开始进行注册验证...".
            object[] msg = new object[4];
            msg[0] = "进度：";
            msg[1] = e.ProgressPercentage.ToString();
            msg[2] = "，验证：";
            msg[3] = e.UserState.ToString();
            SaveLog.Write_App(string.Concat(msg));
        }

        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // This handler runs on the UI thread, so the button can be updated directly.
                btn_在线客服.Image = isLoadOK ? (Image)Properties.Resources.ResourceManager.GetObject("在线客服2") : (Image)Properties.Resources.ResourceManager.GetObject("在线客服1");
            }
            catch
            {
                SaveLog.Write_App("bw_Main_RunWorkerCompleted", true);
                return;
            }
        }

        /// <summary>
        /// 按钮样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.ButtonX)sender).Cursor = Cursors.Hand;
        }

        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.ButtonX)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// 直接显示设置界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void panel_Intr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The settings form opens only when btn_在线客服 has focus and the right button is used.
            if (btn_在线客服.Focused && e.Button == MouseButtons.Right && e.Clicks < 10)
            {
                Frm_TestAction f = new Frm_TestAction();
                f.ShowDialog(FrmMain);
                // A form shown with ShowDialog is not disposed on close, so it is disposed here.
                f.Dispose();
            }
        }

        void btn_注册_Click(object sender, EventArgs e)
        {
            FrmMain.FrmReg.Show();
        }

        void btn_Help_Click(object sender, EventArgs e)
        {
            Frm_透明窗口背景 提示栏 = new Frm_透明窗口背景();
            提示栏.Show();
            this.balloon_Help.ShowBalloon(this.btn_Help);
            this.balloon_Help.AutoClose = false;
        }


        //====================商品基本信息速查
        void txt_查询商品信息_TextChanged(object sender, EventArgs e)
        {
            show_商品速查();
        }
        void show_商品速查()
        {
            // Writing Text raises TextChanged again; the second pass finds nothing left to trim,
            // so the recursion stops there.
            this.txt_查询商品信息.Text = this.txt_查询商品信息.Text.Trim();
            // Assigning Text moves the caret, so it is put back at the end to allow further
            // typing.
            this.txt_查询商品信息.SelectionStart = this.txt_查询商品信息.Text.Length;
            // Appending "" also treats a null Text as empty.
            if (this.txt_查询商品信息.Text + "" == "")
            {
                return;
            }
            // The lookup form is created once and reused while it has not been disposed.
            if (_FrmQ查询商品信息 == null || _FrmQ查询商品信息.IsDisposed)
            {
                _FrmQ查询商品信息 = new FrmQ_查询商品信息();
            }
            // Setting the lookup window's field passes the query on; that window performs the
            // search itself.
            _FrmQ查询商品信息.txt_编码.Text = this.txt_查询商品信息.Text;
            if (!_FrmQ查询商品信息.Visible)
            {
                _FrmQ查询商品信息.Show();
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // A first Escape focuses the box, and a second clears it.
                if (this.txt_查询商品信息.Focused)
                {
                    this.txt_查询商品信息.Text = "";
                    this.txt_查询商品信息.SelectionStart = 999;
                }
                else
                {
                    this.txt_查询商品信息.Focus();
                }
            }
            // Escape still reaches the base handler, while Space is swallowed for the whole form
            // after hiding the lookup window.
            if (keyData == Keys.Space)
            {
                if (_FrmQ查询商品信息 != null)
                {
                    _FrmQ查询商品信息.FrmHide();
                }
                return true; //返回True，表示按下的Space键被拦截，不继续传递；若返回False则表示不拦截，继续传递。
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void txt_查询商品信息_MouseEnter(object sender, EventArgs e)
        {
            this.txt_查询商品信息.ButtonCustom.Color =System.Drawing.Color.FromArgb(101, 147, 207);
        }
        void txt_查询商品信息_MouseLeave(object sender, EventArgs e)
        {
            this.txt_查询商品信息.ButtonCustom.Color =System.Drawing.Color.FromArgb(71, 104, 162);
        }
        void txt_查询商品信息_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                show_商品速查();
            }
        }
    }
}
