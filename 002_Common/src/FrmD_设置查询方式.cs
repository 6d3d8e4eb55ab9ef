/*
 * Shows and edits the user's query settings in a dialog. On load it reads the query style and the
 * query option from the registry and the barcode contains flag from global settings. It then puts
 * them into two radio buttons, a drop-down list and a check box. Pressing OK validates the
 * choices, writes them back, saves the server settings and then updates the public fields for the
 * caller to read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    /// <summary>
    /// Builds on FrmBaseDialog and adds its own controls to the inherited panel_Main.
    /// </summary>
    public class FrmD_设置查询方式 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private RadioButton rbt_回车后查询;
        private RadioButton rbt_立即查询;
        private Label label2;
        private MyComboBox cb_查询方式;
        private CheckBox chk_启用条码包含功能;
        private Label label1;

        /// <summary>
        /// 0 means query at once and 1 means query after Enter, the same values written to the
        /// registry.
        /// </summary>
        public int _queryStyle;//查询模式
        /// <summary>
        /// Holds the saved drop-down text after a successful OK.
        /// </summary>
        public string _str_查询模式;
        public FrmD_设置查询方式()
        {
            InitializeComponent();

             // Starts as an empty string, so a caller reading it after Cancel gets "" rather than
             // null.
             _str_查询模式 = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two radio buttons share one parent panel, so Windows Forms lets only one of them be
        /// checked at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbt_立即查询 = new RadioButton();
            this.rbt_回车后查询 = new RadioButton();
            this.label2 = new Label();
            this.cb_查询方式 = new MyComboBox();
            this.chk_启用条码包含功能 = new CheckBox();
            this.label1 = new Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new Point(138, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new Point(32, 8);
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 169);
            this.panel_Bottom.Size = new Size(438, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(197, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(438, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(370, 0);
            this.panel_Close.Size = new Size(68, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new Size(60, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new Size(438, 40);
            this.lb_Caption.Text = "设置查询方式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_查询方式);
            this.panel_Main.Controls.Add(this.chk_启用条码包含功能);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.rbt_回车后查询);
            this.panel_Main.Controls.Add(this.rbt_立即查询);
            this.panel_Main.Size = new Size(438, 213);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.rbt_立即查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rbt_回车后查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_启用条码包含功能, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_查询方式, 0);
            // 
            // rbt_立即查询
            // 
            this.rbt_立即查询.AutoSize = true;
            this.rbt_立即查询.Checked = true;
            this.rbt_立即查询.Location = new Point(44, 87);
            this.rbt_立即查询.Name = "rbt_立即查询";
            this.rbt_立即查询.Size = new Size(151, 18);
            this.rbt_立即查询.TabIndex = 6;
            this.rbt_立即查询.TabStop = true;
            this.rbt_立即查询.Text = "输入后立即查询";
            this.rbt_立即查询.UseVisualStyleBackColor = true;
            // 
            // rbt_回车后查询
            // 
            this.rbt_回车后查询.AutoSize = true;
            this.rbt_回车后查询.Location = new Point(201, 87);
            this.rbt_回车后查询.Name = "rbt_回车后查询";
            this.rbt_回车后查询.Size = new Size(109, 18);
            this.rbt_回车后查询.TabIndex = 6;
            this.rbt_回车后查询.Text = "回车后查询";
            this.rbt_回车后查询.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(64, 64, 64);
            this.label2.Location = new Point(5, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(425, 76);
            this.label2.TabIndex = 9;
            this.label2.Text = "请选择查询方式：输入后立即查询，或输入完成按回车后再查询。";
            // 
            // cb_查询方式
            // 
            this.cb_查询方式.Add_Space = false;
            this.cb_查询方式.allowDown = true;
            this.cb_查询方式.allowEnter = true;
            this.cb_查询方式.allowUp = true;
            this.cb_查询方式.ContentType = EnumContentType.none;
            this.cb_查询方式.DisplayMember = "Text";
            this.cb_查询方式.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_查询方式.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_查询方式.FormattingEnabled = true;
            this.cb_查询方式.ItemHeight = 17;
            this.cb_查询方式.Items.AddRange(new object[] {
            DI.Reader在线_读卡器在线,
            "读卡器离线"});
            this.cb_查询方式.Location = new Point(130, 124);
            this.cb_查询方式.Name = "cb_查询方式";
            this.cb_查询方式.option = "";
            this.cb_查询方式.Size = new Size(121, 23);
            this.cb_查询方式.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cb_查询方式.TabIndex = 71;
            // 
            // chk_启用条码包含功能
            // 
            this.chk_启用条码包含功能.AutoSize = true;
            this.chk_启用条码包含功能.BackColor = Color.Transparent;
            this.chk_启用条码包含功能.Location = new Point(269, 128);
            this.chk_启用条码包含功能.Name = "chk_启用条码包含功能";
            this.chk_启用条码包含功能.Size = new Size(138, 18);
            this.chk_启用条码包含功能.TabIndex = 73;
            this.chk_启用条码包含功能.Text = "启用条码包含功能";
            this.chk_启用条码包含功能.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 128);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 14);
            this.label1.TabIndex = 72;
            this.label1.Text = "查询方式：";
            // 
            // FrmD_设置查询方式
            // 
            this.ClientSize = new Size(438, 253);
            this.Font = new Font("宋体", 10.5F);
            this.Name = "FrmD_设置查询方式";
            this.Text = "设置查询方式";
            this.Load += new EventHandler(this.FrmD_设置查询方式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_设置查询方式_Load(object sender, EventArgs e)
        {
            // If no value is stored, LoadReg falls back to 0, which selects query at once.
            int querystyle = CommonX.LoadReg(DI.UserReg, DI.RegPath, "查询方式", 0);
            _queryStyle = querystyle;
            // Only 0 means query at once; any other stored value selects query after Enter.
            switch (querystyle)
            {
                case 0:
                    rbt_立即查询.Checked = true;
                    rbt_回车后查询.Checked = false;
                    break;

                default:
                    rbt_回车后查询.Checked = true;
                    rbt_立即查询.Checked = false;
                    break;
            }

            // The query option is kept under the "存储路径" key, with the online-reader text as the
            // default.
            cb_查询方式.Text = CommonX.LoadReg(DI.UserReg, DI.RegPath, "存储路径", DI.Reader在线_读卡器在线);
            // In a drop-down list, text that matches no item leaves Text empty, so fall back to
            // the first item.
            if (cb_查询方式.Text == "")  //查询方式
            {
                // Index 0 is DI.Reader在线_读卡器在线, the first item added in InitializeComponent.
                cb_查询方式.SelectedIndex = 0;
            }
            chk_启用条码包含功能.Checked = global_Set.is_启用条码包含功能;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Keeps the dialog open when a check below fails; only the final step sets OK.
            DialogResult = DialogResult.None;
            if (cb_查询方式.Text.Trim() == "")
            {
                MessageBox.Show("输入不能为空!");
                return;
            }
            // Barcode contains matching and partial matching must not both be on.
            if (chk_启用条码包含功能.Checked && global_Set.is启用条码部分匹配)
            {
                MessageBox.Show("条码包含功能与条码部分匹配不能同时启用！");
                return;
            }
            // For example, choosing query after Enter stores 1, which Load later maps to the
            // default branch.
            int saveStyle = 0;
            if (rbt_立即查询.Checked)
            {
                saveStyle = 0;
            }
            else
            {
                saveStyle = 1;
            }
            if (!CommonX.SaveReg(DI.UserReg, DI.RegPath, "查询方式", saveStyle))
            {
                MessageBox.Show("保存系统查询参数失败！");
                return;
            }
            // If this second save fails, the style written just before stays in the registry.
            if (!CommonX.SaveReg(DI.UserReg, DI.RegPath, "存储路径", cb_查询方式.Text))
            {
                MessageBox.Show("保存系统查询参数失败！");
                return;
            }

            if (!global_Set.SaveAll_ServerSetting())
            {
                MessageBox.Show("保存在线服务器状态失败！");
                return;
            }
            // These fields and the global flag change only after all three saves succeed, so a
            // failed save leaves them as they were.
            _queryStyle = saveStyle;
            _str_查询模式 = cb_查询方式.Text;
            global_Set.is_启用条码包含功能 = this.chk_启用条码包含功能.Checked;
            DialogResult = DialogResult.OK;
            // Closing with OK returns OK from ShowDialog, so the caller can then read _queryStyle
            // and _str_查询模式.
            this.Close();
        }
    }
}
