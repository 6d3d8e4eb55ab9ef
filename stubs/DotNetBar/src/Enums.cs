// Stand-in for DevComponents DotNetBar: the enumerations the program's code names.
// Written from the callers; only the members they use.
namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, LeftToRight }
    public enum eBackgroundImagePosition { Stretch, TopRight }
    public enum eBallonStyle { Balloon, Alert }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched }
    public enum eButtonAutoSizeMode { None, WidthAndHeight }
    public enum eButtonColor { Office, Flat, Orange, OrangeWithBackground, Blue, BlueWithBackground, BlueOrb, Magenta, Office2007WithBackground }
    public enum eButtonImageAlignment { Default, Left }
    public enum eButtonTextAlignment { Center, Left, Bottom }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemHotBackground, ItemPressedBackground,
        ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText, PanelTextInactive
    }
    public enum eCornerType { Inherit, Square, Rounded, Rectangular }
    public enum eDockSide { None, Bottom }
    public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, Office2010, StyleManager, StyleManagerControlled, Custom, Office, VS }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eGradientType { Linear, Radial }
    public enum eBarType { Toolbar, StatusBar }
    public enum eHotTrackingStyle { Default, None }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near }
    public enum eLineStyle { None, Solid }
    public enum ePopupSide { Default }
    public enum eRenderMode { Global, Instance }
    public enum eShortcut { None, AltDown, F4 }
    public enum eSplitterStyle { Default, Office2010 }
    public enum eStyle { Office2007Blue }
    public enum eStyleBackgroundImage { Stretch, TopLeft }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabItemColor { Default, Apple }
    public enum eTabLayoutType { Simple, FixedWithNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }
    public enum eTabStripAlignment { Top, Left }
    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, RoundHeader, Dock2003, Office2007Dock, Office2007Document, Metro }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
}
