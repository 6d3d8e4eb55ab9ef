// Stand-in for DevComponents DotNetBar: the style objects that designer code fills in.
// They only hold what is set on them; written from the callers.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour that may also name a part of the colour scheme.</summary>
    public class ColorEx
    {
        public ColorEx() { }
        public ColorEx(Color color) { Color = color; }
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        public int Alpha { get; set; } = 255;
    }

    /// <summary>Style of a styled element (background, border, text).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public string Name { get; set; }
        public ElementStyle Compose { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public int GradientAngle { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public eStyleBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderTopColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
    }

    /// <summary>Style of an item or panel (PanelEx, TabControlPanel).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public ColorEx BackColor1 { get; set; } = new ColorEx();
        public ColorEx BackColor2 { get; set; } = new ColorEx();
        public ColorEx BorderColor { get; set; } = new ColorEx();
        public ColorEx ForeColor { get; set; } = new ColorEx();
        public ColorEx LineColor2 { get; set; } = new ColorEx();
        public Color LineColor { get; set; }
        public eBorderSide LineSide { get; set; }
        public eLineStyle LineStyle { get; set; }
        public int GradientAngle { get; set; }
        public int BackColorGradientAngle { get; set; }
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public int BorderWidth { get; set; } = 1;
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public int CornerDiameter { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public string Class { get; set; } = "";
        public int MarginLeft { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public Color BorderTopColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
    }

    /// <summary>One stop of a background colour blend.</summary>
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend() { }
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public BackgroundColorBlend(float position, Color color) : this(color, position) { }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : List<BackgroundColorBlend>
    {
        public new void AddRange(IEnumerable<BackgroundColorBlend> items) { base.AddRange(items); }
    }

    /// <summary>Colours of a tab strip.</summary>
    public class TabColorScheme
    {
        public TabColorScheme() { }
        public TabColorScheme(eTabStripStyle style) { }
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }
}
