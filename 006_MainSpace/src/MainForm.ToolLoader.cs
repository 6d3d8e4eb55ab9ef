/*
 * Builds the main form's tool list while the form is constructed, and supplies a large set of
 * small static helpers for setting up its WinForms and DotNetBar controls. The constructor first
 * runs InitAction, which creates a ToolExcutor bound to this form, lists the files in the tools
 * folder and keeps the Tool array that FindTools returns in the tools field. Only after that does
 * it call InitializeComponent. Each helper takes its target as a plain object, casts it to one
 * concrete control, item, style or collection type, and then reads one property, writes one
 * property, adds a range or subscribes a handler. The getter helpers return inner objects such as
 * bar items, color schemes, blend collections and ItemStyle colors, which the matching setter
 * helpers take as their first argument.
 */
using DevComponents.DotNetBar;
using System.IO;
using System.Runtime.CompilerServices;
namespace MainSpace
{
    public partial class MainForm : Office2007Form, Frame.IInterAction
    {
        #region 创建全局使用的工具条

        /// <summary>
        /// Created in InitAction with this form as its owner, and null until the constructor has
        /// run InitAction.
        /// </summary>
        ToolExcutor.ToolExcutor toolExcutor = null;

        #endregion

        #region 创建与工作进程无关的变量

        private System.EventHandler Action;

        //截图的工作进程
        private System.ComponentModel.BackgroundWorker BwPrint;

        /// <summary>
        /// Holds the Tool array that ToolExcutor.FindTools builds from the tools folder; it is null
        /// until InitAction assigns it in the constructor.
        /// </summary>
        ToolExcutor.Tool[] tools;
        #endregion

        #region 初始化进程执行的所有动作

        public MainForm(string[] args)
        {
            // Runs before InitializeComponent, so toolExcutor and tools are already set when the
            // designer code builds the controls. An exception here, such as a missing tools
            // folder, stops construction before any control exists.
            this.InitAction(args);
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化执行的所有动作
        /// </summary>
        private void InitAction(string[] args)
        {
            #region 初始化工具条的管理器

            // The executor gets this form as its host and an empty string array as its second
            // argument.
            toolExcutor = new ToolExcutor.ToolExcutor(this, new string[0] { });
            // Creating a DirectoryInfo does not check that the folder exists; GetFiles on the next
            // line throws DirectoryNotFoundException if the folder named by MyConstants.PATH_工具文件夹
            // is absent.
            DirectoryInfo directoryInfo = new DirectoryInfo(MyConstants.PATH_工具文件夹); 
            // GetFiles lists only the files directly in the folder, not those in subfolders, and
            // their order is not guaranteed, so FindTools receives every top-level file and
            // decides which ones become tools. An empty folder passes an empty array.
            ToolExcutor.Tool[] tools = toolExcutor.FindTools(directoryInfo.GetFiles());
            // The local variable shadows the field, so this assignment is the only step that makes
            // the result visible to the rest of the form.
            this.tools = tools;

            #endregion

        }
        #endregion

        #region 控件操作辅助方法

        /// <summary>
        /// Reads ButtonText from a Frame.MyButton. Like the other helpers in this region, it is
        /// static and marked NoInlining, so the JIT keeps it as a separate call. A target of the
        /// wrong type throws InvalidCastException, and a null target throws NullReferenceException
        /// at the member access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonText(object button)
        {
            return ((Frame.MyButton)button).ButtonText;
        }

        /// <summary>
        /// Returns the control's Height in pixels as laid out at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((System.Windows.Forms.Control)control).Height;
        }

        /// <summary>
        /// For a top-level form, Location is in screen coordinates; for an MDI child, it is
        /// relative to the parent's MDI client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormLocation(object form, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Form)form).Location = value;
        }

        /// <summary>
        /// Stops layout logic until a matching ResumeLayout. Suspends nest, so each one needs its
        /// own resume before layout runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Starts batch initialization on an ISupportInitialize component, which expects a later
        /// EndInit. A component that does not implement the interface makes the cast throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Does the same Control.SuspendLayout call as SuspendControlLayout, here applied to a
        /// child control, with the same nesting rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Casts the collection to ToolStripItemCollection and the items to a ToolStripItem array,
        /// then adds the items in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object collection, object items)
        {
            ((System.Windows.Forms.ToolStripItemCollection)collection).AddRange((System.Windows.Forms.ToolStripItem[])items);
        }

