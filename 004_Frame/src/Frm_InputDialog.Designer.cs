namespace Frame
{
    partial class Frm_InputDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new Frame.TextNumBox();
            this.btn_复制 = new DevComponents.DotNetBar.ButtonX();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            this.panel_BottomBtn.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(45, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_复制);
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_复制, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "输入参数";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            // 
            // 
            // 
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.FocusHighlightEnabled = true;
            this.txt_returnText.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_returnText.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_returnText_KeyDown);
            // 
            // btn_复制
            // 
            this.btn_复制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制.Location = new System.Drawing.Point(308, 9);
            this.btn_复制.Name = "btn_复制";
            this.btn_复制.Size = new System.Drawing.Size(65, 23);
            this.btn_复制.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制.TabIndex = 62;
            this.btn_复制.Text = "复 制";
            this.btn_复制.Visible = false;
            this.btn_复制.Click += new System.EventHandler(this.btn_复制_Click);
            // 
            // Frm_InputDialog
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_InputDialog";
            this.Load += new System.EventHandler(this.Frm_InputDialog_Load);
            this.Shown += new System.EventHandler(this.Frm_InputDialog_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Prompt;
        private TextNumBox txt_returnText;
        private DevComponents.DotNetBar.ButtonX btn_复制;
    }
}
