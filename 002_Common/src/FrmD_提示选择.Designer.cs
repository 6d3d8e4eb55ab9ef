using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    partial class FrmD_提示选择
    {
        private System.ComponentModel.IContainer components = null;
        // LabelX 提示信息 _strInfo
        private DevComponents.DotNetBar.LabelX lb_Msg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消(&C)";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Text = "确定(&D)";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 85);
            this.panel_Bottom.Size = new Size(442, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(201, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(442, 10);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(345, 0);
            this.panel_Close.Size = new Size(97, 10);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(442, 10);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_Msg);
            this.panel_Main.Location = new Point(0, 10);
            this.panel_Main.Size = new Size(442, 129);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackgroundStyle.Class = "";
            this.lb_Msg.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.Location = new Point(29, 13);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new Size(385, 62);
            this.lb_Msg.TabIndex = 8;
            this.lb_Msg.Text = "";
            this.lb_Msg.WordWrap = true;
            // 
            // FrmD_提示选择
            // 
            this.ClientSize = new Size(442, 139);
            this.Name = "FrmD_提示选择";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_提示选择_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
