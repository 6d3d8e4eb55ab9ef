/*
 * Lets the currently logged-in operator change their own password. On load, the form shows the
 * operator name and puts focus in the old-password box. The OK handler checks, in order, that the
 * two new entries match, that the hashed old entry equals the stored value for that operator, and
 * that the user confirms. Only then does it call the password change. The operator ID and name
 * come from global_Set, so a login must have set them first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

namespace MainSpace
{
    public class Frm_ChangePassword : FrmBaseDialog
    {
      
        public Frm_ChangePassword()
        {

            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {     
            // Resetting the result to None keeps the modal dialog open after each early return.
            // Only a successful change sets OK.
            this.DialogResult = DialogResult.None;
            if (this.txt_New1.Text != this.txt_New2.Text)
            {
                MessageBox.Show("两次输入的新密码不相同！");
                return;
            }

            o_Operator operatorInfo = Parameters.biz_Operator.Query_oByID(global_Set.sNowOperatorID);
            // The typed old password is hashed with MD5_Encrypt before comparing, so it matches
            // only if the stored value is in that same hashed form.
            if (SymmetryCrypt.MD5_Encrypt(this.txt_Old.Text) != operatorInfo.密码)
            {
                MessageBox.Show("旧密码不正确！");
                return;
            }

            if (DialogResult.OK != MessageBox.Show("您确定要更改密码吗？", "更改操作员密码", MessageBoxButtons.OKCancel))
            {
                return;
            }

            // The new password is passed as typed, and any hashing is left to ChangePassword.
            if (Parameters.biz_Operator.ChangePassword(global_Set.sNowOperatorID, this.txt_New1.Text))
            {
                MessageBox.Show("密码更改成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                MessageBox.Show("密码更改不成功！");
                return;
            }
        }

        
        private void Frm_ChangePassword_Load(object sender, EventArgs e)
        {
            // The operator name box is read-only and skipped by Tab, so the name is shown for
            // information only.
            this.txt_Operator.Text = global_Set.sNowOperatorName;
            this.txt_Old.Select();
        }

        
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Windows Form Designer generated code


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextBoxX txt_New2;
        private TextBoxX txt_New1;
        private TextBoxX txt_Old;
        private System.Windows.Forms.Label label4;
        private TextBoxX txt_Operator;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_Old = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_New2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Operator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(129, 11);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(23, 11);
            this.btn_Ok.Text = "确定";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 169);
            this.panel_Bottom.Size = new System.Drawing.Size(420, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(179, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-164, 10);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(420, 40);
            this.lb_Caption.Text = "更改操作员密码";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(323, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(420, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_Operator);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_New2);
            this.panel_Main.Controls.Add(this.txt_New1);
            this.panel_Main.Controls.Add(this.txt_Old);
            this.panel_Main.Size = new System.Drawing.Size(420, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Old, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_New2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Operator, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            // 
            // txt_Old
            // 
            this.txt_Old.Border.Class = "TextBoxBorder";
            this.txt_Old.FocusHighlightEnabled = true;
            this.txt_Old.Location = new System.Drawing.Point(154, 34);
            this.txt_Old.MaxLength = 32;
            this.txt_Old.Name = "txt_Old";
            this.txt_Old.PasswordChar = '*';
            this.txt_Old.Size = new System.Drawing.Size(139, 23);
            this.txt_Old.TabIndex = 0;
            // 
            // txt_New1
            // 
            this.txt_New1.Border.Class = "TextBoxBorder";
            this.txt_New1.FocusHighlightEnabled = true;
            this.txt_New1.Location = new System.Drawing.Point(154, 61);
            this.txt_New1.MaxLength = 32;
            this.txt_New1.Name = "txt_New1";
            this.txt_New1.PasswordChar = '*';
            this.txt_New1.Size = new System.Drawing.Size(139, 23);
            this.txt_New1.TabIndex = 1;
            // 
            // txt_New2
            // 
            this.txt_New2.Border.Class = "TextBoxBorder";
            this.txt_New2.FocusHighlightEnabled = true;
            this.txt_New2.Location = new System.Drawing.Point(154, 88);
            this.txt_New2.MaxLength = 32;
            this.txt_New2.Name = "txt_New2";
            this.txt_New2.PasswordChar = '*';
            this.txt_New2.Size = new System.Drawing.Size(139, 23);
            this.txt_New2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "新密码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "确定密码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "操作员名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(100, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "旧密码";
            // 
            // txt_Operator
            // 
            this.txt_Operator.BackColor = SystemColors.Window;
            this.txt_Operator.Border.Class = "TextBoxBorder";
            this.txt_Operator.FocusHighlightEnabled = true;
            this.txt_Operator.Location = new System.Drawing.Point(154, 115);
            this.txt_Operator.Name = "txt_Operator";
            this.txt_Operator.ReadOnly = true;
            this.txt_Operator.Size = new System.Drawing.Size(139, 23);
            this.txt_Operator.TabIndex = 11;
            this.txt_Operator.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(175, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "不记得旧密码和操作员名称?";
            // 
            // Frm_ChangePassword
            // 
            this.ClientSize = new System.Drawing.Size(420, 253);
            this.Name = "Frm_ChangePassword";
            this.Text = "更改操作员密码";
            this.Load += new System.EventHandler(this.Frm_ChangePassword_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
