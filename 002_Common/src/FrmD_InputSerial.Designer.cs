namespace Common
{
    // Designer half, written for this build with FrmD_InputSerial.cs: a serial box over the base
    // dialog's OK/Cancel strip, laid out as FrmD_SelectSerial.
    partial class FrmD_InputSerial
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox txt_序列号;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_序列号 = new System.Windows.Forms.RichTextBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(478, 40);
            this.lb_Caption.Text = "输入序列号";
            // 
            // txt_序列号
            // 
            this.txt_序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_序列号.Location = new System.Drawing.Point(0, 0);
            this.txt_序列号.MaxLength = 2000;
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(478, 283);
            this.txt_序列号.TabIndex = 1;
            // 
            // FrmD_InputSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_InputSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
