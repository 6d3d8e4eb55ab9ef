/*
 * A bulk price dialog. The user picks which price field to change, enters a value, and uses a
 * checkbox to choose between a percentage float and a fixed amount to add. On load the price list
 * is trimmed according to global_Set.is_售价方案, and the first entry is selected. On OK an empty
 * entry is rejected. Otherwise the value is converted to a decimal, the mode and selected price
 * text are stored in public fields, and the dialog closes with an OK result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// Callers read dec_浮动比例, is固定金额 and str_选择价格 only after an OK result; before that they keep
    /// their defaults.
    /// </summary>
    public class FrmD_批量设置价格 : FrmBaseDialog
    {
        /// <summary>
        /// Read this together with is固定金额: in percentage mode it holds a fraction, so 15 gives
        /// 0.15; in fixed mode it holds the amount itself, so 15 stays 15.
        /// </summary>
        public decimal dec_浮动比例 = 0;

        /// <summary>
        /// This field stays null until OK succeeds.
        /// </summary>
        public string str_选择价格;
        public bool is固定金额 = false;

        public FrmD_批量设置价格()
        {
            InitializeComponent();
        }

        private void FrmD_批量设置价格_Load(object sender, EventArgs e)
        {
            // Under the standard scheme the three reference prices are removed before
            // SelectedIndex is set, so index 0 is still the sale price.
            if (global_Set.is_售价方案 == "标准")
            {
                cb_选择价格.Items.Remove(cbi_参考售价1);
                cb_选择价格.Items.Remove(cbi_参考售价2);
                cb_选择价格.Items.Remove(cbi_参考售价3);
            }

            // The sale-price item is never removed, so the list always has an item at index 0.
            cb_选择价格.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected here; non-numeric input is left to the TextNumBox
            // settings (decimal input, no negatives, six characters at most).
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("浮动比例" + "不能为空！");
                // DialogResult None keeps the dialog open after the warning so the user can
                // correct the entry.
                this.DialogResult = DialogResult.None;
                return;
            }
            else if (chk_固定价格.Checked)
            {
                dec_浮动比例 = DataType.strToDecimal(txt_浮动比例.Text);
            }
            else
            {
                // Percentage mode divides by 100, so an entry of 15 yields 0.15; fixed-amount mode
                // keeps 15 as a currency amount to add.
                dec_浮动比例 = DataType.strToDecimal(txt_浮动比例.Text) / 100;
            }
            // The mode is captured at OK time, so toggling the checkbox before OK only affects the
            // labels.
            is固定金额 = chk_固定价格.Checked;

            // Callers receive the item's display text, such as "售价", not an index, so removing the
            // reference items on load does not shift what this reports.
            str_选择价格 = cb_选择价格.SelectedItem.ToString();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only the surrounding labels switch between percent and currency wording; the entered
        /// value is interpreted at OK time.
        /// </summary>
        private void chk_固定价格_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_固定价格.Checked == true)
            {
                label3.Text = "元";
                label2.Text = "加";
            }
            else
            {
                label2.Text = "浮动";
                label3.Text = "%";
            }
        }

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
        /// Items are added in this order, which fixes the indexes that load-time removal and
        /// SelectedIndex = 0 depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_选择价格 = new Common.MyComboBox();
            this.cbi_售价 = new DevComponents.Editors.ComboItem();
            this.cbi_参考售价1 = new DevComponents.Editors.ComboItem();
            this.cbi_参考售价2 = new DevComponents.Editors.ComboItem();
            this.cbi_参考售价3 = new DevComponents.Editors.ComboItem();
            this.cbi_商品特价 = new DevComponents.Editors.ComboItem();
            this.cbi_最低限价 = new DevComponents.Editors.ComboItem();
            this.cbi_普通限价 = new DevComponents.Editors.ComboItem();
            this.txt_浮动比例 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_固定价格 = new System.Windows.Forms.CheckBox();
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
            this.panel_Bottom.Controls.Add(this.chk_固定价格);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 43);
            this.panel_Bottom.Size = new System.Drawing.Size(433, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_固定价格, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(192, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(433, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(343, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(433, 40);
            this.lb_Caption.Text = "批量设置价格";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_浮动比例);
            this.panel_Main.Controls.Add(this.cb_选择价格);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(433, 87);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_选择价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_浮动比例, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "选择价格";
            // 
            // cb_选择价格
            // 
            this.cb_选择价格.Add_Space = false;
            this.cb_选择价格.allowDown = true;
            this.cb_选择价格.allowEnter = true;
            this.cb_选择价格.allowUp = true;
            this.cb_选择价格.ContentType = Common.EnumContentType.None;
            this.cb_选择价格.DisplayMember = "Text";
            this.cb_选择价格.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_选择价格.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_选择价格.FormattingEnabled = true;
            this.cb_选择价格.ItemHeight = 17;
            this.cb_选择价格.Items.AddRange(new object[] {
            this.cbi_售价,
            this.cbi_参考售价1,
            this.cbi_参考售价2,
            this.cbi_参考售价3,
            this.cbi_商品特价,
            this.cbi_最低限价,
            this.cbi_普通限价});
            this.cb_选择价格.Location = new System.Drawing.Point(104, 9);
            this.cb_选择价格.Name = "cb_选择价格";
            this.cb_选择价格.option = "";
            this.cb_选择价格.Size = new System.Drawing.Size(149, 23);
            this.cb_选择价格.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_选择价格.TabIndex = 7;
            // 
            // cbi_售价
            // 
            this.cbi_售价.Text = "售价";
            // 
            // cbi_参考售价1
            // 
            this.cbi_参考售价1.Text = "参考售价1";
            // 
            // cbi_参考售价2
            // 
            this.cbi_参考售价2.Text = "参考售价2";
            // 
            // cbi_参考售价3
            // 
            this.cbi_参考售价3.Text = "参考售价3";
            // 
            // cbi_商品特价
            // 
            this.cbi_商品特价.Text = "商品特价";
            // 
            // cbi_最低限价
            // 
            this.cbi_最低限价.Text = "最低限价";
            // 
            // cbi_普通限价
            // 
            this.cbi_普通限价.Text = "普通限价";
            // 
            // txt_浮动比例
            // 
            this.txt_浮动比例.allowDown = true;
            this.txt_浮动比例.allowEnter = true;
            this.txt_浮动比例.AllowNegative = false;
            this.txt_浮动比例.allowUp = true;
            this.txt_浮动比例.Border.Class = "TextBoxBorder";
            this.txt_浮动比例.DecimalPlaces = 2;
            this.txt_浮动比例.FocusHighlightEnabled = true;
            this.txt_浮动比例.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_浮动比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_浮动比例.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_浮动比例.Location = new System.Drawing.Point(267, 9);
            this.txt_浮动比例.MaxLength = 6;
            this.txt_浮动比例.Name = "txt_浮动比例";
            this.txt_浮动比例.Size = new System.Drawing.Size(86, 23);
            this.txt_浮动比例.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(353, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 84;
            this.label3.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 85;
            this.label2.Text = "浮动";
            // 
            // chk_固定价格
            // 
            this.chk_固定价格.AutoSize = true;
            this.chk_固定价格.Location = new System.Drawing.Point(44, 14);
            this.chk_固定价格.Name = "chk_固定价格";
            this.chk_固定价格.Size = new System.Drawing.Size(117, 18);
            this.chk_固定价格.TabIndex = 6;
            this.chk_固定价格.Text = "固定金额";
            this.chk_固定价格.UseVisualStyleBackColor = true;
            this.chk_固定价格.CheckedChanged += new System.EventHandler(this.chk_固定价格_CheckedChanged);
            // 
            // FrmD_批量设置价格
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 127);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_批量设置价格";
            this.Text = "批量设置价格";
            this.Load += new System.EventHandler(this.FrmD_批量设置价格_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This stays null unless components are registered; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Common.MyComboBox cb_选择价格;
        private Frame.TextNumBox txt_浮动比例;
        private DevComponents.Editors.ComboItem cbi_售价;
        private DevComponents.Editors.ComboItem cbi_参考售价1;
        private DevComponents.Editors.ComboItem cbi_参考售价2;
        private DevComponents.Editors.ComboItem cbi_参考售价3;
        private DevComponents.Editors.ComboItem cbi_最低限价;
        private DevComponents.Editors.ComboItem cbi_普通限价;
        private DevComponents.Editors.ComboItem cbi_商品特价;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_固定价格;
    }
}
