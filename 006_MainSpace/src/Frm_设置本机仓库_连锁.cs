/*
 * A fixed dialog where the user picks an entry in cb_仓库; confirming stores its value as
 * Frame.global_Set.LimitLibID, saves the local settings and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public class Frm_设置本机仓库_连锁 : Office2007Form
    {
        private IContainer components;
        private Label label1;
        private Common.MyComboBox cb_仓库;
        private ButtonX btn_确定;

        public Frm_设置本机仓库_连锁()
        {
            // This runs before InitializeComponent, while the form has no child controls yet.
            Frame.Function.In_Function.ChangeResources(this);
            InitializeComponent();
        }

        private void Frm_设置本机仓库_连锁_Load(object sender, EventArgs e)
        {
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // The cast only works if SelectedValue is a boxed int; with nothing selected it is
            // null and unboxing throws.
            Frame.global_Set.LimitLibID = (int)cb_仓库.SelectedValue;
            // The save comes after the assignment so that the new LimitLibID is the value written.
            Frame.global_Set.SaveAll_LocalSetting();
            this.Close();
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
            this.label1 = new Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.btn_确定 = new ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(27, 46);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(280, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Add_Space = false;
            this.cb_仓库.allowDown = true;
            this.cb_仓库.allowEnter = true;
            this.cb_仓库.allowUp = true;
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.DrawMode = DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 20;
            this.cb_仓库.Location = new Point(302, 42);
            this.cb_仓库.Margin = new Padding(4);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.option = "";
            this.cb_仓库.Size = new Size(130, 26);
            this.cb_仓库.TabIndex = 47;
            // 
            // btn_确定
            // 
            this.btn_确定.AccessibleRole = AccessibleRole.PushButton;
            this.btn_确定.ColorTable = eButtonColor.BlueWithBackground;
            this.btn_确定.Location = new Point(302, 105);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new Size(130, 31);
            this.btn_确定.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_确定.TabIndex = 49;
            this.btn_确定.Text = "";
            this.btn_确定.Click += new EventHandler(this.btn_确定_Click);
            // 
            // Frm_设置本机仓库_连锁
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(466, 167);
            this.ControlBox = false;
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.cb_仓库);
            this.Controls.Add(this.label1);
            this.Font = new Font("", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.Name = "Frm_设置本机仓库_连锁";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.Frm_设置本机仓库_连锁_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
