namespace Stock
{
    public partial class FrmD_盘点方式
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_盘点方式 = new Common.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_简易盘点 = new System.Windows.Forms.Panel();
            this.chk_盘点区分批号 = new System.Windows.Forms.CheckBox();
            this.chk_盘点区分供应商 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_简易盘点.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.Location = new System.Drawing.Point(147, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(84, 28);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Ok.Location = new System.Drawing.Point(51, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 28);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 131);
            this.panel_Bottom.Size = new System.Drawing.Size(350, 35);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(109, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 35);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(350, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(260, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(350, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_盘点方式);
            this.panel_Main.Controls.Add(this.panel_简易盘点);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(350, 166);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_简易盘点, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_盘点方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "盘点方式：";
            // 
            // cb_盘点方式
            // 
            this.cb_盘点方式.Add_Space = false;
            this.cb_盘点方式.allowDown = true;
            this.cb_盘点方式.allowEnter = true;
            this.cb_盘点方式.allowUp = true;
            this.cb_盘点方式.ContentType = Common.EnumContentType.不限制;
            this.cb_盘点方式.DisplayMember = "";
            this.cb_盘点方式.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_盘点方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_盘点方式.FormattingEnabled = true;
            this.cb_盘点方式.ItemHeight = 17;
            this.cb_盘点方式.Items.AddRange(new object[] {
            "简易盘点",
            "手工盘点"});
            this.cb_盘点方式.Location = new System.Drawing.Point(97, 6);
            this.cb_盘点方式.Name = "cb_盘点方式";
            this.cb_盘点方式.option = "";
            this.cb_盘点方式.Size = new System.Drawing.Size(196, 23);
            this.cb_盘点方式.TabIndex = 7;
            this.cb_盘点方式.SelectedIndexChanged += new System.EventHandler(this.cb_盘点方式_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(332, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "";
            // 
            // panel_简易盘点
            // 
            this.panel_简易盘点.Controls.Add(this.chk_盘点区分批号);
            this.panel_简易盘点.Controls.Add(this.chk_盘点区分供应商);
            this.panel_简易盘点.Location = new System.Drawing.Point(31, 42);
            this.panel_简易盘点.Name = "panel_简易盘点";
            this.panel_简易盘点.Size = new System.Drawing.Size(283, 53);
            this.panel_简易盘点.TabIndex = 8;
            // 
            // chk_盘点区分批号
            // 
            this.chk_盘点区分批号.AutoSize = true;
            this.chk_盘点区分批号.BackColor = System.Drawing.Color.Transparent;
            this.chk_盘点区分批号.Location = new System.Drawing.Point(66, 4);
            this.chk_盘点区分批号.Name = "chk_盘点区分批号";
            this.chk_盘点区分批号.Size = new System.Drawing.Size(110, 18);
            this.chk_盘点区分批号.TabIndex = 89;
            this.chk_盘点区分批号.Text = "盘点区分批号";
            this.chk_盘点区分批号.UseVisualStyleBackColor = false;
            // 
            // chk_盘点区分供应商
            // 
            this.chk_盘点区分供应商.AutoSize = true;
            this.chk_盘点区分供应商.BackColor = System.Drawing.Color.Transparent;
            this.chk_盘点区分供应商.Location = new System.Drawing.Point(66, 31);
            this.chk_盘点区分供应商.Name = "chk_盘点区分供应商";
            this.chk_盘点区分供应商.Size = new System.Drawing.Size(124, 18);
            this.chk_盘点区分供应商.TabIndex = 88;
            this.chk_盘点区分供应商.Text = "盘点区分供应商";
            this.chk_盘点区分供应商.UseVisualStyleBackColor = false;
            // 
            // FrmD_盘点方式
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(350, 206);
            this.Font = new System.Drawing.Font("", 10.5F);
            this.Name = "FrmD_盘点方式";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_盘点方式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_简易盘点.ResumeLayout(false);
            this.panel_简易盘点.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_盘点方式;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_简易盘点;
        private System.Windows.Forms.CheckBox chk_盘点区分供应商;
        private System.Windows.Forms.CheckBox chk_盘点区分批号;


    }
}
