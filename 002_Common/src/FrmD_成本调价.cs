/*
 * Shows a dialog that changes one goods item's cost price. The caller sets _oGoods and _进价 before
 * showing it. Load then fills in the goods label and the read-only old cost. OK checks the new
 * cost and asks the user to confirm. It then builds an o_PriceChange record and passes it to
 * 成本核算.Adjust_CostPrice. The dialog returns OK only when that call reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Parameters.ShangPin;

namespace Common
{
    public class FrmD_成本调价 : FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the dialog is shown, because Load reads its name and specification.
        /// </summary>
        public o_Goods _oGoods;
        /// <summary>
        /// The current cost, shown read-only as the "before" value. It defaults to an empty string.
        /// </summary>
        public string _进价;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private Frame.TextNumBox txt_调后价格;
        private Frame.TextNumBox txt_调前价格;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.LabelX lb_商品信息;

        public FrmD_成本调价()
        {
            InitializeComponent();

            this._进价 = "";
        }

        private void FrmD_成本调价_Load(object sender, EventArgs e)
        {
            this.lb_商品信息.Text = "[" + this._oGoods.品名 + "][" + this._oGoods.规格;
            this.txt_调后价格.Focus();
            this.txt_调前价格.Text = this._进价;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_调后价格.Text.Trim() == "")
            {
                MessageBox.Show("调后成本不能为空！");
                this.txt_调后价格.Focus(); return;
            }
            else
            {
                // This compares text, not numbers, so "12.5" against "12.50" counts as a change.
                // The new field allows 4 decimals and the old one shows 2.
                if (this.txt_调后价格.Text.Trim() == this.txt_调前价格.Text)
                {
                    MessageBox.Show("调整前后，成本相同，不需要调整！");
                    this.txt_调后价格.Focus(); return;
                }
                // Choosing Cancel saves nothing and keeps the dialog open with the typed values.
                if (MessageBox.Show("确认要将成本调整为" + this.txt_调后价格.Text.Trim() + "吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    o_PriceChange oPriceChange = new o_PriceChange();
                    oPriceChange.调后进价 = Frame.DataType.strToDecimal(this.txt_调后价格.Text);
                    // This is the goods' stock total amount as read before the adjustment call
                    // runs.
                    oPriceChange.当时金额 = this._oGoods.库存总金额;
                    // Only the date is kept; the time of day is dropped.
                    oPriceChange.日期 = System.DateTime.Now.Date;
                    oPriceChange.商品ID = this._oGoods.商品ID;
                    // The operator name comes from the shared global setting, not from this
                    // dialog.
                    oPriceChange.操作员 =Frame.global_Set.sNowOperatorName;
                    oPriceChange.备注 = this.txt_备注.Text;
                    // An empty string means the save succeeded. Any other text is an error message
                    // to show.
                    string sReturn = 成本核算.Adjust_CostPrice(oPriceChange);
                    // On failure the message is shown and the dialog stays open, so the user can
                    // edit and retry.
                    if (sReturn != "")
                    {
                        MessageBox.Show(sReturn);
                        return;
                    }
                    else
                    {
                        // btn_Ok's own DialogResult is None, so the dialog closes only here, after
                        // a successful save.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the remark box confirms, the same as clicking OK.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's AcceptButton is null, so the form does not send Enter to OK on its own.
            // This handler does it only for the remark box.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // This disposes the designer container, then lets the base dialog release its own
            // panels and buttons.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The new-cost box has TabIndex 0, rejects negatives and takes at most 14 characters. The
        /// old-cost box is read-only and greyed out.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_备注 = new Frame.TextNumBox();
            this.txt_调前价格 = new Frame.TextNumBox();
            this.txt_调后价格 = new Frame.TextNumBox();
            this.lb_商品信息 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 185);
            this.panel_Bottom.Size = new System.Drawing.Size(441, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(200, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(441, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(344, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(441, 40);
            this.lb_Caption.Text = "成本调价";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_商品信息);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.txt_调后价格);
            this.panel_Main.Controls.Add(this.txt_调前价格);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Size = new System.Drawing.Size(441, 229);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调前价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_调后价格, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_商品信息, 0);
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(125, 135);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(275, 23);
            this.txt_备注.TabIndex = 1;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // txt_调前价格
            // 
            this.txt_调前价格.allowDown = true;
            this.txt_调前价格.allowEnter = true;
            this.txt_调前价格.AllowNegative = true;
            this.txt_调前价格.allowUp = true;
            this.txt_调前价格.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_调前价格.Border.Class = "TextBoxBorder";
            this.txt_调前价格.DecimalPlaces = 2;
            this.txt_调前价格.FocusHighlightEnabled = true;
            this.txt_调前价格.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_调前价格.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_调前价格.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_调前价格.Location = new System.Drawing.Point(125, 67);
            this.txt_调前价格.Name = "txt_调前价格";
            this.txt_调前价格.ReadOnly = true;
            this.txt_调前价格.Size = new System.Drawing.Size(124, 23);
            this.txt_调前价格.TabIndex = 52;
            // 
            // txt_调后价格
            // 
            this.txt_调后价格.allowDown = true;
            this.txt_调后价格.allowEnter = true;
            this.txt_调后价格.AllowNegative = false;
            this.txt_调后价格.allowUp = true;
            this.txt_调后价格.Border.Class = "TextBoxBorder";
            this.txt_调后价格.DecimalPlaces = 4;
            this.txt_调后价格.FocusHighlightEnabled = true;
            this.txt_调后价格.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_调后价格.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_调后价格.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_调后价格.Location = new System.Drawing.Point(125, 101);
            this.txt_调后价格.MaxLength = 14;
            this.txt_调后价格.Name = "txt_调后价格";
            this.txt_调后价格.Size = new System.Drawing.Size(124, 23);
            this.txt_调后价格.TabIndex = 0;
            // 
            // lb_商品信息
            // 
            this.lb_商品信息.BackgroundStyle.Class = "";
            this.lb_商品信息.Location = new System.Drawing.Point(59, 22);
            this.lb_商品信息.Name = "lb_商品信息";
            this.lb_商品信息.Size = new System.Drawing.Size(341, 23);
            this.lb_商品信息.TabIndex = 55;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(82, 136);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(41, 23);
            this.labelX3.TabIndex = 54;
            this.labelX3.Text = "备注：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(43, 102);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 23);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "调后成本：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(59, 67);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(64, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "原成本：";
            // 
            // FrmD_成本调价
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(441, 269);
            this.Name = "FrmD_成本调价";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_成本调价_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