        /// <summary>
        /// A null value passes the string cast and is stored as it is; any non-string value throws
        /// InvalidCastException. The other string-taking setters here behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object item, object value)
        {
            ((System.Windows.Forms.ToolStripItem)item).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object item, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)item).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object item, object value)
        {
            ((System.Windows.Forms.ToolStripItem)item).Text = (string)value;
        }

        /// <summary>
        /// Adds the handler with +=, so calling this twice with the same delegate makes one click
        /// run it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Anchor keeps the chosen edges at a fixed distance from the parent's edges when the
        /// parent resizes; setting Dock through SetControlDock replaces the Anchor setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAnchor(object control, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)control).Anchor = value;
        }

        /// <summary>
        /// Builds an opaque color with alpha 255. Each channel must be between 0 and 255 or
        /// Color.FromArgb throws ArgumentException; for example, ColorFromRgb(0, 120, 215) gives a
        /// fully opaque blue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Sets the first back color of a DotNetBar ElementStyle. The three helpers that follow set
        /// BackColor2, the gradient type and the corner type on the same kind of style object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor(object style, System.Drawing.Color value)
        {
            ((ElementStyle)style).BackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementBackColor2(object style, System.Drawing.Color value)
        {
            ((ElementStyle)style).BackColor2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementGradientType(object style, eGradientType value)
        {
            ((ElementStyle)style).BackColorGradientType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetElementCornerType(object style, eCornerType value)
        {
            ((ElementStyle)style).CornerType = value;
        }

        /// <summary>
        /// Margin is the outside spacing that a layout container such as a FlowLayoutPanel keeps
        /// around the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)control).Margin = value;
        }

        /// <summary>
        /// Casts to BaseItemControl, so it works for any DotNetBar control that derives from it;
        /// SetBarStyle and SetPopupItemControlStyle set the same eDotNetBarStyle value on narrower
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemControlStyle(object control, eDotNetBarStyle value)
        {
            ((BaseItemControl)control).Style = value;
        }

        /// <summary>
        /// Tick on a Windows Forms Timer is raised on the UI thread. As with the other Add helpers,
        /// repeated calls stack handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTimerTick(object timer, object handler)
        {
            ((System.Windows.Forms.Timer)timer).Tick += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleDescription(object control, object value)
        {
            ((System.Windows.Forms.Control)control).AccessibleDescription = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).AccessibleName = (string)value;
        }

        /// <summary>
        /// This and the two setters above it supply what accessibility clients such as screen
        /// readers report; they do not change how the control draws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAccessibleRole(object control, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)control).AccessibleRole = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarAntiAlias(object bar, bool value)
        {
            ((Bar)bar).AntiAlias = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarType(object bar, eBarType value)
        {
            ((Bar)bar).BarType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)control).Dock = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarGrabHandleStyle(object bar, eGrabHandleStyle value)
        {
            ((Bar)bar).GrabHandleStyle = value;
        }

        /// <summary>
        /// Returns the bar's item collection as an object; this is the collection AddSubItems
        /// expects, and it casts the collection there to SubItemsCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarItems(object bar)
        {
            return ((Bar)bar).Items;
        }

        /// <summary>
        /// Adds a BaseItem array to a SubItemsCollection in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSubItems(object collection, object items)
        {
            ((SubItemsCollection)collection).AddRange((BaseItem[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemSpacing(object bar, int value)
        {
            ((Bar)bar).ItemSpacing = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarLocation(object bar, System.Drawing.Point value)
        {
            ((Bar)bar).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarName(object bar, object value)
        {
            ((Bar)bar).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarSize(object bar, System.Drawing.Size value)
        {
            ((Bar)bar).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStretch(object bar, bool value)
        {
            ((Bar)bar).Stretch = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStyle(object bar, eDotNetBarStyle value)
        {
            ((Bar)bar).Style = value;
        }

        /// <summary>
        /// TabIndex sets the bar's place in Tab-key order, which only matters while TabStop, set by
        /// the next helper, is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabIndex(object bar, int value)
        {
            ((Bar)bar).TabIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarTabStop(object bar, bool value)
        {
            ((Bar)bar).TabStop = value;
        }

        /// <summary>
        /// This and the helpers down to AddItemClick act on DotNetBar BaseItem and LabelItem
        /// objects rather than on controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(object item, object value)
        {
            ((BaseItem)item).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelPaddingTop(object label, int value)
        {
            ((LabelItem)label).PaddingTop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelWidth(object label, int value)
        {
            ((LabelItem)label).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBeginGroup(object item, bool value)
        {
            ((BaseItem)item).BeginGroup = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStretch(object item, bool value)
        {
            ((BaseItem)item).Stretch = value;
        }

        /// <summary>
        /// Returns the shared Cursors.Hand instance. It is meant to be passed to SetItemCursor or
        /// SetControlCursor, which cast it back to Cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemCursor(object item, object value)
        {
            ((BaseItem)item).Cursor = (System.Windows.Forms.Cursor)value;
        }

        /// <summary>
        /// Subscribes to a BaseItem's Click; each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClick(object item, object handler)
        {
            ((BaseItem)item).Click += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetManagerStyle(object manager, eStyle value)
        {
            ((StyleManager)manager).ManagerStyle = value;
        }

        /// <summary>
        /// Returns SystemColors.Control, which follows the Windows color scheme rather than holding
        /// a fixed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelCanvasColor(object panel, System.Drawing.Color value)
        {
            ((PanelEx)panel).CanvasColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPanelColorSchemeStyle(object panel, eDotNetBarStyle value)
        {
            ((PanelEx)panel).ColorSchemeStyle = value;
        }

        /// <summary>
        /// Adding a control to a ControlCollection makes the collection's owner its Parent; a
        /// control that already belongs to another collection is moved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleAlignment(object style, System.Drawing.StringAlignment value)
        {
            ((ItemStyle)style).Alignment = value;
        }

        /// <summary>
        /// Returns the style's BackColor1 as an object. The ColorEx it holds is the kind of value
        /// that SetColorSchemePart, SetColorExColor and SetColorExAlpha take as their first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }

        /// <summary>
        /// Sets which eColorSchemePart a ColorEx refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object color, eColorSchemePart value)
        {
            ((ColorEx)color).ColorSchemePart = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorder(object style, eBorderType value)
        {
            ((ItemStyle)style).Border = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleGradientAngle(object style, int value)
        {
            ((ItemStyle)style).GradientAngle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object color, System.Drawing.Color value)
        {
            ((ColorEx)color).Color = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderSide(object style, eBorderSide value)
        {
            ((ItemStyle)style).BorderSide = value;
        }

        /// <summary>
        /// ResourceManager.GetObject looks the name up for the current UI culture, falls back to
        /// the neutral resources, and returns null when no resource has that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name)
        {
            return ((System.Resources.ResourceManager)resources).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBackgroundImagePosition(object style, eBackgroundImagePosition value)
        {
            ((ItemStyle)style).BackgroundImagePosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemStyleBorderWidth(object style, int value)
        {
            ((ItemStyle)style).BorderWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlCursor(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Cursor = (System.Windows.Forms.Cursor)value;
        }

        /// <summary>
        /// This and the helpers down to SetTabStripThemeAware each set one property of a DotNetBar
        /// TabStrip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripAutoSelectAttachedControl(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).AutoSelectAttachedControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCanReorderTabs(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).CanReorderTabs = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonOnTabsAlwaysDisplayed(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).CloseButtonOnTabsAlwaysDisplayed = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonOnTabsVisible(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).CloseButtonOnTabsVisible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonPosition(object tabStrip, eTabCloseButtonPosition value)
        {
            ((TabStrip)tabStrip).CloseButtonPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripCloseButtonVisible(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).CloseButtonVisible = value;
        }

        /// <summary>
        /// Returns the strip's TabColorScheme as an object; SetTabBackground, SetTabBackground2 and
        /// the three blend getters take it as their scheme argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabStripColorScheme(object tabStrip)
        {
            return ((TabStrip)tabStrip).ColorScheme;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground(object scheme, System.Drawing.Color value)
        {
            ((TabColorScheme)scheme).TabBackground = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabBackground2(object scheme, System.Drawing.Color value)
        {
            ((TabColorScheme)scheme).TabBackground2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemBackgroundColorBlend;
        }

        /// <summary>
        /// Adds BackgroundColorBlend entries, in array order, to a collection returned by one of
        /// the three blend getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorBlends(object collection, object blends)
        {
            ((BackgroundColorBlendCollection)collection).AddRange((BackgroundColorBlend[])blends);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemHotBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemHotBackgroundColorBlend;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTabItemSelectedBackgroundColorBlend(object scheme)
        {
            return ((TabColorScheme)scheme).TabItemSelectedBackgroundColorBlend;
        }

        /// <summary>
        /// Passing null passes the cast and removes any context menu from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlContextMenuStrip(object control, object value)
        {
            ((System.Windows.Forms.Control)control).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripStyle(object tabStrip, eTabStripStyle value)
        {
            ((TabStrip)tabStrip).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripAlignment(object tabStrip, eTabStripAlignment value)
        {
            ((TabStrip)tabStrip).TabAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStripThemeAware(object tabStrip, bool value)
        {
            ((TabStrip)tabStrip).ThemeAware = value;
        }

        /// <summary>
        /// Alpha is a byte, so its range is 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExAlpha(object color, byte value)
        {
            ((ColorEx)color).Alpha = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGrayColor()
        {
            return System.Drawing.Color.Gray;
        }

        /// <summary>
        /// This and the next three helpers configure DotNetBar ButtonX and PopupItemControl
        /// appearance and tooltip text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemControlStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTextAlignment(object button, eButtonTextAlignment value)
        {
            ((ButtonX)button).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonTooltip(object button, object value)
        {
            ((ButtonX)button).Tooltip = (string)value;
        }

        /// <summary>
        /// Sets the BalloonTip's AutoCloseTimeOut to the int given, without checking it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonAutoCloseTimeOut(object balloon, int value)
        {
            ((BalloonTip)balloon).AutoCloseTimeOut = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonShowCloseButton(object balloon, bool value)
        {
            ((BalloonTip)balloon).ShowCloseButton = value;
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread once RunWorkerAsync is called, so its handler must
        /// not touch controls. RunWorkerCompleted, wired by the next helper, is raised through the
        /// synchronization context of the thread that started the worker, such as the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoWork(object worker, object handler)
        {
            ((System.ComponentModel.BackgroundWorker)worker).DoWork += (System.ComponentModel.DoWorkEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRunWorkerCompleted(object worker, object handler)
        {
            ((System.ComponentModel.BackgroundWorker)worker).RunWorkerCompleted += (System.ComponentModel.RunWorkerCompletedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleBaseSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).AutoScaleBaseSize = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the form's outer Size ends up larger by
        /// the thickness of its frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        /// <summary>
        /// Casts to MainForm rather than Form because DoubleBuffered is protected on Control and
        /// can only be set from inside MainForm through a MainForm reference. Double buffering
        /// paints to an off-screen buffer first, which reduces flicker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleBuffered(object form, bool value)
        {
            ((MainForm)form).DoubleBuffered = value;
        }

        /// <summary>
        /// Setting this to true adds an MdiClient area that hosts child forms; the MdiChildActivate
        /// event wired by AddMdiChildActivate fires when the active child changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsMdiContainer(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).IsMdiContainer = value;
        }

        /// <summary>
        /// With KeyPreview set to true, the form receives key events before the focused control
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetKeyPreview(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).KeyPreview = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }

        /// <summary>
        /// A FormClosing handler can set e.Cancel to keep the form open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).FormClosing += (System.Windows.Forms.FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Load fires before the form is first displayed, and Shown, wired by AddFormShown, fires
        /// after that first display.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMdiChildActivate(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).MdiChildActivate += (System.EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Shown += (System.EventHandler)handler;
        }

        /// <summary>
        /// LocationChanged fires on every change of Location, including one made through
        /// SetFormLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLocationChanged(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).LocationChanged += (System.EventHandler)handler;
        }

        #endregion

    }
}
