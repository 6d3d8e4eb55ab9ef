using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    [ToolboxItem(true)]

    public class TextBoxLine : DevComponents.DotNetBar.Controls.TextBoxX
    {
        private Color _LineColor;

        [Description("获得或设置控件的底线颜色")]
        [Category("外观")]
        [DefaultValue(typeof(Color), "#000000")]
        public Color LineColor
        {
            get { return _LineColor; }
            set
            {
                _LineColor = value;
                this.Border.BorderBottomColor = _LineColor;
            }
        }

        public TextBoxLine()
        {
            InitializeComponent();
        }

        public TextBoxLine(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._LineColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SuspendLayout();
            this.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Border.BorderBottomColor = _LineColor;
            this.Border.BorderBottomWidth = 1;
            this.Border.Class = "";
            this.LocationChanged += new System.EventHandler(TextBoxLine_LocationChanged);
            this.ResumeLayout(false);
        }

        void TextBoxLine_LocationChanged(object sender, System.EventArgs e)
        {
            this.Border.Class = "";
        }
    }
}
