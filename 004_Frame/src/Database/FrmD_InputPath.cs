/*
 * Dialog that collects one line of text into _strName. The caller sets _InputType and may preset
 * _strName; on load, _InputType picks the label, caption and password masking, and the box is
 * prefilled. On OK the typed text is written back to _strName for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Frame.Database
{
    public class FrmD_InputPath : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        public string _InputType;
        private Label lb_Name;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Name;
        public Label lb_提示信息;
        public string _strName;

        public FrmD_InputPath()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
             return;
        }

        private void InitializeComponent()
        {
            lb_Name = new System.Windows.Forms.Label();
            txt_Name = new DevComponents.DotNetBar.Controls.TextBoxX();
            lb_提示信息 = new System.Windows.Forms.Label();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Ok
            // 
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            panel_Bottom.Location = new System.Drawing.Point(0, 98);
            panel_Bottom.Size = new System.Drawing.Size(426, 44);
            // 
            // panel_BottomBtn
            // 
            panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            // 
            // lb_Caption
            // 
            lb_Caption.Size = new System.Drawing.Size(426, 40);
            lb_Caption.Text = "输入路径";
            // 
            // panel_Close
            // 
            panel_Close.Location = new System.Drawing.Point(329, 0);
            // 
            // panel_Top
            // 
            panel_Top.Size = new System.Drawing.Size(426, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            panel_Main.Controls.Add(lb_提示信息);
            panel_Main.Controls.Add(lb_Name);
            panel_Main.Controls.Add(txt_Name);
            panel_Main.Size = new System.Drawing.Size(426, 142);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.Controls.SetChildIndex(txt_Name, 0);
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            panel_Main.Controls.SetChildIndex(lb_Name, 0);
            panel_Main.Controls.SetChildIndex(lb_提示信息, 0);
            // 
            // lb_Name
            // 
            lb_Name.Location = new System.Drawing.Point(7, 37);
            lb_Name.Name = "lb_Name";
            lb_Name.Size = new System.Drawing.Size(77, 19);
            lb_Name.TabIndex = 6;
            lb_Name.Text = "登录名：";
            lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Name
            // 
            txt_Name.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_Name.Border.Class = "TextBoxBorder";
            txt_Name.Location = new System.Drawing.Point(86, 34);
            txt_Name.Name = "txt_Name";
            txt_Name.Size = new System.Drawing.Size(245, 23);
            txt_Name.TabIndex = 1;
            // 
            // lb_提示信息
            // 
            lb_提示信息.AutoSize = true;
            lb_提示信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lb_提示信息.Location = new System.Drawing.Point(84, 67);
            lb_提示信息.Name = "lb_提示信息";
            lb_提示信息.Size = new System.Drawing.Size(53, 12);
            lb_提示信息.TabIndex = 7;
            lb_提示信息.Text = "提示信息";
            lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_InputPath
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(426, 182);
            Name = "FrmD_InputPath";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "";
            Load += new System.EventHandler(FrmD_InputPath_Load);
            panel_Bottom.ResumeLayout(false);
            panel_BottomBtn.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            ResumeLayout(false);
        }

        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            // The checks are independent. An unmatched or null _InputType keeps the designer
            // defaults: an unmasked box labelled as a login name.
            if (_InputType == "密码")
            {
                lb_Name.Text = "密码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "输入的登录密码为：";
                lb_Caption.Text = "输入登录密码";
            }
            if (_InputType == "用户名")
            {
                lb_Name.Text = "登录名：";
                lb_Caption.Text = "输入登录名";
            }
            if (_InputType == "原密码")
            {
                lb_Name.Text = "密码：";
                txt_Name.PasswordChar = '*';
                lb_提示信息.Text = "输入的登录密码为：";
                lb_Caption.Text = "输入登录原密码";
            }
            // Select gives the box focus so typing can start at once.
            txt_Name.Text = _strName;
            txt_Name.Select();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _strName = txt_Name.Text;
            // Blank input closes with OK for every type except "用户名", which warns and stays open.
            // _strName already holds the untrimmed text.
            if (_strName.Trim() != "")
            {
                base.DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (_InputType == "用户名")
            {
                MessageBox.Show("请输入用户名");
                return;
            }
            base.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
