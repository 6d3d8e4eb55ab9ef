using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace ItemsSetting
{
	partial class Frm_SetGoodType
	{
		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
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
		
		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增子类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.tv_商品分类 = new Common.GoodsTree(this.components);
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add( this.tv_商品分类);
            this.panel_Main.Controls.Add( this.panel2);
            this.panel_Main.Size = new System.Drawing.Size(413, 419);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(413, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(413, 40);
            this.lb_Caption.Text = "商品分类管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(314, 0);
            this.panel_Close.Size = new System.Drawing.Size(99, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(91, 26);
            // 
            // panel2
            // 
            this.panel2.Controls.Add( this.btn_删除);
            this.panel2.Controls.Add( this.btn_新增子类);
            this.panel2.Controls.Add( this.btn_下移);
            this.panel2.Controls.Add( this.btn_上移);
            this.panel2.Controls.Add( this.btn_修改);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(314, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(99, 419);
            this.panel2.TabIndex = 2;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除.Location = new System.Drawing.Point(7, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(86, 23);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 0;
            this.btn_删除.Text = "删    除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_新增子类
            // 
            this.btn_新增子类.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增子类.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_新增子类.Location = new System.Drawing.Point(7, 6);
            this.btn_新增子类.Name = "btn_新增子类";
            this.btn_新增子类.Size = new System.Drawing.Size(87, 23);
            this.btn_新增子类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_新增子类.TabIndex = 0;
            this.btn_新增子类.Text = "新增分类";
            this.btn_新增子类.Click += new System.EventHandler(this.btn_新增分类_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_修改.Location = new System.Drawing.Point(7, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(86, 23);
            this.btn_修改.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_修改.TabIndex = 0;
            this.btn_修改.Text = "修    改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_下移.Location = new System.Drawing.Point(7, 161);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(86, 23);
            this.btn_下移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_下移.TabIndex = 0;
            this.btn_下移.Text = "下    移";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_上移.Location = new System.Drawing.Point(7, 132);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(86, 23);
            this.btn_上移.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上移.TabIndex = 0;
            this.btn_上移.Text = "上    移";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // tv_商品分类
            // 
            this.tv_商品分类.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_商品分类.HideSelection = false;
            this.tv_商品分类.ItemHeight = 20;
            this.tv_商品分类.Location = new System.Drawing.Point(0, 0);
            this.tv_商品分类.Name = "tv_商品分类";
            this.tv_商品分类.Size = new System.Drawing.Size(314, 419);
            this.tv_商品分类.TabIndex = 3;
            // 
            // Frm_SetGoodType
            // 
            this.ClientSize = new System.Drawing.Size(413, 459);
            this.Name = "Frm_SetGoodType";
            this.Text = "商品分类管理";
            this.Load += new System.EventHandler(this.Frm_SetGoodType_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_新增子类;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        private Common.GoodsTree tv_商品分类;
	}
}
