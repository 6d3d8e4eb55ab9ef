/*
 * A menu form built on FrmBaseFrame that offers three buttons, each opening its own import dialog
 * for supplier, customer or product data, with a description label under each button.
 * InitializeComponent places these controls in the inherited panel_Main and hooks each button's
 * Click to a handler. The handlers share no state, and the Load handler is empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Runtime.CompilerServices;
using System.Runtime;
namespace ItemsSetting
{
    public class Frm_资料导入 : FrmBaseFrame
    {
        
        private IContainer components;
        private ButtonX btn_供应商导入;
        private ButtonX btn_顾客导入;
        private ButtonX btn_商品导入;
        private Label label1;
        private Label label3;
        private Label label2;

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Frm_资料导入()
        {
            // This resizes and restyles panel_Top, panel_Close, panel_Main, lb_Caption and
            // btn_Close, none of which this class creates, so the base constructor must have built
            // them already.
            InitializeComponent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Frm_资料导入_Load(object sender, EventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_供应商导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_供应商资料 frmExcel = new Frm_LoadExcel_供应商资料();
            // ShowDialog is modal, so this form stays inactive until the import dialog closes.
            frmExcel.ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_顾客导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_顾客资料 frmExcel = new Frm_LoadExcel_顾客资料();
            frmExcel.ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_商品导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_商品资料 frmExcel = new Frm_LoadExcel_商品资料();
            frmExcel.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs after the container is released so the base frame can clean up its own
            // resources.
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.btn_供应商导入 = new ButtonX();
            this.btn_顾客导入 = new ButtonX();
            this.btn_商品导入 = new ButtonX();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(584, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(461, 0);
            this.panel_Close.Size = new Size(123, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new Size(115, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(584, 40);
            this.lb_Caption.Text = "资料导入";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_商品导入);
            this.panel_Main.Controls.Add(this.btn_顾客导入);
            this.panel_Main.Controls.Add(this.btn_供应商导入);
            this.panel_Main.Size = new Size(584, 372);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_供应商导入
            // 
            this.btn_供应商导入.AccessibleRole = AccessibleRole.PushButton;
            this.btn_供应商导入.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_供应商导入.Location = new Point(30, 93);
            this.btn_供应商导入.Name = "btn_供应商导入";
            this.btn_供应商导入.Size = new Size(147, 23);
            this.btn_供应商导入.TabIndex = 29;
            this.btn_供应商导入.Text = "供应商导入";
            this.btn_供应商导入.Click += new EventHandler(this.btn_供应商导入_Click);
            // 
            // btn_顾客导入
            // 
            this.btn_顾客导入.AccessibleRole = AccessibleRole.PushButton;
            this.btn_顾客导入.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_顾客导入.Location = new Point(30, 177);
            this.btn_顾客导入.Name = "btn_顾客导入";
            this.btn_顾客导入.Size = new Size(147, 23);
            this.btn_顾客导入.TabIndex = 29;
            this.btn_顾客导入.Text = "顾客导入";
            this.btn_顾客导入.Click += new EventHandler(this.btn_顾客导入_Click);
            // 
            // btn_商品导入
            // 
            this.btn_商品导入.AccessibleRole = AccessibleRole.PushButton;
            this.btn_商品导入.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_商品导入.Location = new Point(30, 261);
            this.btn_商品导入.Name = "btn_商品导入";
            this.btn_商品导入.Size = new Size(147, 23);
            this.btn_商品导入.TabIndex = 29;
            this.btn_商品导入.Text = "商品导入";
            this.btn_商品导入.Click += new EventHandler(this.btn_商品导入_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.label1.Location = new Point(27, 119);
            this.label1.Name = "label1";
            this.label1.Size = new Size(546, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "从 Excel 中导入供应商资料，系统作用是为了快速将 Excel 资料文件夹中的资料导入程序。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.label2.Location = new Point(27, 203);
            this.label2.Name = "label2";
            this.label2.Size = new Size(546, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "从 Excel 中导入顾客资料，系统的作用是为了快速将 Excel 资料文件夹中的资料导入程序。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.label3.Location = new Point(27, 287);
            this.label3.Name = "label3";
            this.label3.Size = new Size(532, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "从 Excel 中导入商品资料，系统作用是为了快速将 Excel 资料文件夹中的资料导入程序。";
            // 
            // Frm_资料导入
            // 
            this.ClientSize = new Size(584, 412);
            this.Font = new Font("Microsoft YaHei UI", 10.5F);
            this.Name = "Frm_资料导入";
            this.Text = "";
            this.Load += new EventHandler(this.Frm_资料导入_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
