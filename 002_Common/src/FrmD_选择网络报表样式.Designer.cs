namespace Common
{
    partial class FrmD_选择网络报表样式
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel_标签 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_图片容器 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 484);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(654, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            this.lb_Caption.Text = "选择报表样式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new System.Drawing.Size(884, 522);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(256, 256);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_标签
            // 
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标签.Location = new System.Drawing.Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new System.Drawing.Size(884, 25);
            this.panel_标签.TabIndex = 9;
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_图片容器.Location = new System.Drawing.Point(0, 25);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(884, 459);
            this.panel_图片容器.TabIndex = 11;
            // 
            // FrmD_选择网络报表样式
            // 
            this.AcceptButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择网络报表样式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList images;
        private System.Windows.Forms.FlowLayoutPanel panel_标签;
        private System.Windows.Forms.FlowLayoutPanel panel_图片容器;
    }
}
