namespace ItemsSetting
{
    partial class FrmD_保存短信内容
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Frame.TextNumBox txt_文件名;
        private System.Windows.Forms.Label lb_名称;
        private System.Windows.Forms.RichTextBox txt_短信内容;
        private System.Windows.Forms.Label label1;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_文件名 = new Frame.TextNumBox();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_短信内容 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 231);
            this.panel_Bottom.Size = new System.Drawing.Size(364, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(123, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(364, 40);
            this.lb_Caption.Text = "自动化批量办理任务 - 【保存文件】";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(364, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_短信内容);
            this.panel_Main.Controls.Add(this.txt_文件名);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Size = new System.Drawing.Size(364, 275);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_文件名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_短信内容, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            // 
            // txt_文件名
            // 
            this.txt_文件名.allowDown = true;
            this.txt_文件名.allowEnter = true;
            this.txt_文件名.AllowNegative = true;
            this.txt_文件名.allowUp = true;
            this.txt_文件名.Border.Class = "TextBoxBorder";
            this.txt_文件名.DecimalPlaces = 0;
            this.txt_文件名.FocusHighlightEnabled = true;
            this.txt_文件名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_文件名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_文件名.Location = new System.Drawing.Point(40, 196);
            this.txt_文件名.MaxLength = 40;
            this.txt_文件名.Name = "txt_文件名";
            this.txt_文件名.Size = new System.Drawing.Size(312, 23);
            this.txt_文件名.TabIndex = 0;
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(-4, 196);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(41, 21);
            this.lb_名称.TabIndex = 45;
            this.lb_名称.Text = "名称：";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(40, 26);
            this.txt_短信内容.MaxLength = 130;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(312, 164);
            this.txt_短信内容.TabIndex = 46;
            this.txt_短信内容.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(-7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 21);
            this.label1.TabIndex = 47;
            this.label1.Text = "内容：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_保存短信内容
            // 
            this.ClientSize = new System.Drawing.Size(364, 315);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_保存短信内容";
            this.Text = "保存文件";
            this.Load += new System.EventHandler(this.FrmD_保存短信内容_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
