/*
 * A dialog built on FrmBaseDialog that shows one label and one MyComboBox, with option "PriceName"
 * and display member "CName", inside the base panels, with the top panel hidden. Callers set
 * myTitle before the form loads, and read the selection from the public mycombox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace Common
{
    public class FrmD_ChooseMyCombox : FrmBaseDialog
    {
        public FrmD_ChooseMyCombox()
        {
            InitializeComponent();
        }


        System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponent()
        {
            this.lb_选择统一售价类型1 = new System.Windows.Forms.Label();
            this.mycombox = new Common.MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 66);
            this.panel_Bottom.Size = new System.Drawing.Size(353, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(112, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(229, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(353, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.mycombox);
            this.panel_Main.Controls.Add(this.lb_选择统一售价类型1);
            this.panel_Main.Size = new System.Drawing.Size(353, 110);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_选择统一售价类型1, 0);
            this.panel_Main.Controls.SetChildIndex(this.mycombox, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(353, 40);
            this.lb_Caption.Text = "";
            // 
            // lb_选择统一售价类型
            // 
            this.lb_选择统一售价类型1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_选择统一售价类型1.AutoSize = true;
            this.lb_选择统一售价类型1.BackColor = System.Drawing.Color.Transparent;
            this.lb_选择统一售价类型1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_选择统一售价类型1.Location = new System.Drawing.Point(57, 24);
            this.lb_选择统一售价类型1.Name = "lb_选择统一售价类型";
            this.lb_选择统一售价类型1.Size = new System.Drawing.Size(63, 14);
            this.lb_选择统一售价类型1.TabIndex = 81;
            this.lb_选择统一售价类型1.Text = "售价方案:";
            // 
            // mycombox
            // 
            this.mycombox.Add_Space = true;
            this.mycombox.allowDown = true;
            this.mycombox.allowEnter = true;
            this.mycombox.allowUp = true;
            this.mycombox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mycombox.ContentType = Common.EnumContentType.none;
            this.mycombox.DisplayMember = "CName";
            this.mycombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.mycombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mycombox.FormattingEnabled = true;
            this.mycombox.ItemHeight = 17;
            this.mycombox.Location = new System.Drawing.Point(125, 20);
            this.mycombox.MaxLength = 80;
            this.mycombox.Name = "mycombox";
            this.mycombox.option = "PriceName";
            this.mycombox.Size = new System.Drawing.Size(150, 23);
            this.mycombox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mycombox.TabIndex = 83;
            // 
            // FrmD_ChooseMyCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 150);
            this.Name = "FrmD_ChooseMyCombox";
            this.Text = "选择售价方案";
            this.Load += new System.EventHandler(this.FrmD_ChooseMyCombox_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        private Label lb_选择统一售价类型1;
        #endregion
        public MyComboBox mycombox;

        /// <summary>
        /// Read only in the Load handler, so it must be set before the dialog is shown.
        /// </summary>
        public string myTitle;

        private void FrmD_ChooseMyCombox_Load(object sender, EventArgs e)
        {
            this.Text = myTitle;
            lb_Caption.Text = myTitle;
            // Replaces the designer's "售价方案:" label text with the caller's title.
            this.lb_选择统一售价类型1.Text = myTitle;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
        }

    }
}
