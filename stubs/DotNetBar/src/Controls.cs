// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar): controls derived from
// the Windows Forms ones, with only the members the program's code uses. Cosmetic settings are
// plain properties; the Windows Forms base does the real work (text, clicks, layout).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>What the item controls share (LabelX, CheckBoxX, ButtonX, ...).</summary>
    public interface BaseItemControl
    {
        ElementStyle BackgroundStyle { get; }
        bool FocusCuesEnabled { get; set; }
        eDotNetBarStyle Style { get; set; }
    }

    /// <summary>What the pop-up item controls share (ButtonX).</summary>
    public interface PopupItemControl
    {
        eDotNetBarStyle Style { get; set; }
        void PerformClick();
    }

    public class ButtonX : Button, BaseItemControl, PopupItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eButtonTextAlignment TextAlignment { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Size ImageFixedSize { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public string Tooltip { get; set; } = "";
        public bool Checked { get; set; }
        public new eButtonAutoSizeMode AutoSizeMode { get; set; }
        public eButtonImageAlignment ImageAlignment { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public void RaiseClick() { OnClick(EventArgs.Empty); }
    }

    public class LabelX : Label, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Color SingleLineColor { get; set; }
        public int PaddingLeft { get; set; }
        public bool WordWrap { get; set; }
        public StringAlignment TextAlignment
        {
            get { return alignment; }
            set { alignment = value; SetAlign(); }
        }
        public StringAlignment TextLineAlignment
        {
            get { return lineAlignment; }
            set { lineAlignment = value; SetAlign(); }
        }
        private StringAlignment alignment = StringAlignment.Near;
        private StringAlignment lineAlignment = StringAlignment.Center;

        private void SetAlign()
        {
            int col = (int)alignment, row = (int)lineAlignment;
            ContentAlignment[,] map =
            {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight },
            };
            TextAlign = map[row, col];
        }
    }

    /// <summary>Panel that also shows its Text, as the styled panel does.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public ItemStyle Style { get; set; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; set; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; set; } = new ItemStyle();
        public Color BackColor2 { get; set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public eCornerType CornerType { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool ShowFocusRectangle { get; set; }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            using (var format = new StringFormat { Alignment = Style.Alignment, LineAlignment = Style.LineAlignment })
            using (var brush = new SolidBrush(Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }
    }

    /// <summary>Panel with element styles (the base of GroupPanel).</summary>
    public class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    /// <summary>One tab of a TabControl or TabStrip.</summary>
    public class TabItem : BaseItem
    {
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }

        internal TabHost Owner;
        private string text = "";
        private bool visible = true;

        public override string Text { get { return text; } set { text = value ?? ""; Owner?.Invalidate(); } }
        public Image Image { get; set; }
        public Color TextColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
        public bool CloseButtonVisible { get; set; }
        public Rectangle CloseButtonBounds { get; internal set; }
        internal Rectangle DisplayRectangle { get; set; }
        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; Owner?.ShowSelected(); }
        }
        private Control attached;
        public bool IsSelected { get { return Owner != null && Owner.SelectedTab == this; } }
        public override bool Visible
        {
            get { return visible; }
            set { visible = value; if (!value && AttachedControl != null) AttachedControl.Visible = false; Owner?.Invalidate(); }
        }
        public event MouseEventHandler MouseDown;
        internal void OnMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        public override string ToString() { return Text; }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabHost owner;
        internal TabsCollection(TabHost owner) { this.owner = owner; }

        public new int Add(TabItem tab) { base.Add(tab); return Count - 1; }
        public void AddRange(BaseItem[] tabs) { foreach (BaseItem t in tabs) Add((TabItem)t); }

        /// <summary>The tab of the given name, or null.</summary>
        public TabItem this[string name]
        {
            get { foreach (TabItem t in this) if (t.Name == name) return t; return null; }
        }

        protected override void InsertItem(int index, TabItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.TabsChanged();
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.TabsChanged();
        }

        protected override void ClearItems()
        {
            foreach (TabItem t in this) t.Owner = null;
            base.ClearItems();
            owner.TabsChanged();
        }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>A row of tabs drawn at the top; clicking one selects it and shows its attached control.</summary>
    public abstract class TabHost : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected const int HeaderHeight = 24;
        private TabItem selected;

        protected TabHost()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public TabsCollection Tabs { get; }
        public TabColorScheme ColorScheme { get; set; } = new TabColorScheme();
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonVisible { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public eTabCloseButtonPosition CloseButtonPosition { get; set; }
        public bool AutoHideSystemBox { get; set; }
        public bool ThemeAware { get; set; }
        public Size FixedTabSize { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get { return Font; } set { Font = value; } }
        public bool ShowToolTips { get; set; }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabItem SelectedTab
        {
            get { return selected; }
            set { Select(value, true); }
        }

        /// <summary>An index set before its tab is added (as designer code does) applies once the tabs are there.</summary>
        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Tabs.IndexOf(selected); }
            set
            {
                pendingIndex = value;
                if (value >= 0 && value < Tabs.Count) { pendingIndex = -1; SelectedTab = Tabs[value]; }
            }
        }
        private int pendingIndex = -1;

        protected void Select(TabItem tab, bool raise)
        {
            if (tab == selected) return;
            selected = tab;
            ShowSelected();
            if (raise) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }

        /// <summary>Keeps a tab selected while tabs are added and removed; this raises no event.</summary>
        internal void TabsChanged()
        {
            if (pendingIndex >= 0 && pendingIndex < Tabs.Count) { Select(Tabs[pendingIndex], false); pendingIndex = -1; }
            else if (selected == null || !Tabs.Contains(selected)) Select(Tabs.Count > 0 ? Tabs[0] : null, false);
            ShowSelected();
        }

        /// <summary>Shows the selected tab's attached control and hides the others'.</summary>
        internal void ShowSelected()
        {
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
            selected?.AttachedControl?.BringToFront();
            Invalidate();
        }

        public void RecalcLayout() { PerformLayout(); Invalidate(); }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X, r.Y + HeaderHeight, r.Width, Math.Max(0, r.Height - HeaderHeight));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            Font bold = SelectedTabFont ?? Font;
            foreach (TabItem t in Tabs)
            {
                if (!t.Visible) { t.DisplayRectangle = Rectangle.Empty; continue; }
                Font f = t == selected ? bold : Font;
                int w = TextRenderer.MeasureText(t.Text, f).Width + 16;
                var r = new Rectangle(x, 0, w, HeaderHeight - 1);
                t.DisplayRectangle = r;
                t.CloseButtonBounds = Rectangle.Empty;
                e.Graphics.FillRectangle(t == selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, t.Text, f, r, t.TextColor.IsEmpty ? ForeColor : t.TextColor);
                x += w;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (TabItem t in Tabs)
            {
                if (t.Visible && t.DisplayRectangle.Contains(e.Location))
                {
                    Select(t, true);
                    t.OnMouseDown(e);
                    break;
                }
            }
        }
    }

    /// <summary>Tab control: each tab shows its TabControlPanel.</summary>
    public class TabControl : TabHost
    {
        public TabSystemBox ControlBox { get; } = new TabSystemBox();
        public TabsCollection TabPages { get { return Tabs; } }
        public eTabStripStyle TabStyle { get { return Style; } set { Style = value; } }
        public int SelectedIndex { get { return SelectedTabIndex; } set { SelectedTabIndex = value; } }
        public void DispControlContainer() { }
    }

    /// <summary>The close and menu buttons of a tab control.</summary>
    public class TabSystemBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    public class TabControlPanel : Panel
    {
        private TabItem tabItem;
        public ItemStyle Style { get; set; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; set; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; set; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl == null) value.AttachedControl = this; }
        }
    }

    /// <summary>Tab strip without pages (the main window's open-window tabs).</summary>
    public class TabStrip : TabHost
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ImageList ImageList { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public bool AutoSelectAttachedControl { get; set; } = true;
        public Panel TabContentPanel { get; } = new Panel();

        public override Rectangle DisplayRectangle { get { return ClientRectangle; } }
    }

    /// <summary>Balloon help for controls, shown through a Windows Forms tool tip.</summary>
    public class BalloonTip : Component
    {
        private readonly ToolTip tip = new ToolTip { IsBalloon = true };

        public BalloonTip() { }
        public BalloonTip(IContainer container) { container?.Add(this); }

        public eBallonStyle Style { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }
        public bool AntiAlias { get; set; }
        public bool CloseButtonVisible { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowBalloonOnFocus { get; set; }
        public int DefaultBalloonWidth { get; set; }
        public bool DisplayOnMouseOver { get { return tip.Active; } set { tip.Active = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool Enabled { get { return tip.Active; } set { tip.Active = value; } }
        public bool EnableCloseButton { get; set; }
        public bool AutoClose { get; set; }
        public int AutoCloseTimeOut { get; set; }
        public Control BalloonControl { get; } = new Control();

        public void SetBalloonCaption(Control control, string caption) { tip.ToolTipTitle = caption ?? ""; }
        public void SetBalloonText(Control control, string text) { tip.SetToolTip(control, text); }

        /// <summary>Shows a message next to a control at once.</summary>
        public void ShowAlert(string text, Control control) { tip.Show(text ?? "", control, 0, control.Height, 3000); }

        public void ShowBalloon(Control control)
        {
            string text = tip.GetToolTip(control);
            tip.Show(string.IsNullOrEmpty(text) ? tip.ToolTipTitle : text, control, 0, control.Height);
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Item of a Bar.</summary>
    public class BaseItem : Component
    {
        internal Control Host;
        private string text = "";

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; Host?.Invalidate(); } }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public virtual bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }
        public Cursor Cursor { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public event EventHandler Click;
        public void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Control host;
        public SubItemsCollection() { }
        internal SubItemsCollection(Control host) { this.host = host; }

        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.Host = host;
            base.InsertItem(index, item);
            host?.Invalidate();
        }
    }

    public class LabelItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public int Width { get; set; }
        public Size FixedSize { get; set; }
        public Size MinSize { get; set; }
        public int MinScaleSize { get; set; }
        public int PaddingHorizontal { get; set; }
        public int PaddingTop { get; set; }
    }

    public class ButtonItem : BaseItem
    {
        public Image Image { get; set; }
        public bool Checked { get; set; }
    }

    /// <summary>Tool or status bar: a strip that shows its items' texts.</summary>
    public class Bar : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public Bar()
        {
            Items = new SubItemsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public SubItemsCollection Items { get; }
        public eDotNetBarStyle Style { get; set; }
        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eBarType BarType { get; set; }
        public Image GrabImage { get; set; }
        public int GrabImageSize { get; set; }
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public int ItemSpacing { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int SelectedDockTab { get; set; }

        /// <summary>Shows the visible items' texts side by side (label items keep their width).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = PaddingLeft;
            foreach (BaseItem item in Items)
            {
                if (!item.Visible) continue;
                int w = item is LabelItem l && l.Width > 0 ? l.Width : TextRenderer.MeasureText(item.Text, Font).Width + 8;
                TextRenderer.DrawText(e.Graphics, item.Text, Font, new Rectangle(x, 0, w, Height), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += w + ItemSpacing;
            }
        }
    }

    public class ExpandableSplitter : Splitter
    {
        public eSplitterStyle Style { get; set; }
        public Control ExpandableControl { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
    }

    /// <summary>Panel with styles that holds a batch of item controls.</summary>
    public class BatchItemControl : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ItemStyle Style { get; } = new ItemStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
    }

    /// <summary>Tool tips for controls, shown through a Windows Forms tool tip.</summary>
    public class SuperTooltip : ToolTip
    {
    }

    /// <summary>Button that lets the user pick a colour.</summary>
    public class ColorPickerButton : ButtonX
    {
        public Color SelectedColor { get; set; }
    }

    public class Office2007Form : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class Office2007RibbonForm : Office2007Form
    {
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
    }

    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }
}
