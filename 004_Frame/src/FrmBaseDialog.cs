/*
 * Base dialog form that adds a bottom-right strip with OK and Cancel buttons to FrmBaseFrame and
 * hides the inherited close button. The buttons are the form's AcceptButton and CancelButton, so
 * Enter and Esc end a modal dialog.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Frame
{
    public class FrmBaseDialog : FrmBaseFrame
    {
        #region 构造函数
        private global::System.ComponentModel.IContainer components;

        public FrmBaseDialog()
        {
            // Runs after the base constructor and restyles inherited controls such as panel_Top,
            // so those must already exist.
            InitializeComponent();
        }

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 构造函数

        #region 组件属性创建

        protected DevComponents.DotNetBar.ButtonX btn_Cancel;
        /// <summary>
        /// DialogResult.OK lets a click close a modal dialog without a handler.
        /// </summary>
        protected DevComponents.DotNetBar.ButtonX btn_Ok;
        protected System.Windows.Forms.Panel panel_Bottom;
        protected System.Windows.Forms.Panel panel_BottomBtn;

        #endregion 组件属性创建

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_BottomBtn = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // balloonTipBase
            // 
            this.balloonTipBase.Style = DevComponents.DotNetBar.eBallonStyle.Alert;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(598, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            // 
            // btn_导航
            // 
            this.btn_导航.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_导航.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_导航.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_导航.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_导航.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_导航.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_导航.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            // 
            // btn_Close
            // 
            this.btn_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Close.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_Close.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_Close.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btn_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Close.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(598, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(598, 303);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(130, 8);
            this.btn_Cancel.Name = "";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "";
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(24, 8);
            this.btn_Ok.Name = "";
            this.btn_Ok.Size = new System.Drawing.Size(100, 30);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Text = "";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.panel_BottomBtn);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 259);
            this.panel_Bottom.Name = "";
            this.panel_Bottom.Size = new System.Drawing.Size(598, 44);
            this.panel_Bottom.TabIndex = 5;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_Ok);
            this.panel_BottomBtn.Controls.Add(this.btn_Cancel);
            this.panel_BottomBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_BottomBtn.Location = new System.Drawing.Point(357, 0);
            this.panel_BottomBtn.Name = "";
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 44);
            this.panel_BottomBtn.TabIndex = 5;
            // 
            // FrmBaseDialog
            // 
            this.AcceptButton = this.btn_Ok;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(598, 343);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Windows 窗体设计器生成的代码
    }
}
