/*
 * Dialog that creates or edits one o_Finance_JingYing record. The caller sets _strOperatorType
 * ("新增" or "修改"), _ShouRuZhiChu and, for edits, _oJingYing before showing it. Load runs ShowTexts,
 * which either disables the main panel or fills the controls from those fields. OK runs Save,
 * which rejects an empty or already-used name, copies the controls into _oJingYing and calls
 * biz_Finance_JingYing.Add or Modify. Only a successful save closes the dialog with
 * DialogResult.OK, so the caller can then read the saved object from _oJingYing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 经营表，输入
    /// </summary>
    public class FrmD_InputJingYing : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before Load. "收入" leaves the fee checkbox unchecked by default, and
        /// any other value checks it. The value is also written into the hidden type combo.
        /// </summary>
        public string _ShouRuZhiChu; //添加显示的是收入还是支出
        public String _strOperatorType; //操作类型
        /// <summary>
        /// For "修改" this must be the record being edited. For "新增" it is replaced with a new object
        /// in Save, so the caller reads the result from it afterwards.
        /// </summary>
        public o_Finance_JingYing _oJingYing; // 传递的区域
        /// <summary>
        /// Suffix appended to the operation type to build the caption.
        /// </summary>
        string _strObjectName;  //名称

        public FrmD_InputJingYing()
        {
            _strOperatorType = "";
            _strObjectName = "o_Finance_JingYingName";

            _ShouRuZhiChu = "";
            InitializeComponent();
        }

        private void FrmD_InputJingYing_Load(object sender, EventArgs e)
        {           
            // Selects the first item before ShowTexts overwrites the combo's text from
            // _ShouRuZhiChu.
            cb_收支类型.SelectedIndex = 0;
            ShowTexts();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (Save()) { this.DialogResult = DialogResult.OK; this.Close(); return; }
        }

        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // Without an operation type nothing can be saved, so the panel is disabled.
            if (_strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "请指定操作类型！";
                this.panel_Main.Enabled = false;
                return;
            }
            this.lb_Caption.Text = _strOperatorType + _strObjectName + "信息";
            if (_strOperatorType == "修改" && _oJingYing == null)
            {
                this.lb_Msg.Text = "没有可修改的经营项目！";
                this.panel_Main.Enabled = false;
                return;
            }
            chk_经营费用.Checked = (_ShouRuZhiChu == "收入" ? false : true);
            if (_ShouRuZhiChu == "支出")
                this.lb_提示.Text = "错误的输入或删除都会导致消息不能加入！";
            else
                this.lb_提示.Text = "收入项目不统计为费用。";

            if (_oJingYing != null)
            {
                txt_经营分类ID.Text = _oJingYing.经营分类ID.ToString();
                txt_名称.Text = _oJingYing.名称;
                txt_备注.Text = _oJingYing.备注;
                // An existing record's own flag overrides the default set above from
                // _ShouRuZhiChu.
                chk_经营费用.Checked = (  _oJingYing.是否统计为费用 == "一般费用"  ?true:false);
            }
            this.lb_收入或支出.Text = _ShouRuZhiChu;
            cb_收支类型.Text=_ShouRuZhiChu;
            // The income/expense choice is fixed by the caller, so the combo stays hidden and the
            // label shows the value instead.
            cb_收支类型.Visible = false;
        }

        private bool Save()
        {
            string s = "";
            if (this.txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入完整资料！", "离开", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.txt_名称.Focus();
                return false;
            }

            // Builds the duplicate-name filter with single quotes doubled, e.g. A'B gives
            // 名称='A''B'.
            string strCond = "名称='" + this.txt_名称.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                int iID;
                // When editing, the record's own ID is excluded, e.g. ID 7 gives "名称='A''B' and
                // 经营分类ID<>7". An unparsable ID becomes int.MinValue.
                if (!int.TryParse(txt_经营分类ID.Text, out iID)) iID = int.MinValue;
                strCond = strCond + " and 经营分类ID<>" + iID.ToString();
            }
            Parameters.os_Finance_JingYing osJingYing = Parameters.biz_Finance_JingYing.Query_osByCond(strCond);
            if (osJingYing != null && osJingYing.objs != null && osJingYing.objs.Length > 0)
            {
                MessageBox.Show("请输入完整数据！", "离开", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_名称.Focus();
                return false;
            }

            // s records which field was being assigned, so the catch message names it.
            try
            {
                if (_strOperatorType == "修改")
                {
                    s = "经营分类ID：";
                    _oJingYing.经营分类ID = int.Parse(txt_经营分类ID.Text==""?int.MinValue.ToString():txt_经营分类ID.Text);
                }
                else
                    _oJingYing = new o_Finance_JingYing();
                s = "名称：";
                _oJingYing.名称 = txt_名称.Text;
                s = "备注：";
                _oJingYing.备注 = txt_备注.Text;
                s = "收入或支出：";
                _oJingYing.收入或支出 = cb_收支类型.SelectedItem.ToString();

                _oJingYing.是否统计为费用 = chk_经营费用.Checked==true ? "一般费用":"";
            }
            catch { MessageBox.Show(s + "数据输入出错" + ""); return false; }

            // If the operation type is neither "新增" nor "修改", bResult stays false and Save returns
            // false without a message.
            bool bResult = false;
            if (_strOperatorType == "新增")
            {
                bResult = Parameters.biz_Finance_JingYing.Add(_oJingYing);
                if (!bResult)
                {
                    MessageBox.Show("操作失败！");
                    return false;
                }
            }

            if (_strOperatorType == "修改")
            {
                bResult = Parameters.biz_Finance_JingYing.Modify(_oJingYing);
                if (!bResult)
                {
                    MessageBox.Show("操作失败！");
                    return false;
                }
            }
            return bResult;
        }

        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the 备注 box acts as clicking OK.
            if (e.KeyCode == Keys.Return) btn_Ok.PerformClick();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            // Leaving the name box overwrites 备注 with Frame.My_数据转换.ShuRuMa of the name, replacing
            // whatever was typed there.
            txt_备注.Text = Frame.My_数据转换.ShuRuMa(txt_名称.Text);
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
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_经营分类ID = new System.Windows.Forms.Label();
            this.txt_经营分类ID = new Frame.TextNumBox();
            this.lb_收入或支出 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.cb_收支类型 = new MyComboBox();
            this.item_支出 = new DevComponents.Editors.ComboItem();
            this.item_收入 = new DevComponents.Editors.ComboItem();
            this.chk_经营费用 = new System.Windows.Forms.CheckBox();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 162);
            this.panel_Bottom.Size = new System.Drawing.Size(351, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(70, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-97, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(351, 40);
            this.lb_Caption.Text = "经营项目";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(341, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(351, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.chk_经营费用);
            this.panel_Main.Controls.Add(this.cb_收支类型);
            this.panel_Main.Controls.Add(this.lb_经营分类ID);
            this.panel_Main.Controls.Add(this.txt_经营分类ID);
            this.panel_Main.Controls.Add(this.lb_收入或支出);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(351, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收入或支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收支类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营费用, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(14, 37);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 20);
            this.lb_名称.TabIndex = 21;
            this.lb_名称.Text = "名称：";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_名称.Location = new System.Drawing.Point(112, 36);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(187, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(14, 66);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 21);
            this.lb_备注.TabIndex = 24;
            this.lb_备注.Text = "备注：";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_备注.Location = new System.Drawing.Point(112, 65);
            this.txt_备注.MaxLength = 40;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(187, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_经营分类ID
            // 
            this.lb_经营分类ID.Location = new System.Drawing.Point(349, 3);
            this.lb_经营分类ID.Name = "lb_经营分类ID";
            this.lb_经营分类ID.Size = new System.Drawing.Size(94, 21);
            this.lb_经营分类ID.TabIndex = 41;
            this.lb_经营分类ID.Text = "经营分类ID：";
            this.lb_经营分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_经营分类ID.Visible = false;
            // 
            // txt_经营分类ID
            // 
            this.txt_经营分类ID.allowDown = true;
            this.txt_经营分类ID.allowEnter = true;
            this.txt_经营分类ID.AllowNegative = true;
            this.txt_经营分类ID.allowUp = true;
            this.txt_经营分类ID.Border.Class = "TextBoxBorder";
            this.txt_经营分类ID.DecimalPlaces = 0;
            this.txt_经营分类ID.FocusHighlightEnabled = true;
            this.txt_经营分类ID.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_经营分类ID.Location = new System.Drawing.Point(360, 32);
            this.txt_经营分类ID.Name = "txt_经营分类ID";
            this.txt_经营分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_经营分类ID.TabIndex = 17;
            this.txt_经营分类ID.Visible = false;
            // 
            // lb_收入或支出
            // 
            this.lb_收入或支出.Location = new System.Drawing.Point(14, 9);
            this.lb_收入或支出.Name = "lb_收入或支出";
            this.lb_收入或支出.Size = new System.Drawing.Size(94, 21);
            this.lb_收入或支出.TabIndex = 49;
            this.lb_收入或支出.Text = "收入或支出：";
            this.lb_收入或支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // cb_收支类型
            // 
            this.cb_收支类型.Add_Space = false;
            this.cb_收支类型.allowDown = true;
            this.cb_收支类型.allowEnter = true;
            this.cb_收支类型.allowUp = true;
            this.cb_收支类型.ContentType = EnumContentType.none;
            this.cb_收支类型.DisplayMember = "Text";
            this.cb_收支类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收支类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收支类型.FormattingEnabled = true;
            this.cb_收支类型.ItemHeight = 17;
            this.cb_收支类型.Items.AddRange(new object[] {
            this.item_支出,
            this.item_收入});
            this.cb_收支类型.Location = new System.Drawing.Point(112, 9);
            this.cb_收支类型.Name = "cb_收支类型";
            this.cb_收支类型.option = "";
            this.cb_收支类型.Size = new System.Drawing.Size(187, 23);
            this.cb_收支类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收支类型.TabIndex = 0;
            // 
            // item_支出
            // 
            this.item_支出.Text = "支出";
            // 
            // item_收入
            // 
            this.item_收入.Text = "收入";
            // 
            // chk_经营费用
            // 
            this.chk_经营费用.AutoSize = true;
            this.chk_经营费用.Location = new System.Drawing.Point(112, 94);
            this.chk_经营费用.Name = "chk_经营费用";
            this.chk_经营费用.Size = new System.Drawing.Size(124, 18);
            this.chk_经营费用.TabIndex = 50;
            this.chk_经营费用.Text = "是否统计为费用";
            this.chk_经营费用.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(109, 115);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(223, 31);
            this.lb_提示.TabIndex = 51;
            this.lb_提示.Text = "错误的输入或删除都会导致消息不能加入！";
            // 
            // FrmD_InputJingYing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 253);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJingYing";
            this.Text = "一般输入对话框";
            this.Load += new System.EventHandler(this.FrmD_InputJingYing_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_经营分类ID;
        private Frame.TextNumBox txt_经营分类ID;
        private System.Windows.Forms.Label lb_收入或支出;
        private System.Windows.Forms.Label lb_提示;
        private MyComboBox cb_收支类型;
        private DevComponents.Editors.ComboItem item_支出;
        private DevComponents.Editors.ComboItem item_收入;
        private System.Windows.Forms.CheckBox chk_经营费用;
    }
}
