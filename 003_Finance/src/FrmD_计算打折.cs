/*
 * Dialog that reads a whole-number discount ratio of up to three digits and, on OK, stores it as a
 * decimal fraction in dec_折扣 for the caller to read once the dialog returns OK. Empty input shows
 * a prompt and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;
using RightManage;

namespace Finance
{
    public class FrmD_计算打折 : FrmBaseDialog
    {
        public decimal _deci_最大金额;
        public decimal dec_折扣;

        public FrmD_计算打折()
        {
            InitializeComponent();
        }

        private void FrmD_计算打折_Load(object sender, EventArgs e)
        {
            txt_信息.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_信息.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("请输入折扣比例！");
                return;
            }
            // Prefixing "0." turns the digits into a fraction, so typing 85 passes the string
            // "0.85".
            dec_折扣 = Frame.DataType.strToDecimal("0." + txt_信息.Text);

            // btn_Ok has DialogResult None, so the dialog closes only here, after validation.
            this.DialogResult = DialogResult.OK;
        }

        #region 工程对象析构函数
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_信息 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 85);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(12, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "计算折扣";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_信息);
            this.panel_Main.Size = new System.Drawing.Size(394, 129);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            // 
            // lb_信息
            // 
            this.lb_信息.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_信息.Location = new System.Drawing.Point(10, 29);
            this.lb_信息.Name = "lb_信息";
            this.lb_信息.Size = new System.Drawing.Size(78, 21);
            this.lb_信息.TabIndex = 45;
            this.lb_信息.Text = "折扣比例：";
            this.lb_信息.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = false;
            this.txt_信息.allowEnter = false;
            this.txt_信息.AllowNegative = false;
            this.txt_信息.allowUp = false;
            this.txt_信息.Border.Class = "TextBoxBorder";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_信息.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_信息.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_信息.Location = new System.Drawing.Point(86, 28);
            this.txt_信息.MaxLength = 3;
            this.txt_信息.Name = "txt_信息";
            this.txt_信息.Size = new System.Drawing.Size(91, 26);
            this.txt_信息.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(181, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 14);
            this.label1.TabIndex = 45;
            this.label1.Text = "1 标识0.1折，0 为无折";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form_PF计算折扣
            // 
            this.ClientSize = new System.Drawing.Size(394, 169);
            this.Name = "Form_PF计算折扣";
            this.Text = "发票服务费用";
            this.Load += new System.EventHandler(this.FrmD_计算打折_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_信息;
        private System.Windows.Forms.Label label1;
    }
}
