/*
 * Lets the user edit a set of barcodes kept in the hidden text box txt_Hide as one comma-delimited
 * string. txt_Hide is public, so outside code can fill it before the form loads and read it back
 * afterwards. On load the string is wrapped in commas and split into list entries. Adding and
 * deleting then update the string and the list box together, so the two must stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public class FrmD_EditTiaoMa : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lst_Main;
        private ButtonX btn_新增;
        private TextNumBox txt_条码;
        private ButtonX btn_删除;
        public TextNumBox txt_Hide;

        public FrmD_EditTiaoMa()
        {
            InitializeComponent();
        }

        private void FrmD_EditTiaoMa_Load(object sender, EventArgs e)
        {
            this.lst_Main.Items.Clear();

            // With an empty string the list stays empty and txt_Hide is left as it is.
            if (this.txt_Hide.Text.Trim() == "")
            {
                return;
            }

            // Wrapping puts a comma on both sides of every code, which the ",code," lookups in add
            // and delete rely on. For example, "A,B" becomes ",A,B,".
            if (!this.txt_Hide.Text.StartsWith(","))
            {
                this.txt_Hide.Text = "," + this.txt_Hide.Text;
            }

            if (!this.txt_Hide.Text.EndsWith(","))
            {
                this.txt_Hide.Text = this.txt_Hide.Text + ",";
            }

            string[] tiaomaArr = this.txt_Hide.Text.Split(',');
            for (int i = 0; i < tiaomaArr.Length; i++)
            {
                // Splitting ",A,B," gives "", "A", "B", "", and the empty ends are skipped here.
                if (tiaomaArr[i].Trim().Length <= 0)
                {
                    continue;
                }

                this.lst_Main.Items.Add(tiaomaArr[i]);
            }

            this.txt_条码.Select();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string 条码 = null;
            string str追加条码串 = this.txt_Hide.Text.Trim();

            条码 = this.txt_条码.Text.Trim();

            if (条码.Length < 1)
            {
                return;
            }

            // Matching ",code," stops "12" from being taken as a duplicate of a stored "123".
            if (str追加条码串.IndexOf("," + 条码 + ",") > -1)
            {
                MessageBox.Show("条码重复!");
                this.txt_条码.Select();
                return;
            }

            // A comma inside a code would split it into two entries.
            if (条码.IndexOf(",") > -1)
            {
                MessageBox.Show("条码不能包含逗号!");
                this.txt_条码.Select();
                return;
            }

            // A non-empty string already ends with a comma, so only the code and a closing comma
            // are added. An empty one starts as ",A,".
            if (str追加条码串.Length >= 1)
            {

                str追加条码串 = str追加条码串 + 条码 + ",";
            }
            else
            {
                str追加条码串 = "," + 条码 + ",";
            }

            this.txt_Hide.Text = str追加条码串;
            this.lst_Main.Items.Add(条码);

            this.txt_条码.Clear();
            this.txt_条码.Select();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string 条码 = null;

            if (this.lst_Main.SelectedIndex < 0)
            {
                MessageBox.Show("请选择需要删除的条码!");
                this.txt_条码.Select();
                return;
            }

            条码 = this.lst_Main.SelectedItem.ToString();

            string str追加条码串 = this.txt_Hide.Text.Trim();

            if (str追加条码串.Length > 0)
            {
                if (str追加条码串.Substring(0, 1) != ",")
                {
                    str追加条码串 = "," + str追加条码串;
                }
            }

            // Removing A from ",A,B," leaves ",B,".
            str追加条码串 = str追加条码串.Replace("," + 条码 + ",", ",");

            // Deleting the last code leaves ",", which is reset to empty to match the empty case
            // used on load and add.
            if (str追加条码串 == ",")
            {
                str追加条码串 = "";
            }

            this.txt_Hide.Text = str追加条码串;

            this.lst_Main.Items.Remove(this.lst_Main.SelectedItem);
        }

        private void txt_条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing it in the input box runs the add handler.
            if (e.KeyChar == 13)
            {
                this.btn_新增.PerformClick();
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

        private void InitializeComponent()
        {
            this.lst_Main = new ListBox();
            this.btn_新增 = new ButtonX();
            this.txt_条码 = new TextNumBox();
            this.btn_删除 = new ButtonX();
            this.txt_Hide = new TextNumBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new Point(0, 243);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "条码编辑";
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_Hide);
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Controls.Add(this.txt_条码);
            this.panel_Main.Controls.Add(this.lst_Main);
            this.panel_Main.Size = new Size(598, 287);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lst_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_新增, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_删除, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Hide, 0);
            // 
            // lst_Main
            // 
            this.lst_Main.FormattingEnabled = true;
            this.lst_Main.ItemHeight = 14;
            this.lst_Main.Location = new Point(23, 29);
            this.lst_Main.Name = "lst_Main";
            this.lst_Main.Size = new Size(316, 200);
            this.lst_Main.TabIndex = 6;
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = AccessibleRole.PushButton;
            this.btn_新增.Location = new Point(357, 58);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new Size(81, 25);
            this.btn_新增.TabIndex = 74;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
            // 
            // txt_条码
            // 
            this.txt_条码.allowDown = true;
            this.txt_条码.allowEnter = true;
            this.txt_条码.AllowNegative = true;
            this.txt_条码.allowUp = true;
            this.txt_条码.Border.Class = "TextBoxBorder";
            this.txt_条码.DecimalPlaces = 0;
            this.txt_条码.FocusHighlightEnabled = true;
            this.txt_条码.ImeMode = ImeMode.Disable;
            this.txt_条码.InputType = TextNumBox.enumInputType.不限制;
            this.txt_条码.Location = new Point(357, 29);
            this.txt_条码.MaxLength = 100;
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new Size(195, 23);
            this.txt_条码.TabIndex = 73;
            this.txt_条码.KeyPress += new KeyPressEventHandler(this.txt_条码_KeyPress);
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = AccessibleRole.PushButton;
            this.btn_删除.Location = new Point(357, 89);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new Size(81, 25);
            this.btn_删除.TabIndex = 75;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            // 
            // txt_Hide
            // 
            this.txt_Hide.allowDown = true;
            this.txt_Hide.allowEnter = true;
            this.txt_Hide.AllowNegative = true;
            this.txt_Hide.allowUp = true;
            this.txt_Hide.Border.Class = "TextBoxBorder";
            this.txt_Hide.DecimalPlaces = 0;
            this.txt_Hide.FocusHighlightEnabled = true;
            this.txt_Hide.InputType = TextNumBox.enumInputType.不限制;
            this.txt_Hide.Location = new Point(357, 206);
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Size = new Size(195, 23);
            this.txt_Hide.TabIndex = 76;
            this.txt_Hide.Visible = false;
            // 
            // FrmD_EditTiaoMa
            // 
            this.AcceptButton = null;
            this.ClientSize = new Size(598, 327);
            this.Name = "FrmD_EditTiaoMa";
            this.Text = "条码编辑";
            this.Load += new EventHandler(this.FrmD_EditTiaoMa_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
