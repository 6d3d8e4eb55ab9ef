/*
 * A modal print-settings dialog that edits a window title, text placed before and after a table,
 * title and table font sizes, and an auto-fit-columns option. The caller sets the public fields,
 * the Load handler copies them into the text boxes, and OK copies the edited values back before
 * closing with DialogResult.OK. The checkbox has no matching field, so callers read it directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Frame
{
    /// <summary>
    /// 弹出输入框
    /// </summary>
    public class FrmD_打印设置 : FrmBaseDialog
    {
        public FrmD_打印设置()
        {
            // This is where the OK click, the Load handler and the last text box's KeyDown handler
            // get attached.
            InitializeComponent();
        }

        /// <summary>
        /// The title defaults to empty while the header and footer text have placeholder defaults.
        /// </summary>
        public string TheTitleText = "";
        public string TheHeaderText = "表格前文字";
        public string TheEndText = "表格后文字";
        /// <summary>
        /// The font sizes are stored as ints and shown as text in integer-only, non-negative boxes:
        /// 13 for the table and 16 for the title by default.
        /// </summary>
        public int int_表格字号 = 13;
        public int int_标题字号 = 16;
        private Label lb_Prompt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TextNumBox txt_表格前文字;
        private TextNumBox txt_窗口标题;
        private TextNumBox txt_表格后文字;
        /// <summary>
        /// The checkbox is public and is never copied in Load or OK, so callers read its Checked
        /// state after the dialog closes; it starts checked.
        /// </summary>
        public System.Windows.Forms.CheckBox cb_自动调整列宽;
        private TextNumBox txt_标题字号;
        private System.Windows.Forms.Label label3;
        private TextNumBox txt_表格字号;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the boxes from the public fields, so callers must set those fields after
        /// construction and before showing the form.
        /// </summary>
        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {

            txt_表格前文字.Text = TheHeaderText;
            txt_表格后文字.Text = TheEndText;
            txt_标题字号.Text = int_标题字号.ToString();
            txt_窗口标题.Text = TheTitleText;
            // Selects the title text so typing replaces it as soon as the dialog opens.
            txt_窗口标题.SelectAll();
            txt_表格字号.Text = int_表格字号.ToString();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult first means a modal ShowDialog returns OK once Close runs.
            DialogResult = DialogResult.OK;
            // The font sizes are parsed only on OK, so after Cancel the public fields keep the
            // values the caller supplied.
            int_表格字号 = DataType.strToInt(txt_表格字号.Text);            
            // The text boxes are copied back exactly as typed, so an emptied box yields an empty
            // string.
            TheTitleText = txt_窗口标题.Text;
            TheHeaderText = txt_表格前文字.Text;
            TheEndText = txt_表格后文字.Text;
            int_标题字号 = DataType.strToInt(txt_标题字号.Text);
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closing this way leaves every public field at the value the caller supplied.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter in the last text box confirms, because AcceptButton is null on this form.
        /// </summary>
        private void txt_表格后文字_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // PerformClick runs btn_Ok_Click, so Enter saves every field and closes the form
                // just as clicking OK does.
                btn_Ok.PerformClick();
            }
        } 

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            lb_Prompt = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txt_窗口标题 = new TextNumBox();
            txt_表格前文字 = new TextNumBox();
            txt_表格后文字 = new TextNumBox();
            cb_自动调整列宽 = new System.Windows.Forms.CheckBox();
            txt_标题字号 = new TextNumBox();
            label3 = new System.Windows.Forms.Label();
            txt_表格字号 = new TextNumBox();
            label6 = new System.Windows.Forms.Label();
            panel_Bottom.SuspendLayout();
            panel_BottomBtn.SuspendLayout();
            panel_Close.SuspendLayout();
            panel_Top.SuspendLayout();
            panel_Main.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Ok
            // 
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            panel_Bottom.Location = new System.Drawing.Point(0, 177);
            panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // btn_Close
            // 
            btn_Close.Location = new System.Drawing.Point(-39, 5);
            // 
            // lb_Caption
            // 
            lb_Caption.Size = new System.Drawing.Size(402, 40);
            lb_Caption.Text="lb_Caption";
            // 
            // panel_Close
            // 
            panel_Close.Location = new System.Drawing.Point(349, 0);
            panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // panel_Top
            // 
            panel_Top.Size = new System.Drawing.Size(402, 40);
            panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            panel_Main.Controls.Add(txt_标题字号);
            panel_Main.Controls.Add(label3);
            panel_Main.Controls.Add(txt_表格字号);
            panel_Main.Controls.Add(label6);
            panel_Main.Controls.Add(cb_自动调整列宽);
            panel_Main.Controls.Add(txt_表格后文字);
            panel_Main.Controls.Add(txt_表格前文字);
            panel_Main.Controls.Add(txt_窗口标题);
            panel_Main.Controls.Add(label2);
            panel_Main.Controls.Add(label1);
            panel_Main.Controls.Add(lb_Prompt);
            panel_Main.Size = new System.Drawing.Size(402, 221);
            panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panel_Main.Style.GradientAngle = 90;
            panel_Main.Controls.SetChildIndex(panel_Bottom, 0);
            panel_Main.Controls.SetChildIndex(lb_Prompt, 0);
            panel_Main.Controls.SetChildIndex(label1, 0);
            panel_Main.Controls.SetChildIndex(label2, 0);
            panel_Main.Controls.SetChildIndex(txt_窗口标题, 0);
            panel_Main.Controls.SetChildIndex(txt_表格前文字, 0);
            panel_Main.Controls.SetChildIndex(txt_表格后文字, 0);
            panel_Main.Controls.SetChildIndex(cb_自动调整列宽, 0);
            panel_Main.Controls.SetChildIndex(label6, 0);
            panel_Main.Controls.SetChildIndex(txt_表格字号, 0);
            panel_Main.Controls.SetChildIndex(label3, 0);
            panel_Main.Controls.SetChildIndex(txt_标题字号, 0);
            // 
            // lb_Prompt
            // 
            lb_Prompt.AutoSize=true;
            lb_Prompt.Location = new System.Drawing.Point(41, 37);
            lb_Prompt.Name="lb_Prompt";
            lb_Prompt.Size = new System.Drawing.Size(77, 14);
            lb_Prompt.TabIndex = 9;
            lb_Prompt.Text="窗口标题：";
            // 
            // label1
            // 
            label1.AutoSize=true;
            label1.Location = new System.Drawing.Point(27, 66);
            label1.Name="label1";
            label1.TabIndex = 9;
            label1.Text="表格前文字：";
            label1.Size = new System.Drawing.Size(91, 14);
            // 
            // label2
            // 
            label2.AutoSize=true;
            label2.Location = new System.Drawing.Point(27, 95);
            label2.Name="label2";
            label2.Size = new System.Drawing.Size(91, 14);
            label2.TabIndex = 9;
            label2.Text="表格后文字：";
            // 
            // txt_窗口标题
            // 
            txt_窗口标题.allowDown = true;
            txt_窗口标题.allowEnter = true;
            txt_窗口标题.AllowNegative = true;
            txt_窗口标题.allowUp = true;
            txt_窗口标题.DecimalPlaces = 0;
            txt_窗口标题.FocusHighlightEnabled = true;
            txt_窗口标题.InputType = TextNumBox.enumInputType.不限制;
            txt_窗口标题.Location = new System.Drawing.Point(109, 33);
            txt_窗口标题.Name = "txt_窗口标题";
            txt_窗口标题.Size = new System.Drawing.Size(258, 23);
            txt_窗口标题.TabIndex = 0;
            // 
            // txt_表格前文字
            // 
            txt_表格前文字.allowDown = true;
            txt_表格前文字.allowEnter = true;
            txt_表格前文字.AllowNegative = true;
            txt_表格前文字.allowUp = true;
            txt_表格前文字.DecimalPlaces = 0;
            txt_表格前文字.FocusHighlightEnabled = true;
            txt_表格前文字.InputType = TextNumBox.enumInputType.不限制;
            txt_表格前文字.Location = new System.Drawing.Point(109, 62);
            txt_表格前文字.Name = "txt_表格前文字";
            txt_表格前文字.Size = new System.Drawing.Size(258, 23);
            txt_表格前文字.TabIndex = 1;
            // 
            // txt_表格后文字
            // 
            txt_表格后文字.allowDown = true;
            txt_表格后文字.allowEnter = true;
            txt_表格后文字.AllowNegative = true;
            txt_表格后文字.allowUp = true;
            txt_表格后文字.DecimalPlaces = 0;
            txt_表格后文字.FocusHighlightEnabled = true;
            txt_表格后文字.InputType = TextNumBox.enumInputType.不限制;
            txt_表格后文字.Location = new System.Drawing.Point(109, 91);
            txt_表格后文字.Name = "txt_表格后文字";
            txt_表格后文字.Size = new System.Drawing.Size(258, 23);
            txt_表格后文字.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_表格后文字_KeyDown);
            txt_表格后文字.TabIndex = 2;
            // 
            // cb_自动调整列宽
            // 
            cb_自动调整列宽.AutoSize = true;
            cb_自动调整列宽.Checked = true;
            cb_自动调整列宽.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_自动调整列宽.Location = new System.Drawing.Point(30, 153);
            cb_自动调整列宽.Name = "cb_自动调整列宽";
            cb_自动调整列宽.Size = new System.Drawing.Size(110, 18);
            cb_自动调整列宽.TabIndex = 11;
            cb_自动调整列宽.Text = "自动调整列宽";
            cb_自动调整列宽.UseVisualStyleBackColor = true;
            // 
            // txt_标题字号
            // 
            txt_标题字号.allowDown = true;
            txt_标题字号.allowEnter = true;
            txt_标题字号.AllowNegative = false;
            txt_标题字号.allowUp = true;
            txt_标题字号.DecimalPlaces = 0;
            txt_标题字号.InputType = TextNumBox.enumInputType.整数;
            txt_标题字号.Location = new System.Drawing.Point(109, 120);
            txt_标题字号.Name = "txt_标题字号";
            txt_标题字号.Size = new System.Drawing.Size(70, 23);
            txt_标题字号.TabIndex = 14;
            // 
            // label3
            // 
            label3.AutoSize=true;
            label3.Location = new System.Drawing.Point(196, 125);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 14);
            label3.TabIndex = 13;
            label3.Text = "表格字号：";
            // 
            // txt_表格字号
            // 
            txt_表格字号.allowDown = true;
            txt_表格字号.allowEnter = true;
            txt_表格字号.AllowNegative = false;
            txt_表格字号.allowUp = true;
            txt_表格字号.DecimalPlaces = 0;
            txt_表格字号.InputType = TextNumBox.enumInputType.整数;
            txt_表格字号.Location = new System.Drawing.Point(262, 120);
            txt_表格字号.Name = "txt_表格字号";
            txt_表格字号.Size = new System.Drawing.Size(70, 23);
            txt_表格字号.TabIndex = 15;
            // 
            // label6
            // 
            label6.AutoSize=true;
            label6.Location = new System.Drawing.Point(43, 124);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 14);
            label6.TabIndex = 12;
            label6.Text = "标题字号：";
            // 
            // FrmD_打印设置
            // 
            AcceptButton = null;
            ClientSize = new System.Drawing.Size(402, 261);
            Name = "FrmD_打印设置";
            Text = "";
            Load += new System.EventHandler(Frm_InputDialog_Load);
            panel_Bottom.ResumeLayout(false);
            panel_BottomBtn.ResumeLayout(false);
            panel_Close.ResumeLayout(false);
            panel_Top.ResumeLayout(false);
            panel_Main.ResumeLayout(false);
            panel_Main.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
     }
}
