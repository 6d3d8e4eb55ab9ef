using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// A picture that can be chosen (FrmD_选择网络报表样式): shows image with the report's name
    /// under it, framed when selected; a click raises ClickEvent.
    /// </summary>
    public class MyImage : Control
    {
        public delegate void ClickEventHander(MyImage myImage);

        public event ClickEventHander ClickEvent;

        Image _image;
        bool _isSelect;
        public string _reportName = "";

        public MyImage()
        {
            DoubleBuffered = true;
        }

        public Image image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public bool isSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null) e.Graphics.DrawImage(_image, 1, 1, _image.Width, _image.Height);
            TextRenderer.DrawText(e.Graphics, _reportName, Font, new Rectangle(0, Height - Font.Height - 2, Width, Font.Height), ForeColor);
            if (_isSelect) e.Graphics.DrawRectangle(new Pen(Color.Red, 2), 1, 1, Width - 2, Height - 2);
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (ClickEvent != null) ClickEvent(this);
        }
    }
}
