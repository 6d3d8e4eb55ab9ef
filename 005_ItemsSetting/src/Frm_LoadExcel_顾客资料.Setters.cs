/*
 * Wraps single WinForms, ADO.NET and project calls in static methods that take object parameters
 * and cast them to the concrete type, so each property set, getter or call becomes one method
 * call. The style and grid setters cover building cell styles, attaching them to grids and
 * columns, and finishing setup with EndInitialization and the ResumeLayout wrappers. The dialog,
 * combo-box and sheet-name wrappers cover picking a workbook and listing its sheets, the
 * enumerator, row, cell and string wrappers cover reading rows, and the o_Customer setters fill
 * one customer object. No method keeps state, and a wrong argument type throws
 * InvalidCastException at the cast before the wrapped member runs.
 */
namespace ItemsSetting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Frame;
    using Parameters;

    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        /// <summary>
        /// NoInlining keeps this and every other wrapper here as its own call frame, so stack
        /// traces show the wrapper. The style must be a DataGridViewCellStyle, and the alignment
        /// applies wherever that style object is later attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }

        /// <summary>
        /// Sets the normal (unselected) cell background; selection colours are set separately by
        /// SetCellStyleSelectionBackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The value is cast with a reference cast, so a null font passes through and the style
        /// falls back to an inherited font.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFont(object style, object value)
        {
            ((DataGridViewCellStyle)style).Font = (Font)value;
        }

        /// <summary>
        /// Reads the colour from the current Windows colour scheme at call time rather than a fixed
        /// RGB value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        /// <summary>
        /// Pairs with GetWindowTextColor or GetControlTextColor to give cells the system text
        /// colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }

        /// <summary>
        /// System highlight colour, used with SetCellStyleSelectionBackColor so selected cells
        /// match the desktop theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.Highlight;
        }

        /// <summary>
        /// Background used only while a cell is selected; unselected cells keep BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        /// <summary>
        /// System text colour for highlighted items, meant to stay readable on the Highlight
        /// background.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor()
        {
            return SystemColors.HighlightText;
        }

        /// <summary>
        /// Foreground for selected cells, set together with the selection background so selected
        /// text keeps contrast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        /// <summary>
        /// NotSet inherits wrapping from the parent style, True wraps long text onto extra lines,
        /// False keeps it on one line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Attaches a whole style object to the header row; later changes to that same object also
        /// show in the headers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// With AutoSize the header height follows the header text, and wrapped header text needs
        /// that to be fully visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the live column collection, which AddColumnRange can then extend.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// Expects an array of DataGridViewColumn; the columns appear in the grid in array order
        /// after any columns already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object value)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])value);
        }

        /// <summary>
        /// System window background colour, usually the cell background of the default cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        /// <summary>
        /// System control text colour, an alternative to WindowText for cell foregrounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Style used by every cell that has no more specific column, row or cell style.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object grid, object value)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Colour of the lines drawn between cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object grid, Color value)
        {
            ((DataGridView)grid).GridColor = value;
        }

        /// <summary>
        /// Casts to the DevComponents DataGridViewX, unlike the other grid setters that accept any
        /// DataGridView, so a plain DataGridView fails here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHighlightSelectedColumnHeaders(object grid, bool value)
        {
            ((DataGridViewX)grid).HighlightSelectedColumnHeaders = value;
        }

        /// <summary>
        /// False limits selection to one cell, row or column at a time, depending on SelectionMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object grid, bool value)
        {
            ((DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// Makes the whole grid non-editable; SetBandReadOnly applies the same flag to one row or
        /// column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object grid, bool value)
        {
            ((DataGridView)grid).ReadOnly = value;
        }

        /// <summary>
        /// Width in pixels of the row-header column at the left of the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((DataGridView)grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// The template row supplies default settings, such as height, for rows the grid creates
        /// afterwards; existing rows keep their settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Applied to the template from GetRowTemplate, this sets the height of rows added later,
        /// not of rows already shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((DataGridViewRow)row).Height = value;
        }

        /// <summary>
        /// Chooses what a click selects, for example a full row or a single cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object grid, DataGridViewSelectionMode value)
        {
            ((DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Hiding a control leaves it in its container and keeps its state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// Positions the label text inside its bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(object label, ContentAlignment value)
        {
            ((Label)label).TextAlign = value;
        }

        /// <summary>
        /// Accepts any ButtonBase, so checkboxes and radio buttons work as well as buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// With AutoGenerateColumns false, only columns whose DataPropertyName matches a
        /// data-source column name show data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// Text shown in the column header, separate from the column Name used for lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// The Name is the key GetCellByName uses, so it must match the string passed there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// A band is a row or a column, so this one method marks either as read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        /// <summary>
        /// Column width in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Style for every cell in one row or column, taking precedence over the grid
        /// DefaultCellStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object band, object value)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Format string used when cell values are turned into display text, for example a date or
        /// number pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// Controls whether the user can drag to resize this row or column; NotSet inherits from
        /// the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        /// <summary>
        /// Hides or shows one row or column without removing it, so its data stays bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Sets the inner area of the form, excluding borders and title bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        /// <summary>
        /// A child control with no font of its own inherits the font set here from its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlFont(object control, object value)
        {
            ((Control)control).Font = (Font)value;
        }

        /// <summary>
        /// Sets the control name used to identify it in code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Uses +=, so each call adds another subscription; calling it twice runs the handler twice
        /// on Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Resumes layout after a SuspendLayout; passing false re-enables layout without running a
        /// pass, which PerformControlLayout then does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forces one layout pass immediately, used after ResumeLayout(false) so child positions
        /// are computed once at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Must follow a matching BeginInit and come after the component's properties are set, so
        /// it applies them together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Same ResumeLayout call as ResumeControlLayout, cast to the DevComponents TabControl
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Identical to ResumeControlLayout, kept as a separate entry point for the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Switching this off keeps only the columns added by AddColumnRange when SetGridDataSource
        /// binds a table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Folder the file dialog opens in first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogInitialDirectory(object dialog, object value)
        {
            ((FileDialog)dialog).InitialDirectory = (string)value;
        }

        /// <summary>
        /// Filter string in the FileDialog format of description and pattern pairs separated by
        /// vertical bars.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFilter(object dialog, object value)
        {
            ((FileDialog)dialog).Filter = (string)value;
        }

        /// <summary>
        /// The filter index is 1-based: 1 selects the first description and pattern pair of the
        /// Filter string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFilterIndex(object dialog, int value)
        {
            ((FileDialog)dialog).FilterIndex = value;
        }

        /// <summary>
        /// True restores the process current directory after the dialog closes, so relative paths
        /// elsewhere keep working.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogRestoreDirectory(object dialog, bool value)
        {
            ((FileDialog)dialog).RestoreDirectory = value;
        }

        /// <summary>
        /// Shows the dialog modally and blocks until it closes; OK means a file was chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Read only after ShowCommonDialog returns OK, since the name is meaningful only when a
        /// file was accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        /// <summary>
        /// Once a DataSource is set, the Items collection can no longer be changed through
        /// ClearComboBoxItems or AddComboBoxItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDataSource(object comboBox, object value)
        {
            ((ComboBox)comboBox).DataSource = value;
        }

        /// <summary>
        /// Casts to the DevComponents ComboBoxEx; its Items is the standard
        /// ComboBox.ObjectCollection the next two wrappers expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItems(object comboBox)
        {
            return ((ComboBoxEx)comboBox).Items;
        }

        /// <summary>
        /// Empties the combo-box items before a new list is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearComboBoxItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }

        /// <summary>
        /// Returns the zero-based index the item was stored at.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboBoxItem(object items, object item)
        {
            return ((ComboBox.ObjectCollection)items).Add(item);
        }

        /// <summary>
        /// Minus one clears the selection; an index past the last item throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object listControl, int value)
        {
            ((ListControl)listControl).SelectedIndex = value;
        }

        /// <summary>
        /// Shows a plain OK box and blocks until the user closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// Returns the control text as object, to be cast or passed on by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Passes the file name unchanged to CommFun.GetExcelSheetNames and returns its result as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExcelSheetNames(object fileName)
        {
            return CommFun.GetExcelSheetNames((string)fileName);
        }

        /// <summary>
        /// Returns the live row collection of the table, usable with GetCollectionEnumerator,
        /// GetCollectionCount and GetDataRowAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Starts a manual loop: call MoveEnumeratorNext first, then use GetEnumeratorCurrent only
        /// while it returned true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// Valid only after a MoveNext that returned true; before the first MoveNext or after the
        /// end it is not a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Reads a column by zero-based position; a database null comes back as DBNull.Value, not
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowItem(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        /// <summary>
        /// Returns the zero-based index of the appended item; duplicates are allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToArrayList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        /// <summary>
        /// Returns false once the last element has been passed, ending the loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so "a", null, "b" gives "ab".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Returns the live table collection of the DataSet, indexed by GetTableAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataSetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Zero-based: index 0 is the first table, for example the one an adapter fill created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            return ((DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Returns the currently selected tab item of the DevComponents tab control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// Returns false instead of throwing for a null, empty or invalid path or when access is
        /// denied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        /// <summary>
        /// Minus one means nothing is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object listControl)
        {
            return ((ListControl)listControl).SelectedIndex;
        }

        /// <summary>
        /// With AutoGenerateColumns false, binding fills only the existing columns whose
        /// DataPropertyName matches the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object value)
        {
            ((DataGridView)grid).DataSource = value;
        }

        /// <summary>
        /// Works for any ADO.NET data collection, such as rows, columns or tables; CollectionBase
        /// counts use GetCollectionBaseCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Same as ConcatThree for two parts; a null part counts as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwo(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns the grid rows, which may include the new-row placeholder when adding rows is
        /// allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// The count includes the new-row placeholder if the grid shows one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        /// <summary>
        /// Makes the control visible, the same as setting Visible to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// Invalidates and immediately redraws the control, so changes show before a long-running
        /// step continues.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        /// <summary>
        /// Zero-based row index into the grid row collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// Returns the cell collection of one grid row, indexed by column name through
        /// GetCellByName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column Name (not HeaderText); a name no column has throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        /// <summary>
        /// Returns the raw cell value, which can be null or DBNull for an empty cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        /// <summary>
        /// Removes leading and trailing white space; a null string throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Ordinal comparison of string contents; two nulls compare equal, null and any string
        /// compare unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Exact negation of StringEquals, with the same null handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Passes the text unchanged to MyString.IsNumber and returns its answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNumber(object text)
        {
            return MyString.IsNumber((string)text);
        }

        /// <summary>
        /// Passes the condition string unchanged to biz_Employee.Query_oByCond and returns its
        /// result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryEmployeeByCond(object condition)
        {
            return biz_Employee.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Closes the form, which raises its closing events and can be cancelled by a handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Passes the value to DataType.string_from_obj unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return DataType.string_from_obj(value);
        }

        /// <summary>
        /// Parses with the current culture; null throws ArgumentNullException and unrecognised text
        /// throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        /// <summary>
        /// Number of strings currently in the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringListCount(object list)
        {
            return ((List<string>)list).Count;
        }

        /// <summary>
        /// Passes both numbers unchanged to the progress form's AddValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object progress, int value, int total)
        {
            ((Frm_进度条)progress).AddValue(value, total);
        }

        /// <summary>
        /// Calls SelectAll on the given db_CustomerType object and returns the result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectAllCustomerTypes(object customerTypes)
        {
            return ((db_CustomerType)customerTypes).SelectAll();
        }

        /// <summary>
        /// Setting the filter changes which rows the view exposes at once; an invalid expression
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// Counts only rows that pass the current RowFilter, so it can differ from the table row
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDataViewCount(object view)
        {
            return ((DataView)view).Count;
        }

        /// <summary>
        /// Returns the live column collection of the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Zero-based index into the table rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// A row added since the last AcceptChanges is removed at once and later indexes shift
        /// down; other rows stay as Deleted until AcceptTableChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteRow(object row)
        {
            ((DataRow)row).Delete();
        }

        /// <summary>
        /// Removes rows marked Deleted and marks all remaining rows Unchanged, so indexes are final
        /// only after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptTableChanges(object table)
        {
            ((DataTable)table).AcceptChanges();
        }

        /// <summary>
        /// Zero-based index of the selected tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedTabIndex(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex;
        }

        /// <summary>
        /// Count for a CollectionBase-derived collection, unlike GetCollectionCount, which handles
        /// ADO.NET collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionBaseCount(object collection)
        {
            return ((CollectionBase)collection).Count;
        }

        /// <summary>
        /// Assigns 顾客名称 on the o_Customer object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerName(object customer, object value)
        {
            ((o_Customer)customer).顾客名称 = (string)value;
        }

        /// <summary>
        /// Assigns 所属区域 on the o_Customer object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerRegion(object customer, object value)
        {
            ((o_Customer)customer).所属区域 = (string)value;
        }

        /// <summary>
        /// Stores the int flag as given in 是否允许欠款; no range check happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerAllowDebt(object customer, int value)
        {
            ((o_Customer)customer).是否允许欠款 = value;
        }

        /// <summary>
        /// Stores the int flag as given in 是否正式会员; no range check happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerIsMember(object customer, int value)
        {
            ((o_Customer)customer).是否正式会员 = value;
        }

        /// <summary>
        /// Stores the int flag as given in 已停用; no range check happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerDisabled(object customer, int value)
        {
            ((o_Customer)customer).已停用 = value;
        }

        /// <summary>
        /// Assigns 生日, for example a value returned by ParseDateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomerBirthday(object customer, DateTime value)
        {
            ((o_Customer)customer).生日 = value;
        }
    }
}
