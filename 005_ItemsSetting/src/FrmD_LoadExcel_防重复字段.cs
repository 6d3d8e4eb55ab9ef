/*
 * Shows a dialog of options for importing goods from Excel: whether to auto-generate pinyin codes,
 * whether to block duplicate goods, and which fields decide a duplicate. Load fills a checked list
 * from enum_防重复字段, ticks three defaults, hides the list and shrinks the dialog by 160. Toggling
 * the blocking checkbox grows or shrinks it by the same amount. OK joins the checked items into
 * one comma string and copies both checkbox states into public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class FrmD_LoadExcel_防重复字段 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Empty until an OK passes validation; then it holds the display texts of the checked
        /// items, comma-separated.
        /// </summary>
        public string _str_字段列表;
        public bool _Is_自动生成拼音码;
        /// <summary>
        /// Stays false until OK copies the checkbox state.
        /// </summary>
        public bool _Is_禁止重复导入商品资料;

        /// <summary>
        /// Pixel step shared by Load and the checkbox handler.
        /// </summary>
        int _height_缩放值;
        public FrmD_LoadExcel_防重复字段()
        {
            this.InitializeComponent();
            // Matches the designer default of the checkbox, so the flag is true even before OK is
            // pressed.
            _Is_自动生成拼音码 = true;

            _str_字段列表 = "";
            _height_缩放值 = 160;
        }

        private void FrmD_LoadExcel_防重复字段_Load(object sender, EventArgs e)
        {
            // When QueryAll returns null, no data source is bound to the list.
            Frame.os_Enum o = Frame.biz_Enum.QueryAll(typeof(enum_防重复字段));
            if (o != null)
            {
                this.list_字段列表.DataSource = o.objs;  //数据源
                this.list_字段列表.DisplayMember = "DisplayMember";  //显示字段
                this.list_字段列表.ValueMember = "SelectedValue";  //值字段
                this.list_字段列表.SelectedIndex = 0;
            }
            this.list_字段列表.SetItemChecked(0, true);
            this.list_字段列表.SetItemChecked(1, true);
            this.list_字段列表.SetItemChecked(3, true);

            // The dialog opens collapsed by the same 160 that the checkbox handler adds back, so
            // the two height changes must stay paired.
            this.Height = this.Height - _height_缩放值;

            // The designer also creates the list disabled, so it starts both hidden and locked.
            this.list_字段列表.Visible = this.lb_说明.Visible = false;
        }

        private void chk_禁止重复导入商品资料_CheckStateChanged(object sender, EventArgs e)
        {
            // Only lets the field list be edited while blocking is checked.
            this.list_字段列表.Enabled = this.chk_禁止重复导入商品资料.Checked;
            if (this.chk_禁止重复导入商品资料.Checked)
            {
                // Unchecking subtracts the same amount, so the height returns to the collapsed
                // size after every toggle pair.
                this.Height = this.Height + _height_缩放值;
                this.lb_说明.Visible = this.list_字段列表.Visible = true;
            }
            else
            {
                this.Height = this.Height - _height_缩放值;
                this.lb_说明.Visible = this.list_字段列表.Visible = false;
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._str_字段列表 = "";
            // GetItemText follows DisplayMember, so the string holds display text rather than
            // SelectedValue.
            foreach (var o in this.list_字段列表.CheckedItems)
            {
                this._str_字段列表 += "," + this.list_字段列表.GetItemText(o);
            }

            // This check runs even when duplicate blocking is off, so OK always needs at least one
            // checked field.
            if (this._str_字段列表 == "")
            {
                MessageBox.Show("请先选择需要添加动态属性的组件！");
                this.list_字段列表.Focus();
                // Setting None keeps the dialog open, so the caller sees no result until at least
                // one field is checked.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Both flags are copied only after the field check passes, so a rejected OK leaves
            // their earlier values.
            this._Is_自动生成拼音码 = this.chk_自动生成拼音码.Checked;
            this._Is_禁止重复导入商品资料 = this.chk_禁止重复导入商品资料.Checked;
            // Each item is prefixed with a comma, so trimming removes the leading one; checked
            // items A and B give "A,B".
            this._str_字段列表 = this._str_字段列表.Trim(',');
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.list_字段列表 = new System.Windows.Forms.CheckedListBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.chk_自动生成拼音码 = new System.Windows.Forms.CheckBox();
            this.chk_禁止重复导入商品资料 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            base.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(415, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(174, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(415, 40);
            this.lb_Caption.Text = "当前选择禁止Excel导入字段";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(318, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(415, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_自动生成拼音码);
            this.panel_Main.Controls.Add(this.chk_禁止重复导入商品资料);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.list_字段列表);
            this.panel_Main.Size = new System.Drawing.Size(415, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.list_字段列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_禁止重复导入商品资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动生成拼音码, 0);
            // 
            // list_字段列表
            // 
            this.list_字段列表.CheckOnClick = true;
            this.list_字段列表.Enabled = false;
            this.list_字段列表.FormattingEnabled = true;
            this.list_字段列表.Location = new System.Drawing.Point(70, 86);
            this.list_字段列表.Name = "list_字段列表";
            this.list_字段列表.Size = new System.Drawing.Size(284, 130);
            this.list_字段列表.TabIndex = 6;
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(67, 61);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(353, 22);
            this.lb_说明.TabIndex = 7;
            this.lb_说明.Text = "禁止导入字段列表";
            this.lb_说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_自动生成拼音码
            // 
            this.chk_自动生成拼音码.AutoSize = true;
            this.chk_自动生成拼音码.Checked = true;
            this.chk_自动生成拼音码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_自动生成拼音码.Location = new System.Drawing.Point(51, 12);
            this.chk_自动生成拼音码.Name = "chk_自动生成拼音码";
            this.chk_自动生成拼音码.Size = new System.Drawing.Size(124, 18);
            this.chk_自动生成拼音码.TabIndex = 8;
            this.chk_自动生成拼音码.Text = "是否自动生成拼音码";
            this.chk_自动生成拼音码.UseVisualStyleBackColor = true;
            // 
            // chk_禁止重复导入商品资料
            // 
            this.chk_禁止重复导入商品资料.AutoSize = true;
            this.chk_禁止重复导入商品资料.BackColor = System.Drawing.Color.Transparent;
            this.chk_禁止重复导入商品资料.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_禁止重复导入商品资料.ForeColor = System.Drawing.Color.Black;
            this.chk_禁止重复导入商品资料.Location = new System.Drawing.Point(51, 36);
            this.chk_禁止重复导入商品资料.Name = "chk_禁止重复导入商品资料";
            this.chk_禁止重复导入商品资料.Size = new System.Drawing.Size(166, 18);
            this.chk_禁止重复导入商品资料.TabIndex = 86;
            this.chk_禁止重复导入商品资料.Text = "是否禁止重复导入商品资料";
            this.chk_禁止重复导入商品资料.UseVisualStyleBackColor = false;
            this.chk_禁止重复导入商品资料.CheckStateChanged += new System.EventHandler(this.chk_禁止重复导入商品资料_CheckStateChanged);
            // 
            // FrmD_LoadExcel_防重复字段
            // 
            this.ClientSize = new System.Drawing.Size(415, 311);
            this.Name = "FrmD_LoadExcel_防重复字段";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_LoadExcel_防重复字段_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            base.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Only ever null here, since InitializeComponent never assigns it, so the Dispose branch
        /// for components does not run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox list_字段列表;
        private System.Windows.Forms.Label lb_说明;
        private System.Windows.Forms.CheckBox chk_禁止重复导入商品资料;
        private System.Windows.Forms.CheckBox chk_自动生成拼音码;
    }

    // The goods fields the import can refuse to repeat: each is an o_Goods member, a Goods column and
    // a column of the import grid (Frm_LoadExcel_商品资料); the first, second and fourth are checked
    // by default.
    public enum enum_防重复字段 { 品名, 规格, 单位, 条码, 品牌, 商家编码 }
}
