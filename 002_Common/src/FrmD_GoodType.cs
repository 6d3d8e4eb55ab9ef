/*
 * Runs a modal dialog that creates or renames a goods category. Load sets the caption and, in edit
 * mode, fills the name and code boxes from the record found by _EditTypeID. OK checks that the
 * name is not blank and not a duplicate, then leaves the resulting object in _oGoodsType and sets
 * DialogResult to OK. Before showing the dialog, the caller sets _isNew and either _EditTypeID or
 * _ParentType, and reads _oGoodsType after it closes.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    public class FrmD_GoodType : Frame.FrmBaseDialog
    {
        // false编辑 true新增
        public bool _isNew = true;
        // 编辑分类的ID
        public int _EditTypeID;
        // 上级类别
        public Parameters.o_GoodsType _ParentType;

        /// <summary>
        /// The result handed back on OK: in edit mode it is a freshly queried record with the new
        /// name, and in new mode it is a newly built object.
        /// </summary>
        public Parameters.o_GoodsType _oGoodsType;

        private System.ComponentModel.IContainer components;

        public FrmD_GoodType()
            : base()
        {
            InitializeComponent();
        }

        #region 窗体Load事件

        private void FrmD_GoodType_Load(object sender, EventArgs e)
        {
            Parameters.o_GoodsType tmpoGoodsType = null;

            if (_isNew)
            {
                lb_Caption.Text = "新增类别";
                txt_编号.Text = "";

                txt_名称.Focus();

                return;
            }

            lb_Caption.Text = "编辑类别";

            // If no record matches the id, both boxes stay empty, and the missing record is only
            // reported when OK is pressed.
            tmpoGoodsType = Parameters.biz_GoodsType.Query_oByID(_EditTypeID.ToString());

            if (tmpoGoodsType != null)
            {
                txt_名称.Text = tmpoGoodsType.名称;
                txt_编号.Text = tmpoGoodsType.分类编号;
            }

            txt_名称.Focus();
        }

        #endregion

        /// <summary>
        /// 确定按钮的事件
        /// </summary>
        /// <param name="sender">btn_Ok控件</param>
        /// <param name="e">所有事件</param>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            Parameters.o_GoodsType oGoodsType = null;
            Parameters.o_GoodsType oTmpGoodsType = null;

            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("类别名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            if (_isNew == false)
            {
                // Re-queries the record instead of reusing what Load read, so every field except
                // 名称 keeps its stored value.
                _oGoodsType = Parameters.biz_GoodsType.Query_oByID(_EditTypeID.ToString());

                if (_oGoodsType == null)
                {
                    MessageBox.Show("类别不存在!");

                    return;
                }

                // The name is set before the duplicate check because is名称重复 receives the whole
                // object. The untrimmed text is stored, while the blank test above trims it.
                _oGoodsType.名称 = txt_名称.Text;

                if (Parameters.biz_GoodsType.is名称重复(_oGoodsType))
                {
                    MessageBox.Show("类型名称已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_名称.Focus();

                    return;
                }

                // The designer sets btn_Ok.DialogResult to None, so the dialog closes only when a
                // validation path reaches this assignment.
                DialogResult = System.Windows.Forms.DialogResult.OK;

                return;
            }

            oGoodsType = new Parameters.o_GoodsType();

            // A null parent gives a top-level category with 上级ID 0; a parent whose 分类ID is 5 gives
            // 上级ID 5.
            oGoodsType.上级ID = _ParentType == null ? 0 : _ParentType.分类ID;
            oGoodsType.名称 = txt_名称.Text;

            if (Parameters.biz_GoodsType.is名称重复(oGoodsType))
            {
                MessageBox.Show("类型名称已经存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();

                return;
            }

            oGoodsType.分类编号 = new Parameters.db_GoodsType().Get新编号(_ParentType);

            // 序号 follows the row with the largest 分类ID, not the largest 序号. If that row has 序号 7,
            // the new category gets 8, and an empty table gives 1.
            oTmpGoodsType = Parameters.biz_GoodsType.Query_oByCond(" 分类ID = (SELECT max(\"分类ID\") FROM \"tbl_GoodsType_4\" ) ");

            if (oTmpGoodsType == null)
            {
                oGoodsType.序号 = 1;
            }
            else
            {
                oGoodsType.序号 = oTmpGoodsType.序号 + 1;
            }

            _oGoodsType = oGoodsType;

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region 键按下的事件

        /// <summary>
        /// 当在窗体上按下Esc键时,关闭窗体
        /// </summary>
        /// <param name="sender">FrmD_GoodType窗体</param>
        /// <param name="e">所有事件</param>
        private void FrmD_GoodType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // This works while a text box has focus because the designer sets KeyPreview to
                // true.
                DialogResult = DialogResult.Cancel;
            }
        }

        #endregion

        #region 窗体Shown事件

        /// <summary>
        ///  窗体首次显示
        /// </summary>
        /// <param name="sender">FrmD_GoodType窗体</param>
        /// <param name="e">所有事件</param>
        private void FrmD_GoodType_Shown(object sender, EventArgs e)
        {
            // Focus is repeated here because a control cannot take focus while the Load handler
            // runs, before the form is visible.
            txt_名称.Focus();
        }

        #endregion

        /// <summary>
        /// 清理正在使用的所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 142);
            this.panel_Bottom.Size = new System.Drawing.Size(363, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(122, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(363, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(353, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(363, 40);
            this.lb_Caption.Text = "类别";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(363, 186);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "类别名:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "类别号:";
            // 
            // txt_名称
            // 
            // 
            // 
            // 
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Location = new System.Drawing.Point(53, 22);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(265, 23);
            this.txt_名称.TabIndex = 7;
            // 
            // txt_编号
            // 
            // 
            // 
            // 
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.Location = new System.Drawing.Point(53, 59);
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.ReadOnly = true;
            this.txt_编号.Size = new System.Drawing.Size(265, 23);
            this.txt_编号.TabIndex = 8;
            // 
            // FrmD_GoodType
            // 
            this.ClientSize = new System.Drawing.Size(363, 226);
            this.KeyPreview = true;
            this.Name = "FrmD_GoodType";
            this.Text = "类别";
            this.Load += new System.EventHandler(this.FrmD_GoodType_Load);
            this.Shown += new System.EventHandler(this.FrmD_GoodType_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_GoodType_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        /// <summary>
        /// txt_编号 is read-only; in new mode the code is generated on OK and never shown.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_编号;
    }
}
