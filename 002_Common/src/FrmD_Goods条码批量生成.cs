/*
 * A dialog that gives barcodes to a batch of products in one pass. The user picks a range (all
 * products, or the caller's list_goods for the second item) and whether products that already have
 * a barcode are included. On OK the handler first collects the products, then gets a starting
 * sequence number, checks that the last number fits the product rule, and builds each barcode from
 * the rule and its number. It then saves the whole array with one biz_Goods.modify条码ById call and
 * closes only if that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Parameters;

namespace Common
{
    public class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
        private DevComponents.Editors.ComboItem cbi_所有商品;
        private DevComponents.Editors.ComboItem cbi_当前显示;
        private CheckBox chk_条码;
        /// <summary>
        /// Filled by the caller before the dialog is shown; it is read only when the range is 当前显示.
        /// </summary>
        public List<o_Goods> list_goods;
        public FrmD_Goods条码批量生成(){
            InitializeComponent();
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
        /// Besides layout, this wires the OK click and the Load handler, so the range combo gets
        /// its first selection on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
            this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
            this.chk_条码 = new CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 95);
            this.panel_Bottom.Size = new Size(431, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new Point(190, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new Size(431, 40);
            this.lb_Caption.Text = "商品条码批量生成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new Point(334, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new Size(431, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_条码);
            this.panel_Main.Controls.Add(this.cb_商品范围);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new Size(431, 139);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(46, 29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "商品范围";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cb_商品范围
            // 
            this.cb_商品范围.DisplayMember = "Text";
            this.cb_商品范围.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_商品范围.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_商品范围.FormattingEnabled = true;
            this.cb_商品范围.ItemHeight = 17;
            this.cb_商品范围.Items.AddRange(new object[] {
            this.cbi_所有商品,
            this.cbi_当前显示});
            this.cb_商品范围.Location = new Point(115, 25);
            this.cb_商品范围.Name = "cb_商品范围";
            this.cb_商品范围.Size = new Size(209, 23);
            this.cb_商品范围.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_商品范围.TabIndex = 31;
            // 
            // cbi_所有商品
            // 
            this.cbi_所有商品.Text = "所有商品";
            // 
            // cbi_当前显示
            // 
            this.cbi_当前显示.Text = "当前显示";
            // 
            // chk_条码
            // 
            this.chk_条码.AutoSize = true;
            this.chk_条码.BackColor = Color.Transparent;
            this.chk_条码.Location = new Point(115, 54);
            this.chk_条码.Name = "chk_条码";
            this.chk_条码.Size = new Size(222, 18);
            this.chk_条码.TabIndex = 45;
            this.chk_条码.Text = "重新生成已有条码";
            this.chk_条码.UseVisualStyleBackColor = false;
            // 
            // FrmD_Goods条码批量生成
            // 
            this.ClientSize = new Size(431, 179);
            this.Name = "FrmD_Goods条码批量生成";
            this.Text = "商品条码批量生成";
            this.Load += new EventHandler(this.FrmD_Goods条码批量生成_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Selecting the first item guarantees SelectedItem is set before the OK handler reads
            // its text.
            cb_商品范围.SelectedIndex = 0;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] list = get要生成条码商品();
            // A null result comes from a range matching neither item text; both null and empty
            // stop here before any number is reserved.
            if (list == null || list.Length == 0)
            {
                    MessageBox.Show("没有要生成条码的商品");
                    return;
            }
            // Steps run in this order so that an empty selection shows its message without
            // querying for a start number.
            int start = getStartNumber();
            // This is the last sequence number to be used. For example, start 5 with 3 goods gives
            // 5, 6 and 7, so only 7 needs the digit-length check.
            int end = start - 1 + list.Length;
            // A failed check returns before any product object is changed.
            if (!Biz_Goods条码规则.is验证数字位数(end,Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("条码不遵循规则，真恶心，滚像素之间有空格");
                return;
            }
            foreach (o_Goods g in list)
            {
                // When multi-code is on, each barcode is wrapped in dashes.
                if (Frame.global_Set.UseMultiCode == 1)
                {
                    g.条码 = "-" + Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), start) + "-";
                }
                else
                {
                    g.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), start);
                }
                // Numbers advance in list order, so each product gets a distinct consecutive
                // value.
                start++;
            }
            // If saving fails, the barcodes already written into the objects are not reset.
            if (biz_Goods.modify条码ById(list))
            {
                MessageBox.Show(list.Length + "操作完成");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // OK was set to DialogResult.None in the designer, so the dialog stays open after
                // a failure.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("操作失败，请勿重复生成");
                return;
            }
        }
        /// <summary>
        /// Returns 1 when all products are being regenerated. Otherwise it returns one more than
        /// the number in the first row of today's query. For example, if get_数字 yields 42, the
        /// result is 43. When the query returns null, the result stays 1.
        /// </summary>
        private int getStartNumber()
        {
            // -1 only marks that no start has been chosen yet; it is never returned.
            int result = -1;
            string where;
            // Branches compare the selected item's text with the texts set in InitializeComponent,
            // so renaming an item changes which branch runs.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                // Regenerating every product overwrites all barcodes, so numbering can restart at
                // 1.
                if (chk_条码.Checked)
                {
                    result = 1;
                }
            }
            // Otherwise numbering continues after today's highest number under the rule.
            if (result == -1)
            {
                result = 1;
                where = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());
                db_Goods db = new db_Goods();
                DataSet ds = db.SelectByCond(" where 1=1" + where + " order by 条码 desc");
                if (ds != null)
                {
                    // The first row holds the highest barcode of the rule, as in the goods
                    // editor's set_条码.
                    int i = Frame.DataType.strToInt(Biz_Goods条码规则.get_数字(ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));
                    i++;
                    result = i;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns null when neither range text matches or the query returns null. The caller
        /// treats null like an empty array.
        /// </summary>
        private o_Goods[] get要生成条码商品()
        {
            o_Goods[] objs = null;
            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                if (chk_条码.Checked)
                {
                    // With regeneration on, every shown product is included, even those that
                    // already have a barcode.
                    objs = list_goods.ToArray();
                }
                else
                {
                    List<o_Goods> os = new List<o_Goods>();
                    foreach (o_Goods g in list_goods)
                    {

                        // A blank barcode or "0" both count as not yet assigned.
                        if (g.条码.Trim() == "")
                        {
                            os.Add(g);
                        }
                        else if (g.条码.Trim() == "0")
                        {
                            os.Add(g);
                        }
                    }                    
                    objs = os.ToArray();
                }
            }
            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                string str = "";
                // "空" asks the query for products without a barcode; an empty string selects all
                // products.
                if (!chk_条码.Checked)
                {
                    str = "空";
                }
                // The result's objs are passed on as returned, without the blank-or-"0" filter
                // used for the shown list.
                os_Goods result = biz_Goods.QueryBy条码(str);
                if (result != null)
                {
                    objs = result.objs;
                }
            }
            return objs;
        }
    }
}
