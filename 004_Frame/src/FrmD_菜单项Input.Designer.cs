using DevComponents.DotNetBar;

namespace Frame
{
    partial class FrmD_菜单项Input
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(15, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(121, 3);
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(3, 11);
            this.btn_Close.Size = new System.Drawing.Size(47, 24);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "请输入值：";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.InputType = TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.allowEnter = true;
            // 
            // FrmD_菜单项Input
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Name = "FrmD_菜单项Input";
            this.Load += new System.EventHandler(this.Frm_InputDialog_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Close.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_Prompt;
        private TextNumBox txt_returnText;
    }
}
