/*
 * Combines a right-aligned caption label and a DotNetBar TextBoxX into one input field. The public
 * properties and SelectAll forward to the two child controls, so callers can treat the pair as a
 * single box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 自定义输入框（带提示文本）
    /// </summary>
    public class MyTextBox : UserControl
    {
        /// <summary>
        /// 获取或设置标题内容
        /// </summary>
        public string Caption
        {
            get { return lb_Caption.Text; }
            set { lb_Caption.Text = value; }
        }

        /// <summary>
        /// 获取或设置编辑内容
        /// </summary>
        public override string Text
        {
            // Text is overridden so that it reads and writes the edit box instead of the control's
            // own text.
            get { return TextBox1.Text; }
            set { TextBox1.Text = value; }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示编辑框内编辑内容是否是只读的。
        /// </summary>
        public bool ReadOnly
        {
            get { return TextBox1.ReadOnly; }
            set { TextBox1.ReadOnly = value; }
        }

        /// <summary>
        /// 全选编辑框内容
        /// </summary>
        public void SelectAll()
        {
            TextBox1.SelectAll();
        }

        public MyTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary>
        /// The label fills x 0–100 and the edit box starts at x 104. Because the edit box is
        /// anchored right, widening the control stretches only the edit box.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Caption = new System.Windows.Forms.Label();
            this.TextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Location = new System.Drawing.Point(0, 2);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(100, 19);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "lb_Caption";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(104, 1);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(95, 21);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.Border.Class = "TextBoxBorder";
            this.TextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            // 
            // MyTextBox
            // 
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lb_Caption);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(200, 23);
            this.BackColor = System.Drawing.Color.Transparent;
            this.ResumeLayout(false);
        }
        /// <summary>
        /// A public field, so callers can reach the editor directly and bypass the forwarding
        /// properties.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX TextBox1;
        private System.Windows.Forms.Label lb_Caption;
        #endregion


        private System.ComponentModel.Container components = null;
    }
}
