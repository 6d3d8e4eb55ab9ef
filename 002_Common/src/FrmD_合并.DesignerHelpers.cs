/*
 * Gathers static one-line wrappers that let the FrmD_合并 dialog reach control and data members
 * through method calls. Each wrapper does exactly one thing: it assigns one property, subscribes
 * one handler, calls one method or returns one value, with no checks of its own. Most take a
 * WinForms or DotNetBar control, or an ElementStyle, and write a layout, border, colour or input
 * setting. The rest read fields of Parameters goods, lib and goods-bili objects or forward stock,
 * same-name and condition queries. None keeps state, and for the instance-member wrappers a null
 * target throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Common
{
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Writes the angle on an ItemStyle; the ElementStyle gradient angle is a separate setting,
        /// set through SetBackColorGradientAngle further down.
        /// </summary>
        internal static void SetItemGradientAngle(ItemStyle style, int angle)
        {
            style.GradientAngle = angle;
        }

        /// <summary>
        /// Moves the child within its parent's collection. Index 0 is the top of the z-order, and
        /// docked controls are laid out from the highest index down, so this also decides which
        /// docked control claims space first.
        /// </summary>
        internal static void SetChildIndex(Control.ControlCollection controls, Control child, int index)
        {
            controls.SetChildIndex(child, index);
        }

        internal static void SetText(Control control, string text)
        {
            // Assigning a different text raises TextChanged, so any handler subscribed through
            // AddTextChanged runs here too.
            control.Text = text;
        }

        internal static ElementStyle GetBackgroundStyle(BaseItemControl control)
        {
            // Returns the control's style object so it can be passed as the first argument to the
            // ElementStyle setters below.
            return control.BackgroundStyle;
        }

        internal static void SetBorderBottom(ElementStyle style, eStyleBorderType border)
        {
            style.BorderBottom = border;
        }

        internal static void SetBorderBottomColor(ElementStyle style, Color color)
        {
            style.BorderBottomColor = color;
        }

        internal static void SetBorderBottomWidth(ElementStyle style, int width)
        {
            style.BorderBottomWidth = width;
        }

        internal static void SetStyleClass(ElementStyle style, string styleClass)
        {
            style.Class = styleClass;
        }

        internal static void SetLineColor(Frame.MyControls.LableLine line, Color color)
        {
            line.LineColor = color;
        }

        internal static void SetName(Control control, string name)
        {
            // Has the same body as SetOwnName further down; both only assign Name.
            control.Name = name;
        }

        internal static void SetTabIndex(Control control, int index)
        {
            control.TabIndex = index;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            // WinForms throws ArgumentException if Color.Transparent from GetTransparentColor is
            // assigned to a control that does not support a transparent back colour.
            control.BackColor = color;
        }

        internal static void SetLabelTextAlign(Label label, ContentAlignment alignment)
        {
            label.TextAlign = alignment;
        }

        internal static void SetNumBoxAllowDown(Frame.TextNumBox box, bool value)
        {
            // Writes the allowDown member on the box. allowEnter and allowUp below follow the same
            // pattern, while AllowNegative is a separate member name.
            box.allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(Frame.TextNumBox box, bool value)
        {
            box.allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(Frame.TextNumBox box, bool value)
        {
            box.AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(Frame.TextNumBox box, bool value)
        {
            box.allowUp = value;
        }

        internal static ElementStyle GetTextBoxBorder(TextBoxX box)
        {
            // Returns the box's Border style, which the ElementStyle setters can then change.
            return box.Border;
        }

        internal static void SetNumBoxDecimalPlaces(Frame.TextNumBox box, int places)
        {
            // Passes the place count through unchanged; any range limit belongs to TextNumBox
            // itself.
            box.DecimalPlaces = places;
        }

        internal static void SetFocusHighlightEnabled(TextBoxX box, bool enabled)
        {
            box.FocusHighlightEnabled = enabled;
        }

        internal static void SetImeMode(Control control, ImeMode mode)
        {
            control.ImeMode = mode;
        }

        internal static void SetNumBoxCharInput(Frame.TextNumBox box, Frame.TextNumBox.enum_字符输入控制 value)
        {
            box.Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(Frame.TextNumBox box, Frame.TextNumBox.enumInputType value)
        {
            box.InputType = value;
        }

        internal static void SetMaximumSize(Control control, Size size)
        {
            // A zero width or height in the size leaves that dimension unconstrained, so
            // Size.Empty removes the limit.
            control.MaximumSize = size;
        }

        internal static void SetMaxLength(TextBoxBase box, int length)
        {
            // A negative length throws ArgumentOutOfRangeException.
            box.MaxLength = length;
        }

        internal static void AddTextChanged(Control control, EventHandler handler)
        {
            // Uses +=, so calling it twice with the same handler makes the handler run twice per
            // change. AddSelectedIndexChanged, AddLoad and AddShown behave the same way.
            control.TextChanged += handler;
        }

        internal static Color GetControlColor()
        {
            // Returns the system colour, so it follows the Windows colour settings rather than a
            // fixed value.
            return SystemColors.Control;
        }

        internal static void SetPanelCanvasColor(PanelControl panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelColorSchemeStyle(PanelControl panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static ElementStyle GetPanelStyle(PanelControl panel)
        {
            return panel.Style;
        }

        internal static void SetBackColor2SchemePart(ElementStyle style, eColorSchemePart part)
        {
            // Sets the second gradient colour, which pairs with SetBackColorSchemePart for the
            // first colour and with SetBackColorGradientAngle for the direction.
            style.BackColor2SchemePart = part;
        }

        internal static void SetBackColorGradientAngle(ElementStyle style, int angle)
        {
            style.BackColorGradientAngle = angle;
        }

        internal static void SetBackColorSchemePart(ElementStyle style, eColorSchemePart part)
        {
            style.BackColorSchemePart = part;
        }

        internal static void SetBorderColorSchemePart(ElementStyle style, eColorSchemePart part)
        {
            style.BorderColorSchemePart = part;
        }

        internal static void SetBorderLeft(ElementStyle style, eStyleBorderType border)
        {
            style.BorderLeft = border;
        }

        internal static void SetBorderLeftWidth(ElementStyle style, int width)
        {
            style.BorderLeftWidth = width;
        }

        internal static void SetBorderRight(ElementStyle style, eStyleBorderType border)
        {
            style.BorderRight = border;
        }

        internal static void SetBorderRightWidth(ElementStyle style, int width)
        {
            style.BorderRightWidth = width;
        }

        internal static void SetBorderTop(ElementStyle style, eStyleBorderType border)
        {
            style.BorderTop = border;
        }

        internal static void SetBorderTopWidth(ElementStyle style, int width)
        {
            style.BorderTopWidth = width;
        }

        internal static void SetCornerDiameter(ElementStyle style, int diameter)
        {
            style.CornerDiameter = diameter;
        }

        internal static void SetCornerType(ElementStyle style, eCornerType cornerType)
        {
            style.CornerType = cornerType;
        }

        internal static void SetTextAlignment(ElementStyle style, eStyleTextAlignment alignment)
        {
            style.TextAlignment = alignment;
        }

        internal static void SetTextColorSchemePart(ElementStyle style, eColorSchemePart part)
        {
            style.TextColorSchemePart = part;
        }

        internal static void SetTextLineAlignment(ElementStyle style, eStyleTextAlignment alignment)
        {
            style.TextLineAlignment = alignment;
        }

        internal static ElementStyle GetPanelStyleMouseDown(PanelControl panel)
        {
            // Returns the style the panel uses while pressed; GetPanelStyleMouseOver returns the
            // hover style. Both can be changed with the same setters as GetPanelStyle.
            return panel.StyleMouseDown;
        }

        internal static ElementStyle GetPanelStyleMouseOver(PanelControl panel)
        {
            return panel.StyleMouseOver;
        }

        internal static void SetUseVisualStyleBackColor(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }

        internal static void SetComboAddSpace(MyComboBox combo, bool value)
        {
            combo.Add_Space = value;
        }

        internal static void SetComboAllowDown(MyComboBox combo, bool value)
        {
            combo.allowDown = value;
        }

        internal static void SetComboAllowEnter(MyComboBox combo, bool value)
        {
            combo.allowEnter = value;
        }

        internal static void SetComboAllowUp(MyComboBox combo, bool value)
        {
            combo.allowUp = value;
        }

        internal static void SetComboContentType(MyComboBox combo, EnumContentType value)
        {
            // This and the other MyComboBox setters only write the named member; how the combo
            // uses each value is decided inside MyComboBox.
            combo.ContentType = value;
        }

        internal static void SetDisplayMember(ListControl list, string member)
        {
            // Names the property of each data-source item that is shown; it pairs with
            // SetValueMember and SetDataSource.
            list.DisplayMember = member;
        }

        internal static void SetDrawMode(ComboBox combo, DrawMode mode)
        {
            combo.DrawMode = mode;
        }

        internal static void SetDropDownStyle(ComboBox combo, ComboBoxStyle style)
        {
            combo.DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(ListControl list, bool enabled)
        {
            list.FormattingEnabled = enabled;
        }

        internal static void SetItemHeight(ComboBox combo, int height)
        {
            combo.ItemHeight = height;
        }

        internal static void SetComboOption(MyComboBox combo, string option)
        {
            combo.option = option;
        }

        internal static void SetComboExStyle(ComboBoxEx combo, eDotNetBarStyle style)
        {
            combo.Style = style;
        }

        internal static void AddSelectedIndexChanged(ComboBox combo, EventHandler handler)
        {
            combo.SelectedIndexChanged += handler;
        }

        internal static void SetFont(Control control, Font font)
        {
            // Font is an ambient property, so child controls that have no font of their own take
            // this one.
            control.Font = font;
        }

        internal static void SetPanelExCanvasColor(PanelEx panel, Color color)
        {
            panel.CanvasColor = color;
        }

        internal static void SetPanelExColorSchemeStyle(PanelEx panel, eDotNetBarStyle style)
        {
            panel.ColorSchemeStyle = style;
        }

        internal static void SetDock(Control control, DockStyle dock)
        {
            // Docked siblings are arranged by child index, so the result also depends on
            // SetChildIndex.
            control.Dock = dock;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void SetBoundComboBox(btn_SmallDoc button, MyComboBox combo)
        {
            // Links the button to the given combo through its Set_绑定MyComboBox property.
            button.Set_绑定MyComboBox = combo;
        }

        internal static void SetAccessibleRole(Control control, AccessibleRole role)
        {
            control.AccessibleRole = role;
        }

        internal static void SetButtonColorTable(ButtonX button, eButtonColor color)
        {
            button.ColorTable = color;
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            // Sets the inner area only; the title bar and borders are added on top of this size.
            form.ClientSize = size;
        }

        internal static void SetOwnName(Control control, string name)
        {
            // Same effect as SetName.
            control.Name = name;
        }

        internal static void AddLoad(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        internal static void AddShown(Form form, EventHandler handler)
        {
            form.Shown += handler;
        }

        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            // Must follow a SuspendLayout on the same control. Passing false defers the layout;
            // passing true lays out pending changes at once. ResumeFormLayout has the same body.
            control.ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(Control control)
        {
            // Forces a layout pass, usually after ResumeLayout(false).
            control.PerformLayout();
        }

        internal static void ResumeFormLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static DialogResult ShowMessage(string text)
        {
            // Shows a modal box with only an OK button and blocks until it is closed.
            return MessageBox.Show(text);
        }

        internal static void SetChecked(CheckBox box, bool value)
        {
            // Changing the value raises CheckedChanged; assigning the current value does not.
            box.Checked = value;
        }

        internal static bool HasRight(Parameters.os_Right right, string module, string action)
        {
            // Forwards module and action unchanged and returns the result of HaveRight as is.
            return right.HaveRight(module, action);
        }

        internal static string GetGoodsName(Parameters.o_Goods goods)
        {
            return goods.品名;
        }

        internal static string GetGoodsSpec(Parameters.o_Goods goods)
        {
            return goods.规格;
        }

        internal static string GetGoodsUnit(Parameters.o_Goods goods)
        {
            return goods.单位;
        }

        internal static decimal GetGoodsRetailPrice(Parameters.o_Goods goods)
        {
            return goods.零售价;
        }

        internal static void SetSelectedValue(ListControl list, object value)
        {
            // Throws InvalidOperationException when ValueMember is empty, so SetValueMember must
            // run first.
            list.SelectedValue = value;
        }

        internal static string GetText(Control control)
        {
            return control.Text;
        }

        internal static int GetLibWarehouseId(Parameters.o_Lib lib)
        {
            return lib.仓库ID;
        }

        internal static object GetSelectedValue(ListControl list)
        {
            // Returns null when nothing is selected; ToInt then decides how such a value converts.
            return list.SelectedValue;
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static int GetGoodsId(Parameters.o_Goods goods)
        {
            return goods.商品ID;
        }

        internal static decimal GetStockQuantity(Parameters.db_NowLib nowLib, int goodsId, int warehouseId)
        {
            // Passes goodsId first and warehouseId second, the same order SelectByID_库存数量 takes,
            // so swapping them would query the wrong stock row.
            return nowLib.SelectByID_库存数量(goodsId, warehouseId);
        }

        internal static object GetSameNameGoods(string name, int int_当前商品ID)
        {
            // Passes the name and int_当前商品ID through unchanged and returns the result as an
            // untyped object.
            return CommonBiz.Get_同名商品(name, int_当前商品ID);
        }

        internal static void SetDataSource(ComboBox combo, object dataSource)
        {
            // Once a data source is set, the Items collection cannot be changed directly. Setting
            // DisplayMember and ValueMember afterward picks which fields are shown and returned.
            combo.DataSource = dataSource;
        }

        internal static void SetValueMember(ListControl list, string member)
        {
            list.ValueMember = member;
        }

        internal static ComboBox.ObjectCollection GetComboItems(ComboBoxEx combo)
        {
            return combo.Items;
        }

        internal static int GetItemCount(ComboBox.ObjectCollection items)
        {
            // Read this count before SetSelectedIndex. For example, with 0 items, selecting index
            // 0 throws, while -1 is always accepted.
            return items.Count;
        }

        internal static void SetSelectedIndex(ListControl list, int index)
        {
            // -1 clears the selection. Any value below -1, or at or above the item count, throws
            // ArgumentOutOfRangeException.
            list.SelectedIndex = index;
        }

        internal static string Concat(string first, string second)
        {
            // string.Concat treats null as empty, so Concat(null, "x") returns "x".
            return string.Concat(first, second);
        }

        internal static object QueryGoodsBiliByCond(string condition)
        {
            // Hands the condition text to Query_oByCond unchanged and returns its result as an
            // untyped object.
            return Parameters.biz_GoodsBili.Query_oByCond(condition);
        }

        internal static decimal GetSplitRatio(Parameters.o_GoodsBili goodsBili)
        {
            // Returns the ratio as a decimal, so the split keeps its fractional digits.
            return goodsBili.拆分比例;
        }

        internal static int GetParentId(Parameters.o_GoodsBili goodsBili)
        {
            // Returns the 上级ID field of the goods-bili object.
            return goodsBili.上级ID;
        }
    }
}
