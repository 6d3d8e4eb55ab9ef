/*
 * A dialog for choosing when duplicate-goods checking applies, out of three combo options, and
 * persisting that choice to server settings. Load selects the option matching the current global
 * setting. OK first validates a changed choice through db_Goods, then stores it globally and saves
 * all server settings, closing with OK only if saving succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Stock
{
    public class FrmD_商品重复规则 : Frame.FrmBaseDialog
    {
        private IContainer components = null;
        private Common.MyComboBox cb_重复检测;
        private System.Windows.Forms.Label label8;
        public Parameters.o_GoodsType goodsType;
        public string str_可填充商品;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.cb_重复检测 = new Common.MyComboBox();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.Location = new System.Drawing.Point(0x92, 4);
            this.btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(0x36, 4);
            this.btn_Ok.Size = new System.Drawing.Size(90, 30);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 0x9d);
            this.panel_Bottom.Size = new System.Drawing.Size(0x1a2, 0x2c);
            this.panel_BottomBtn.Location = new System.Drawing.Point(0xb1, 0);
            this.panel_Top.Size = new System.Drawing.Size(0x1a2, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new System.Drawing.Point(0x148, 0);
            this.panel_Close.Visible = false;
            this.lb_Caption.Size = new System.Drawing.Size(0x1a2, 40);
            this.panel_Main.Controls.Add(this.cb_重复检测);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Size = new System.Drawing.Size(0x1a2, 0xc9);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_重复检测, 0);
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(0x37, 0x47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x3f, 14);
            this.label8.TabIndex = 0x20;
            this.label8.Text = "重复检测";
            this.cb_重复检测.allowDown = true;
            this.cb_重复检测.allowEnter = true;
            this.cb_重复检测.allowUp = true;
            this.cb_重复检测.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cb_重复检测.Items.AddRange(new object[] { "仅保存时检测", "仅打印时检测", "保存或打印时检测" });
            this.cb_重复检测.Location = new System.Drawing.Point(120, 0x43);
            this.cb_重复检测.Name = "cb_重复检测";
            this.cb_重复检测.option = "";
            this.cb_重复检测.Size = new System.Drawing.Size(0xd0, 0x17);
            this.cb_重复检测.TabIndex = 0x1f;
            this.cb_重复检测.Add_Space = false;
            this.cb_重复检测.ContentType = Common.EnumContentType.基本;
            this.cb_重复检测.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_重复检测.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_重复检测.FormattingEnabled = true;
            this.cb_重复检测.ItemHeight = 0x11;
            base.ClientSize = new System.Drawing.Size(0x1a2, 0xf1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5f);
            base.Name = "FrmD_商品重复规则";
            base.Load += new System.EventHandler(this.FrmD_商品重复规则_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public FrmD_商品重复规则()
        {
            this.InitializeComponent();
            this.str_可填充商品 = "";
        }

        private void FrmD_商品重复规则_Load(object sender, EventArgs e)
        {
            // Index 0 remains selected for any stored value other than the two matched below,
            // including an empty one.
            this.cb_重复检测.SelectedIndex = 0;
            if (Frame.global_Set.str_商品重复检测 == "仅打印时检测")
            {
                this.cb_重复检测.SelectedIndex = 1;
            }
            if (Frame.global_Set.str_商品重复检测 == "保存或打印时检测")
            {
                this.cb_重复检测.SelectedIndex = 2;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Validation runs only for a changed selection; any non-empty message aborts without
            // saving.
            if (Frame.global_Set.str_商品重复检测 != ((string) this.cb_重复检测.Text))
            {
                string str = new Parameters.db_Goods().check_切换商品重复规则的下拉框((string) this.cb_重复检测.Text);
                if (str != "")
                {
                    MessageBox.Show(str);
                    return;
                }
            }
            // The global keeps the new value even when the save below fails.
            Frame.global_Set.str_商品重复检测 = (string) this.cb_重复检测.Text;
            if (Frame.global_Set.SaveAll_ServerSetting())
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                MessageBox.Show("保存参数失败！");
            }
        }
    }
}
