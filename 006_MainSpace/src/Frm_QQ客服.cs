using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using MainSpace;

using Frame;
namespace MainSpace
{
    public class Frm_QQ客服 : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.ButtonX btn_qq1;
        public DevComponents.DotNetBar.ButtonX btn_qq2;
        public DevComponents.DotNetBar.ButtonX btn_qq4;
        public DevComponents.DotNetBar.ButtonX btn_qq3;
        public DevComponents.DotNetBar.ButtonX btn_qq6;
        public DevComponents.DotNetBar.ButtonX btn_qq5;
        public DevComponents.DotNetBar.ButtonX btn_qq8;
        public DevComponents.DotNetBar.ButtonX btn_qq7;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Entries map by position to btn_qq1 through btn_qq8; an entry past the eighth finds no
        /// button and is skipped.
        /// </summary>
        public System.Collections.Generic.List<string> list_qq;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_QQ客服));
            btn_qq1 = new DevComponents.DotNetBar.ButtonX();
            btn_qq2 = new DevComponents.DotNetBar.ButtonX();
            btn_qq4 = new DevComponents.DotNetBar.ButtonX();
            btn_qq3 = new DevComponents.DotNetBar.ButtonX();
            btn_qq6 = new DevComponents.DotNetBar.ButtonX();
            btn_qq5 = new DevComponents.DotNetBar.ButtonX();
            btn_qq8 = new DevComponents.DotNetBar.ButtonX();
            btn_qq7 = new DevComponents.DotNetBar.ButtonX();
            label13 = new System.Windows.Forms.Label();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            // 
            // btn_qq1
            // 
            btn_qq1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq1.AutoSize = true;
            btn_qq1.BackColor = System.Drawing.Color.Transparent;
            btn_qq1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq1.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq1.ForeColor = System.Drawing.Color.Black;
            btn_qq1.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq1_Normal.Image")));
            btn_qq1.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq1.Location = new System.Drawing.Point(19, 17);
            btn_qq1.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq1.Name = "btn_qq1";
            btn_qq1.Size = new System.Drawing.Size(144, 26);
            btn_qq1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq1.TabIndex = 15;
            btn_qq1.Tag = "";
            btn_qq1.Text = "";
            btn_qq1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq1.Tooltip = "";
            btn_qq1.Visible = false;
            btn_qq1.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq2
            // 
            btn_qq2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq2.AutoSize = true;
            btn_qq2.BackColor = System.Drawing.Color.Transparent;
            btn_qq2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq2.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq2.ForeColor = System.Drawing.Color.Black;
            btn_qq2.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq2_Normal.Image")));
            btn_qq2.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq2.Location = new System.Drawing.Point(181, 17);
            btn_qq2.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq2.Name = "btn_qq2";
            btn_qq2.Size = new System.Drawing.Size(144, 26);
            btn_qq2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq2.TabIndex = 16;
            btn_qq2.Tag = "";
            btn_qq2.Text = "";
            btn_qq2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq2.Tooltip = "";
            btn_qq2.Visible = false;
            btn_qq2.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq4
            // 
            btn_qq4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq4.AutoSize = true;
            btn_qq4.BackColor = System.Drawing.Color.Transparent;
            btn_qq4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq4.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq4.ForeColor = System.Drawing.Color.Black;
            btn_qq4.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq4_Normal.Image")));
            btn_qq4.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq4.Location = new System.Drawing.Point(181, 55);
            btn_qq4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq4.Name = "btn_qq4";
            btn_qq4.Size = new System.Drawing.Size(144, 26);
            btn_qq4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq4.TabIndex = 18;
            btn_qq4.Tag = "";
            btn_qq4.Text = "";
            btn_qq4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq4.Tooltip = "";
            btn_qq4.Visible = false;
            btn_qq4.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq3
            // 
            btn_qq3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq3.AutoSize = true;
            btn_qq3.BackColor = System.Drawing.Color.Transparent;
            btn_qq3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq3.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq3.ForeColor = System.Drawing.Color.Black;
            btn_qq3.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq3_Normal.Image")));
            btn_qq3.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq3.Location = new System.Drawing.Point(19, 55);
            btn_qq3.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq3.Name = "btn_qq3";
            btn_qq3.Size = new System.Drawing.Size(144, 26);
            btn_qq3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq3.TabIndex = 17;
            btn_qq3.Tag = "";
            btn_qq3.Text = "";
            btn_qq3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq3.Tooltip = "";
            btn_qq3.Visible = false;
            btn_qq3.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq6
            // 
            btn_qq6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq6.AutoSize = true;
            btn_qq6.BackColor = System.Drawing.Color.Transparent;
            btn_qq6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq6.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq6.ForeColor = System.Drawing.Color.Black;
            btn_qq6.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq6_Normal.Image")));
            btn_qq6.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq6.Location = new System.Drawing.Point(181, 93);
            btn_qq6.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq6.Name = "btn_qq6";
            btn_qq6.Size = new System.Drawing.Size(144, 26);
            btn_qq6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq6.TabIndex = 20;
            btn_qq6.Tag = "";
            btn_qq6.Text = "";
            btn_qq6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq6.Tooltip = "";
            btn_qq6.Visible = false;
            btn_qq6.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq5
            // 
            btn_qq5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq5.AutoSize = true;
            btn_qq5.BackColor = System.Drawing.Color.Transparent;
            btn_qq5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq5.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq5.ForeColor = System.Drawing.Color.Black;
            btn_qq5.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq5_Normal.Image")));
            btn_qq5.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq5.Location = new System.Drawing.Point(19, 93);
            btn_qq5.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq5.Name = "btn_qq5";
            btn_qq5.Size = new System.Drawing.Size(144, 26);
            btn_qq5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq5.TabIndex = 19;
            btn_qq5.Tag = "";
            btn_qq5.Text = "";
            btn_qq5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq5.Tooltip = "";
            btn_qq5.Visible = false;
            btn_qq5.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq8
            // 
            btn_qq8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq8.AutoSize = true;
            btn_qq8.BackColor = System.Drawing.Color.Transparent;
            btn_qq8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq8.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq8.ForeColor = System.Drawing.Color.Black;
            btn_qq8.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq8_Normal.Image")));
            btn_qq8.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq8.Location = new System.Drawing.Point(181, 131);
            btn_qq8.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq8.Name = "btn_qq8";
            btn_qq8.Size = new System.Drawing.Size(144, 26);
            btn_qq8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq8.TabIndex = 22;
            btn_qq8.Tag = "";
            btn_qq8.Text = "";
            btn_qq8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq8.Tooltip = "";
            btn_qq8.Visible = false;
            btn_qq8.Click += new System.EventHandler(btn_qq_Click);
            // 
            // btn_qq7
            // 
            btn_qq7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btn_qq7.AutoSize = true;
            btn_qq7.BackColor = System.Drawing.Color.Transparent;
            btn_qq7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btn_qq7.Font = new System.Drawing.Font("宋体", 10F);
            btn_qq7.ForeColor = System.Drawing.Color.Black;
            btn_qq7.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq7_Normal.Image")));
            btn_qq7.ImageFixedSize = new System.Drawing.Size(20, 20);
            btn_qq7.Location = new System.Drawing.Point(19, 131);
            btn_qq7.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            btn_qq7.Name = "btn_qq7";
            btn_qq7.Size = new System.Drawing.Size(144, 26);
            btn_qq7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btn_qq7.TabIndex = 21;
            btn_qq7.Tag = "";
            btn_qq7.Text = "";
            btn_qq7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btn_qq7.Tooltip = "";
            btn_qq7.Visible = false;
            btn_qq7.Click += new System.EventHandler(btn_qq_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Location = new System.Drawing.Point(9, 158);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(343, 28);
            label13.TabIndex = 45;
            label13.Text = "";
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(355, 55);
            this.lb_Caption.Text = "QQ客服";
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(41, 41);
            this.btn_Close.Text = "关闭";
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 41);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(306, 0);
            this.panel_Close.Size = new System.Drawing.Size(49, 55);
            // 
            // panel_Top
            // 
            this.panel_Top.Location = new System.Drawing.Point(2, 2);
            this.panel_Top.Size = new System.Drawing.Size(355, 55);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(label13);
            this.panel_Main.Controls.Add(btn_qq8);
            this.panel_Main.Controls.Add(btn_qq7);
            this.panel_Main.Controls.Add(btn_qq6);
            this.panel_Main.Controls.Add(btn_qq5);
            this.panel_Main.Controls.Add(btn_qq4);
            this.panel_Main.Controls.Add(btn_qq3);
            this.panel_Main.Controls.Add(btn_qq2);
            this.panel_Main.Controls.Add(btn_qq1);
            this.panel_Main.Location = new System.Drawing.Point(2, 57);
            this.panel_Main.Size = new System.Drawing.Size(355, 198);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // Frm_QQ客服
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ClientSize = new System.Drawing.Size(359, 257);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_QQ客服";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Frm_QQ客服";
            this.Load += new System.EventHandler(this.Frm_QQ客服_Load);
            panel_Top.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            ResumeLayout(false);

        }
        #endregion

        public Frm_QQ客服()
        {
            InitializeComponent();

            // Starts empty and is read only when the form loads.
            this.list_qq = new System.Collections.Generic.List<string>();
        }

        private void Frm_QQ客服_Load(object sender, EventArgs e)
        {

            int i = 0;
            string qq种类 = "btn_qq";
            System.Windows.Forms.Control[] controlArr = null;
            foreach (string qq in list_qq)
            {
                // Index 0 maps to btn_qq1, so the third entry lands on btn_qq3 (left column,
                // second row).
                string controlName = qq种类 + (i + 1).ToString();
                // Searches only the direct children of panel_Main.
                controlArr = this.panel_Main.Controls.Find(controlName, false);
                DevComponents.DotNetBar.ButtonX btn = null;
                if (controlArr != null && controlArr.Length > 0)
                {
                    if (controlArr[0].GetType() == typeof(DevComponents.DotNetBar.ButtonX))
                    {
                        btn = (DevComponents.DotNetBar.ButtonX)controlArr[0];
                    }
                    else
                    {
                        // The counter still advances so later entries keep their positions.
                        i++;
                        continue;
                    }
                    btn.Visible = true;
                    btn.Tag = qq;
                    btn.Text = qq;
                }
                i++;
            }

        }
        #region 
        private void btn_qq_Click(object sender, EventArgs e)
        {
            string str_QQ = ((DevComponents.DotNetBar.ButtonX)sender).Tag.ToString();
            try
            {
                // The literal 聊天 entry launches through a hidden cmd window with no number in the
                // URI; any other entry becomes the uin.
                if (str_QQ.Equals("聊天") )
                {
                    var process = new System.Diagnostics.ProcessStartInfo("cmd");
                    // 隐藏命令提示窗口 
                    process.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    process.Arguments = "/c start tencent://message/?uin=";
                    System.Diagnostics.Process.Start(process);
                }
                else
                {
                    // Escaping keeps characters such as & in an entry from adding extra query
                    // parameters.
                    System.Diagnostics.Process.Start("tencent://message/?uin=" + Uri.EscapeDataString(str_QQ) + "&Site=Web");
                }

            }
            catch (Exception)
            {
                // Any exception from starting the process is caught here and shown in a message
                // box.
                System.Windows.Forms.MessageBox.Show("");
            }
        }
        #endregion
    }
}
