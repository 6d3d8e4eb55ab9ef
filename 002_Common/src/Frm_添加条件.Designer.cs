using System;
using System.Collections.Generic;
using System.Drawing;
using Frame;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace Common
{
    public partial class Frm_添加条件
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Type _DataType;

        /// <summary>
        /// 目标控件的数据类型
        /// </summary>
        public Type DataType
        {
            get { return _DataType; }
            set { this._DataType = value;set控件数据类型(); }
        }

        private void set控件数据类型()
        {
            cb_符号.Items.Clear();
            if (_DataType == typeof(System.Decimal) || _DataType == typeof(System.Int32) || _DataType == typeof(System.Int64))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.小数;
            }
            else if (_DataType == typeof(System.String))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 不等于, Like, 开头, 包含});
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
            else if (_DataType == typeof(System.DateTime))
            {
                cb_符号.Items.AddRange(new object[] { 等于, 大于, 大于等于, 小于, 小于等于, 不等于 });
                this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            }
        }
        public int _iDgv当前列 = 0;
        public int _iDgv当前行 = 0;




        public string format;
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.cb_符号.SelectedIndex < 0)
            {
                MessageBox.Show("请选择符号");
                return;
            }

            if (this._DataType == typeof(System.Decimal) || this._DataType == typeof(System.Int32))
            {
                try
                {
                    decimal.Parse(this.txt_条件值.Text);
                }
                catch
                {
                    MessageBox.Show("");
                    return;
                }
            }

            if (this._DataType == typeof(System.DateTime))
            {
                try
                {
                    string strPattern = "";
                    if (format == ("字符").ToString() || format == ("日期").ToString() || format == ("数值").ToString())
                    {
                        strPattern = "";
                    }

                    if (!System.Text.RegularExpressions.Regex.IsMatch(this.txt_条件值.Text, strPattern))
                    {
                        throw new Exception("");
                    }

                    DateTime.Parse(txt_条件值.Text);

                    if (format == ("字符").ToString() || format == ("日期").ToString() || format == ("数值").ToString())
                    {
                        if (!this.txt_条件值.Text.Contains(""))
                        {
                            throw new Exception("");
                        }
                    }
                    else
                    {
                        if (!this.txt_条件值.Text.Contains(""))
                        {
                            throw new Exception("");
                        }
                        if (this.txt_条件值.Text.Contains(""))
                        {
                            throw new Exception("");
                        }
                    }
                }
                catch
                {
                    if (this.format == ("字符").ToString() || this.format == ("日期").ToString() || this.format == ("数值").ToString())
                    {
                        MessageBox.Show("不符合类型!");
                    }
                    else
                    {
                        MessageBox.Show("条件值格式错误!");
                    }
                    return;

                }
            }

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_列名 = new DevComponents.DotNetBar.LabelX();
            this.txt_条件值 = new Frame.TextNumBox();
            this.cb_符号 = new MyComboBox();
            this.等于 = new DevComponents.Editors.ComboItem();
            this.大于 = new DevComponents.Editors.ComboItem();
            this.大于等于 = new DevComponents.Editors.ComboItem();
            this.小于 = new DevComponents.Editors.ComboItem();
            this.小于等于 = new DevComponents.Editors.ComboItem();
            this.不等于 = new DevComponents.Editors.ComboItem();
            this.Like = new DevComponents.Editors.ComboItem();
            this.开头 = new DevComponents.Editors.ComboItem();
            this.包含 = new DevComponents.Editors.ComboItem();
            this.txt_dgv列名 = new Frame.TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(14, 3);
            this.btn_Cancel.Size = new System.Drawing.Size(52, 24);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(124, 3);
            this.btn_Ok.Size = new System.Drawing.Size(88, 24);
            this.btn_Ok.Text = "+ 3i";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.txt_dgv列名);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 47);
            this.panel_Bottom.Size = new System.Drawing.Size(426, 38);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_dgv列名, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(185, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 38);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(426, 0);
            this.lb_Caption.Text = "添加条件";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(329, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(426, 0);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_条件值);
            this.panel_Main.Controls.Add(this.lb_列名);
            this.panel_Main.Controls.Add(this.cb_符号);
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Size = new System.Drawing.Size(426, 85);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_符号, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_列名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条件值, 0);
            // 
            // lb_列名
            // 
            this.lb_列名.BackgroundStyle.Class = "";
            this.lb_列名.ForeColor = System.Drawing.Color.Black;
            this.lb_列名.Location = new System.Drawing.Point(3, 23);
            this.lb_列名.Margin = new System.Windows.Forms.Padding(4);
            this.lb_列名.Name = "lb_列名";
            this.lb_列名.Size = new System.Drawing.Size(99, 19);
            this.lb_列名.TabIndex = 8;
            this.lb_列名.Text = "";
            this.lb_列名.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_条件值
            // 
            this.txt_条件值.allowDown = true;
            this.txt_条件值.allowEnter = true;
            this.txt_条件值.AllowNegative = true;
            this.txt_条件值.allowUp = true;
            this.txt_条件值.Border.Class = "TextBoxBorder";
            this.txt_条件值.DecimalPlaces = 4;
            this.txt_条件值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_条件值.Location = new System.Drawing.Point(162, 19);
            this.txt_条件值.Margin = new System.Windows.Forms.Padding(4);
            this.txt_条件值.Name = "txt_条件值";
            this.txt_条件值.Size = new System.Drawing.Size(235, 23);
            this.txt_条件值.TabIndex = 6;
            // 
            // cb_符号
            // 
            this.cb_符号.Add_Space = false;
            this.cb_符号.allowDown = true;
            this.cb_符号.allowEnter = true;
            this.cb_符号.allowUp = true;
            this.cb_符号.ContentType = EnumContentType.none;
            this.cb_符号.DisplayMember = "Text";
            this.cb_符号.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_符号.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_符号.FormattingEnabled = true;
            this.cb_符号.ItemHeight = 17;
            this.cb_符号.Items.AddRange(new object[] {
            this.等于,
            this.大于,
            this.大于等于,
            this.小于,
            this.小于等于,
            this.不等于,
            this.Like,
            this.开头,
            this.包含});
            this.cb_符号.Location = new System.Drawing.Point(105, 19);
            this.cb_符号.Margin = new System.Windows.Forms.Padding(4);
            this.cb_符号.MaxDropDownItems = 16;
            this.cb_符号.Name = "cb_符号";
            this.cb_符号.option = "";
            this.cb_符号.Size = new System.Drawing.Size(58, 23);
            this.cb_符号.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_符号.TabIndex = 7;
            // 
            // 等于
            // 
            this.等于.Text = "等于";
            // 
            // 大于
            // 
            this.大于.Text = "大于";
            // 
            // 大于等于
            // 
            this.大于等于.Text = "大于等于";
            // 
            // 小于
            // 
            this.小于.Text = "小于";
            // 
            // 小于等于
            // 
            this.小于等于.Text = "小于等于";
            // 
            // 不等于
            // 
            this.不等于.Text = "不等于";
            // 
            // Like
            // 
            this.Like.Text = "Like";
            // 
            // 开头
            // 
            this.开头.Text = "开头";
            // 
            // 包含
            // 
            this.包含.Text = "包含";
            // 
            // txt_dgv列名
            // 
            this.txt_dgv列名.allowDown = true;
            this.txt_dgv列名.allowEnter = true;
            this.txt_dgv列名.AllowNegative = true;
            this.txt_dgv列名.allowUp = true;
            this.txt_dgv列名.Border.Class = "TextBoxBorder";
            this.txt_dgv列名.DecimalPlaces = 0;
            this.txt_dgv列名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_dgv列名.Location = new System.Drawing.Point(13, 4);
            this.txt_dgv列名.Margin = new System.Windows.Forms.Padding(4);
            this.txt_dgv列名.Name = "txt_dgv列名";
            this.txt_dgv列名.Size = new System.Drawing.Size(82, 23);
            this.txt_dgv列名.TabIndex = 7;
            this.txt_dgv列名.Visible = false;
            // 
            // Frm_添加条件
            // 
            this.ClientSize = new System.Drawing.Size(426, 85);
            this.Name = "Frm_添加条件";
            this.Text = "添加条件";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }




        #endregion

        public DevComponents.DotNetBar.LabelX lb_列名;
        public MyComboBox cb_符号;
        private DevComponents.Editors.ComboItem 等于;
        private DevComponents.Editors.ComboItem 大于;
        private DevComponents.Editors.ComboItem 大于等于;
        private DevComponents.Editors.ComboItem 小于;
        private DevComponents.Editors.ComboItem 小于等于;
        private DevComponents.Editors.ComboItem 不等于;
        private DevComponents.Editors.ComboItem Like;
        private DevComponents.Editors.ComboItem 开头;
        private DevComponents.Editors.ComboItem 包含;
        public Frame.TextNumBox txt_条件值;
        public Frame.TextNumBox txt_dgv列名;
    }
}
