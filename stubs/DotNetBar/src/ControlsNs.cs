// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar.Controls): controls
// derived from the Windows Forms ones, with only the members the program's code uses.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public string WatermarkText { get; set; } = "";
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public Color WatermarkColor { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }
        public DevComponents.Editors.InputButtonSettings ButtonCustom { get; } = new DevComponents.Editors.InputButtonSettings();
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public int PopupWidth { get; set; }
        public int PopupHeight { get; set; }
        public string WatermarkText { get; set; } = "";
        public bool FocusHighlightEnabled { get; set; }

        /// <summary>Designer code makes the box owner-drawn; it draws its items' texts itself.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }

    /// <summary>Panel with a caption drawn at its top.</summary>
    public class GroupPanel : PanelControl
    {
        private const int CaptionHeight = 20;

        public GroupPanel() { SetStyle(ControlStyles.ResizeRedraw, true); }


        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (string.IsNullOrEmpty(Text)) return r;
                return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, System.Math.Max(0, r.Height - CaptionHeight));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }
    }

    public class ProgressBarX : ProgressBar, BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
    }

    public class ReflectionImage : PictureBox, BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
    }

    public class ReflectionLabel : Label, BaseItemControl
    {
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
    }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
