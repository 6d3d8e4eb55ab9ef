/*
 * Makes a DotNetBar LabelX that draws only a solid 1-pixel bottom border, so it acts as a
 * horizontal rule whose color LineColor controls. Both constructors run InitializeComponent to set
 * up the border, then start the line black.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;

namespace Frame.MyControls
{
    public class LableLine : LabelX
    {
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.BackgroundStyle.BorderBottomWidth = 1;
            this.BackgroundStyle.Class = "";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [DefaultValue(typeof(Color), "#000000")]
        [Category("外观")]
        [Description("获得或设置控件的底线颜色")]
        public Color LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
                // The color is pushed straight into BackgroundStyle so the line takes it at once,
                // and _LineColor keeps it for the getter.
                this.BackgroundStyle.BorderBottomColor = _LineColor;
            }
        }
        private IContainer components;
        private System.Drawing.Color _LineColor;

        public LableLine()
        {
            InitializeComponent();
            _LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }
        public LableLine(IContainer container)
        {
            // The label is registered first, so the container disposes it along with its other
            // members.
            container.Add(this);
            InitializeComponent();
            _LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.BackgroundStyle.BorderBottomColor = _LineColor;
        }
    }
}
