/*
 * A dialog for choosing one goods category and one of four fill scopes. The category button opens
 * a single-select category picker, keeps the chosen object and shows its name. The OK handler
 * refuses to close until a category is held. It then maps the checked radio button to a string and
 * closes with OK. Because rb_所有商品 starts checked, a scope string is normally set.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Stock
{
    /// <summary>
    /// Dialog that picks a goods category and which goods in it to fill; the caller reads goodsType
    /// and str_可填充商品 after an OK result.
    /// </summary>
    public class FrmD_InLib_EditNew_选择分类 : FrmBaseDialog
    {
		/// <summary>
		/// Null until the category picker returns OK. Later picks replace it.
		/// </summary>
		public o_GoodsType goodsType;
		/// <summary>
		/// Stays empty unless OK is pressed with a category chosen and a radio button checked.
		/// </summary>
		public string str_可填充商品;
        public FrmD_InLib_EditNew_选择分类()
        {
			InitializeComponent();
			// Starts as an empty string rather than null, so a caller reading it after Cancel gets
			// an empty string.
			str_可填充商品 = "";
		}

		private void btn_商品分类_Click(object sender, EventArgs e) {
			Common.FrmD_SelectGoodsType frm = new Common.FrmD_SelectGoodsType();

			// Only a single category may be picked here, so check boxes are turned off.
			frm._CheckBoxes = false;

			// On Cancel, goodsType and the displayed name keep their earlier values, so an earlier
			// choice survives a cancelled second pick.
			if(frm.ShowDialog() == DialogResult.OK) {
				goodsType = frm._oGoodsType;
				this.txt_商品分类.Text = goodsType.名称;
			}
		}


		private void btn_Ok_Click(object sender, EventArgs e) {
			// btn_Ok has DialogResult None, so returning here keeps the dialog open until a
			// category is chosen.
			if(goodsType == null) {
				MessageBox.Show(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2674));
				return;
			}
			// The four radio buttons share panel_Main, so at most one is checked. If none is
			// checked, str_可填充商品 keeps its prior value.
			if(this.rb_所有商品.Checked) {
				str_可填充商品 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2414);
			} else if(this.rb_以上.Checked) {
				str_可填充商品 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2692);
			} else if(this.rb_以下.Checked) {
				str_可填充商品 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2708);
			} else if(this.rb_没有分类商品.Checked) {
				str_可填充商品 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2448);
			}
			// Set only after validation, so callers see OK only when goodsType is not null.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#region Designer generated code

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb_所有商品;
        private System.Windows.Forms.RadioButton rb_没有分类商品;
        private System.Windows.Forms.RadioButton rb_以上;
        private System.Windows.Forms.RadioButton rb_以下;
        private Frame.MyControls.LableLine txt_商品分类;
        private DevComponents.DotNetBar.ButtonX btn_商品分类;
        private System.Windows.Forms.Label lb_分类;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
			this.txt_商品分类 = new Frame.MyControls.LableLine(this.components);
			this.lb_分类 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rb_所有商品 = new System.Windows.Forms.RadioButton();
			this.rb_以上 = new System.Windows.Forms.RadioButton();
			this.rb_以下 = new System.Windows.Forms.RadioButton();
			this.rb_没有分类商品 = new System.Windows.Forms.RadioButton();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Location = new System.Drawing.Point(146, 4);
			this.btn_Cancel.Size = new System.Drawing.Size(90, 30);
			// 
			// btn_Ok
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Location = new System.Drawing.Point(54, 4);
			this.btn_Ok.Size = new System.Drawing.Size(90, 30);
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.rb_没有分类商品);
			this.panel_Main.Controls.Add(this.rb_以下);
			this.panel_Main.Controls.Add(this.rb_以上);
			this.panel_Main.Controls.Add(this.rb_所有商品);
			this.panel_Main.Controls.Add(this.label2);
			this.panel_Main.Controls.Add(this.lb_分类);
			this.panel_Main.Controls.Add(this.btn_商品分类);
			this.panel_Main.Controls.Add(this.txt_商品分类);
			this.panel_Main.Size = new System.Drawing.Size(418, 201);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.label2, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_所有商品, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_没有分类商品, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_以上, 0);
			this.panel_Main.Controls.SetChildIndex(this.rb_以下, 0);
			this.panel_Main.Controls.SetChildIndex(this.lb_分类, 0);
			this.panel_Main.Controls.SetChildIndex(this.btn_商品分类, 0);
			this.panel_Main.Controls.SetChildIndex(this.txt_商品分类, 0);
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(328, 0);
			this.panel_Close.Visible = false;
			// 
			// btn_Close
			// 
			this.btn_Close.Location = new System.Drawing.Point(0, 9);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(177, 0);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 157);
			this.panel_Bottom.Size = new System.Drawing.Size(418, 44);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(418, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(418, 40);
			this.lb_Caption.Text = "选择商品类型";
			// 
			// btn_商品分类
			// 
			this.btn_商品分类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_商品分类.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_商品分类.Location = new System.Drawing.Point(345, 122);
			this.btn_商品分类.Name = "btn_商品分类";
			this.btn_商品分类.Size = new System.Drawing.Size(28, 23);
			this.btn_商品分类.TabIndex = 77;
			this.btn_商品分类.Text = "...";
			this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
			// 
			// txt_商品分类
			// 
			this.txt_商品分类.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_商品分类.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(193)))), ((int)(((byte)(229)))));
			// 
			// 
			// 
			this.txt_商品分类.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.txt_商品分类.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txt_商品分类.BackgroundStyle.BorderBottomWidth = 1;
			this.txt_商品分类.BackgroundStyle.Class = "";
			this.txt_商品分类.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txt_商品分类.Location = new System.Drawing.Point(118, 124);
			this.txt_商品分类.Name = "txt_商品分类";
			this.txt_商品分类.Size = new System.Drawing.Size(228, 20);
			this.txt_商品分类.TabIndex = 78;
			// 
			// lb_分类
			// 
			this.lb_分类.AutoSize = true;
			this.lb_分类.BackColor = System.Drawing.Color.Transparent;
			this.lb_分类.Location = new System.Drawing.Point(44, 127);
			this.lb_分类.Name = "lb_分类";
			this.lb_分类.Size = new System.Drawing.Size(63, 14);
			this.lb_分类.TabIndex = 76;
			this.lb_分类.Text = "商品分类";
			this.lb_分类.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2176), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(3, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 12;
			this.label2.Text = "分类商品范围";
			// 
			// rb_所有商品
			// 
			this.rb_所有商品.AutoSize = true;
			this.rb_所有商品.Checked = true;
			this.rb_所有商品.Location = new System.Drawing.Point(122, 25);
			this.rb_所有商品.Name = "rb_所有商品";
			this.rb_所有商品.Size = new System.Drawing.Size(81, 18);
			this.rb_所有商品.TabIndex = 13;
			this.rb_所有商品.TabStop = true;
			this.rb_所有商品.Text = "所有商品";
			this.rb_所有商品.UseVisualStyleBackColor = true;
			// 
			// rb_以上
			// 
			this.rb_以上.AutoSize = true;
			this.rb_以上.Location = new System.Drawing.Point(122, 73);
			this.rb_以上.Name = "rb_以上";
			this.rb_以上.Size = new System.Drawing.Size(193, 18);
			this.rb_以上.TabIndex = 16;
			this.rb_以上.Text = "高度相似的商品用关联商品";
			this.rb_以上.UseVisualStyleBackColor = true;
			// 
			// rb_以下
			// 
			this.rb_以下.AutoSize = true;
			this.rb_以下.Location = new System.Drawing.Point(122, 97);
			this.rb_以下.Name = "rb_以下";
			this.rb_以下.Size = new System.Drawing.Size(193, 18);
			this.rb_以下.TabIndex = 17;
			this.rb_以下.Text = "打了外文包装盒的商品";
			this.rb_以下.UseVisualStyleBackColor = true;
			// 
			// rb_没有分类商品
			// 
			this.rb_没有分类商品.AutoSize = true;
			this.rb_没有分类商品.Location = new System.Drawing.Point(122, 49);
			this.rb_没有分类商品.Name = "rb_没有分类商品";
			this.rb_没有分类商品.Size = new System.Drawing.Size(109, 18);
			this.rb_没有分类商品.TabIndex = 14;
			this.rb_没有分类商品.Text = "没有分类的商品";
			this.rb_没有分类商品.UseVisualStyleBackColor = true;
			// 
			// FrmD_InLib_EditNew_选择分类
			// 
			this.ClientSize = new System.Drawing.Size(418, 241);
			this.Name = "FrmD_InLib_EditNew_选择分类";
			this.Text = "选择商品类型";
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion
        #endregion
    }
}
