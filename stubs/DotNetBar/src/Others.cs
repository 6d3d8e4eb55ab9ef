// Stand-in for DevComponents DotNetBar: the smaller namespaces the program's code names
// (DevComponents.AdvTree, DevComponents.DotNetBar.Rendering, DevComponents.DotNetBar.Layout, and
// those that only appear in using directives). Only what the callers use.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>Lines drawn between tree nodes.</summary>
    public class NodeConnector
    {
    }

    /// <summary>Tree on the Windows Forms TreeView.</summary>
    public class AdvTree : TreeView
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public Color CellLineColor { get; set; }
        public bool DragDropEnabled { get; set; }
        public int ExpandWidth { get; set; }
        public bool SingleSelect { get; set; } = true;
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Panel with a title (its styles are only held).</summary>
    public class CollapsiblePanelControl : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get; set; } = "";
        public int BorderThickness { get; set; }
        public bool DisableAnimation { get; set; }
    }
}

namespace DevComponents.DotNetBar.Layout
{
    public class LayoutPanel : Panel
    {
    }
}

// Namespaces that the program's files only name in using directives.
namespace DevComponents { internal static class NamespaceMarker { } }
namespace DevComponents.Tree { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Keyboard { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Designer { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Data { internal static class NamespaceMarker { } }
namespace DevComponents.Editors.ComboTree { internal static class NamespaceMarker { } }
namespace DevComponents.Editors.IpAddress { internal static class NamespaceMarker { } }
