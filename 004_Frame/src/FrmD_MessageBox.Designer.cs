namespace Frame
{
    partial class FrmD_MessageBox
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(483, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Size = new System.Drawing.Size(483, 145);
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(483, 40);
            this.lb_Caption.Text = "提示";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Size = new System.Drawing.Size(483, 44);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 101);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(242, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(386, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Ok.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Ok.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Ok.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Cancel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Cancel.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Cancel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Location = new System.Drawing.Point(24, 19);
            this.lb_提示信息.MaximumSize = new System.Drawing.Size(450, 100);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(0, 14);
            this.lb_提示信息.TabIndex = 6;
            // 
            // FrmD_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 185);
            this.Name = "FrmD_MessageBox";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_MessageBox_Load);
            this.Shown += new System.EventHandler(this.FrmD_MessageBox_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_提示信息;
    }
}
