/*
 * Static forwarding helpers for this query form: most take their inputs as plain object, cast each
 * one to the concrete control, data or library type the call needs, then do a single property read
 * or write, method call or string join and return the result. The helpers share no state and need
 * no call order, so they can be called in any sequence. A wrong argument type fails at the cast
 * with InvalidCastException. A null target passes the cast, since casting null to a reference type
 * succeeds, and then fails on member access with NullReferenceException.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class Frm_近效期商品查询 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Both keys are cast to string before the check, so a non-string group or item throws at
        /// the cast rather than reaching HaveRight.
        /// </summary>
        internal static bool CheckRight(object right, object group, object item)
        {
            return ((Parameters.os_Right)right).HaveRight((string)group, (string)item);
        }

        /// <summary>
        /// Returns the live column collection, not a copy, so RemoveColumn below can change the
        /// grid through it.
        /// </summary>
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Matches by column Name, not header text. DataGridViewColumnCollection.Remove(string)
        /// throws ArgumentException when no column has that name.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        /// <summary>
        /// Local clock time, not UTC; SubtractDates below works on whatever kind of value it is
        /// given.
        /// </summary>
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        internal static void SetBeginDate(object interval, System.DateTime value)
        {
            ((Common.DateInterval)interval)._BeginDate = value;
        }

        internal static void SetEndDate(object interval, System.DateTime value)
        {
            ((Common.DateInterval)interval)._EndDate = value;
        }

        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        internal static void RefreshAllColumns(object query)
        {
            ((Common.MagicQuery)query).refresh_Dgv所有列();
        }

        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        internal static void RefreshTree(object tree)
        {
            ((Common.GoodsTree)tree).Refresh_Tree();
        }

        internal static void PerformItemClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        internal static void SetSelectedIndex(object list, int index)
        {
            ((ListControl)list).SelectedIndex = index;
        }

        internal static void SetDateTimeValue(object input, System.DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value = value;
        }

        /// <summary>
        /// Passing an int default binds the int overload of LoadReg, so the stored value is read
        /// back as a number. LoadRegString below passes a string default to reach the string
        /// overload.
        /// </summary>
        internal static int LoadRegInt(object section, object key, object name, int defaultValue)
        {
            return Frame.CommonX.LoadReg((string)section, (string)key, (string)name, defaultValue);
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        internal static object LoadRegString(object section, object key, object name, object defaultValue)
        {
            return Frame.CommonX.LoadReg((string)section, (string)key, (string)name, (string)defaultValue);
        }

        /// <summary>
        /// Unlike ParseInt further down, this goes through the project's own converter rather than
        /// a framework parser.
        /// </summary>
        internal static decimal StrToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        internal static void SetTabVisible(object tab, bool value)
        {
            ((DevComponents.DotNetBar.TabItem)tab).Visible = value;
        }

        /// <summary>
        /// GetRowCollectionCount and GetGridRowCount both end up counting these rows. Both include
        /// the blank new row while AllowUserToAddRows is true, which SetAllowUserToAddRows at the
        /// end can switch off.
        /// </summary>
        internal static object GetRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static int GetRowCollectionCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static Color GetRed()
        {
            return Color.Red;
        }

        internal static void SetTabTextColor(object tab, Color color)
        {
            ((DevComponents.DotNetBar.TabItem)tab).TextColor = color;
        }

        internal static bool IsRadioChecked(object radio)
        {
            return ((RadioButton)radio).Checked;
        }

        internal static int GetIntegerValue(object input)
        {
            return ((DevComponents.Editors.IntegerInput)input).Value;
        }

        /// <summary>
        /// Plain int.Parse: surrounding white space is accepted, so " 42 " gives 42. It throws
        /// FormatException for text like "4a", OverflowException outside the Int32 range and
        /// ArgumentNullException for null.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static System.DateTime GetBeginDate(object interval)
        {
            return ((Common.DateInterval)interval)._BeginDate;
        }

        internal static System.DateTime GetEndDate(object interval)
        {
            return ((Common.DateInterval)interval)._EndDate;
        }

        /// <summary>
        /// A null element adds nothing: {"a", null, "b"} gives "ab". A null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetWhere(object query)
        {
            return ((Common.MagicQuery)query).getWhere();
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetNowLibByCond(object nowLib, object cond)
        {
            return ((Parameters.db_NowLib)nowLib).GetNowLibByCond((string)cond);
        }

        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTable(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// Unlike the string-typed Concat helpers, these arguments are not cast, so numbers or
        /// dates can be mixed in. Each is turned into text with ToString and nulls add nothing, so
        /// (1, "-", null) gives "1-".
        /// </summary>
        internal static object ConcatObjects3(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// String != compares by ordinal value, not by reference; two nulls count as equal, and
        /// null differs from the empty string.
        /// </summary>
        internal static bool StringNotEquals(object first, object second)
        {
            return (string)first != (string)second;
        }

        internal static object GetCodeCond(object code)
        {
            return Common.CommonFunction.sBianMa_Cond((string)code);
        }

        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetSelectedNode(object tree)
        {
            // SelectedNode is null when nothing is selected. Passing that null on to GetNodeLevel
            // or GetNodeTag throws NullReferenceException.
            return ((TreeView)tree).SelectedNode;
        }

        internal static int GetNodeLevel(object node)
        {
            // Depth from the top of the tree: a root node is level 0, its child level 1.
            return ((TreeNode)node).Level;
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        /// <summary>
        /// The tag is cast to o_GoodsType, so it works only on nodes whose Tag holds that type. Any
        /// other tag throws InvalidCastException.
        /// </summary>
        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((Parameters.o_GoodsType)goodsType).分类编号;
        }

        internal static object SelectGoodsStock(object nowLib, object cond)
        {
            return ((Parameters.db_NowLib)nowLib).Select商品库存((string)cond);
        }

        internal static decimal GetSumFromDgv(object grid, object column, object filterColumn)
        {
            return Frame.CommFun.GetSumFrom_Dgv((DataGridView)grid, (string)column, (string)filterColumn);
        }

        internal static object ConcatObjects(object parts)
        {
            return string.Concat((object[])parts);
        }

        internal static object GetSelectedItem(object comboBox)
        {
            // Returns null when the combo box has no selection.
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static bool StringEquals(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static object SelectCustomerByCond(object customer, object cond)
        {
            return ((Parameters.db_Customer)customer).SelectCustomerByCond((string)cond);
        }

        internal static object GetDataRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// InternalDataCollectionBase is the shared base of DataRowCollection and
        /// DataTableCollection. That lets this one helper count either the rows from GetDataRows or
        /// the tables from GetTables.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static System.DateTime GetDateTimeValue(object input)
        {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)input).Value;
        }

        internal static object SelectDueOrders(object order, object cond)
        {
            return ((Parameters.db_Piao_In_Order)order).Select_到期订单((string)cond);
        }

        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static bool SaveRegInt(object section, object key, object name, int value)
        {
            return Frame.CommonX.SaveReg((string)section, (string)key, (string)name, value);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static bool SaveRegString(object section, object key, object name, object value)
        {
            return Frame.CommonX.SaveReg((string)section, (string)key, (string)name, (string)value);
        }

        internal static object SelectCustomerDebt(object piaoOut, object cond, decimal amount)
        {
            return ((Parameters.db_Piao_Out)piaoOut).Select_顾客欠款信息((string)cond, amount);
        }

        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        internal static bool IsEnabled(object control)
        {
            return ((Control)control).Enabled;
        }

        internal static object SelectLastPurchaseTime(object piaoOut, object cond, int days)
        {
            return ((Parameters.db_Piao_Out)piaoOut).Select_顾客上次进货时间查询((string)cond, days);
        }

        internal static object GetDataSource(object grid)
        {
            return ((DataGridView)grid).DataSource;
        }

        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column name. An unknown name throws ArgumentException instead of
        /// returning null.
        /// </summary>
        internal static object GetCell(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// The result is first minus second, so it is negative when first is earlier. A value nine
        /// days after second gives a TimeSpan whose Days is 9.
        /// </summary>
        internal static TimeSpan SubtractDates(System.DateTime first, System.DateTime second)
        {
            return first - second;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        internal static int IntFromObj(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Dispose(bool) is protected on the form's base classes. Casting to this form type lets
        /// the static helper, declared inside the same class, reach it on any instance.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((Frm_近效期商品查询)form).Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control; calls nest, so
        /// each suspend needs its own resume.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// Must be matched by EndInit on the same component, or the component is left in its
        /// initialising state.
        /// </summary>
        internal static void BeginInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// Panel1 and Panel2 belong to the SplitContainer and are created with it. Controls are
        /// added to them through GetControls and AddControl rather than to the container itself.
        /// </summary>
        internal static object GetPanel1(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel1;
        }

        internal static object GetPanel2(object splitContainer)
        {
            return ((SplitContainer)splitContainer).Panel2;
        }

        internal static void SuspendPanelLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static object GetPanelStyle(object panel)
        {
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        internal static void SetAlignment(object style, StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        internal static object GetBackColor1(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        internal static Color GetWhite()
        {
            return Color.White;
        }

        internal static void SetColorExColor(object colorEx, Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        internal static object GetBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        /// <summary>
        /// Alpha is fixed at 255, so the colour is fully opaque. A component outside 0 to 255
        /// throws ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static object GetBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// Adding a control that already has a parent moves it to this collection and removes it
        /// from the old one.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetAccessibleRole(object control, AccessibleRole role)
        {
            ((Control)control).AccessibleRole = role;
        }

        internal static void SetAnchor(object control, AnchorStyles anchor)
        {
            ((Control)control).Anchor = anchor;
        }

        internal static void SetDgvUsing(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetExcelCaption(object button, object caption)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)caption;
        }

        internal static void SetToExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetMenuLocation(object button, ToolStripDropDownDirection direction)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = direction;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetNoShowColumns(object button, object columns)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)columns;
        }

        internal static void SetTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetEndText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)text;
        }

        internal static void SetHeaderText(object button, object text)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)text;
        }

        /// <summary>
        /// With this false, the grid drops its trailing blank new row, so row counts match the
        /// bound data rows only.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }
    }
}
