using System;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using DevComponents.DotNetBar;
using System.Web;
using System.Web.Services;
using RightManage;
using DevComponents.DotNetBar.Controls;
using Common;

namespace ItemsSetting
{
    public partial class FrmD_Input预警下限 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Name;
        private TextNumBox txt_预警下限;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_Name = new System.Windows.Forms.Label();
            this.txt_预警下限 = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 98);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(336, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 40);
            this.lb_Caption.Text = "预警下限";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_预警下限);
            this.panel_Main.Controls.Add(this.lb_Name);
            this.panel_Main.Size = new System.Drawing.Size(426, 142);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_预警下限, 0);
            // 
            // lb_Name
            // 
            this.lb_Name.Location = new System.Drawing.Point(7, 37);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(77, 19);
            this.lb_Name.TabIndex = 6;
            this.lb_Name.Text = "预警下限";
            this.lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.allowDown = true;
            this.txt_预警下限.allowEnter = true;
            this.txt_预警下限.AllowNegative = true;
            this.txt_预警下限.allowUp = true;
            this.txt_预警下限.Border.Class = "TextBoxBorder";
            this.txt_预警下限.DecimalPlaces = 4;
            this.txt_预警下限.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不限制;
            this.txt_预警下限.InputType = TextNumBox.enumInputType.小数;
            this.txt_预警下限.Location = new System.Drawing.Point(90, 37);
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Size = new System.Drawing.Size(229, 23);
            this.txt_预警下限.TabIndex = 7;
            // 
            // FrmD_Input预警下限
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 182);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_Input预警下限";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(FrmD_Input预警下限_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
