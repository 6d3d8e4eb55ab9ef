using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;


namespace Common
{
    partial class FrmD_InputEmployee_名称重复
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private RadioButton rb_不处理;
        private RadioButton rb_仅处理本月;
        private RadioButton rb_全部处理;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_不处理 = new System.Windows.Forms.RadioButton();
            this.rb_仅处理本月 = new System.Windows.Forms.RadioButton();
            this.rb_全部处理 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_全部处理);
            this.panel_Main.Controls.Add(this.rb_仅处理本月);
            this.panel_Main.Controls.Add(this.rb_不处理);
            this.panel_Main.Size = new System.Drawing.Size(471, 179);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_不处理, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_仅处理本月, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_全部处理, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 135);
            this.panel_Bottom.Size = new System.Drawing.Size(471, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(230, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(381, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(471, 40);
            this.lb_Caption.Text = "选择处理名称重复的规则";
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(471, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // rb_不处理
            // 
            this.rb_不处理.AutoSize = true;
            this.rb_不处理.Checked = true;
            this.rb_不处理.Location = new System.Drawing.Point(181, 22);
            this.rb_不处理.Name = "rb_不处理";
            this.rb_不处理.Size = new System.Drawing.Size(67, 18);
            this.rb_不处理.TabIndex = 6;
            this.rb_不处理.TabStop = true;
            this.rb_不处理.Text = "不处理(个人账户不变，重复账户名自动替换。如果在'设置/系统参数'中设置了也处理日期重复，必须选择'处理'规则)";
            this.rb_不处理.UseVisualStyleBackColor = true;
            // 
            // rb_仅处理本月
            // 
            this.rb_仅处理本月.AutoSize = true;
            this.rb_仅处理本月.Location = new System.Drawing.Point(181, 56);
            this.rb_仅处理本月.Name = "rb_仅处理本月";
            this.rb_仅处理本月.Size = new System.Drawing.Size(193, 18);
            this.rb_仅处理本月.TabIndex = 7;
            this.rb_仅处理本月.Text = "仅处理本月(个人账户不变，仅对本月账户名进行修改)";
            this.rb_仅处理本月.UseVisualStyleBackColor = true;
            // 
            // rb_全部处理
            // 
            this.rb_全部处理.AutoSize = true;
            this.rb_全部处理.Location = new System.Drawing.Point(181, 90);
            this.rb_全部处理.Name = "rb_全部处理";
            this.rb_全部处理.Size = new System.Drawing.Size(207, 18);
            this.rb_全部处理.TabIndex = 8;
            this.rb_全部处理.Text = "全部处理(个人账户改变，将修改账户名、日期、摘要)";
            this.rb_全部处理.UseVisualStyleBackColor = true;
            // 
            // FrmD_ParamSysDotCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 219);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_ParamSysDotCom";
            this.Text = "控制选项";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
