/*
 * Static one-statement wrappers that let form setup code configure a DataGridView, its columns,
 * rows and cell styles, DotNetBar tab items and the form itself through untyped object arguments.
 * Each method casts its target, and where needed its value, to the concrete WinForms or DotNetBar
 * type, then does one property assignment, event subscription or layout call. A target of the
 * wrong type throws InvalidCastException and a null target throws NullReferenceException.
 * NoInlining stops the JIT from folding any of these calls into its caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Frame;
using DevComponents.DotNetBar;
using Common;
namespace Finance
{
    public partial class FrmQ_查询异常应付:FrmBaseFrame
    {
        /// <summary>
        /// The colour only shows on cells that are selected, and it is used only while this style
        /// is assigned to a grid, band or cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleSelectionForeColor(object target, Color value)
        {
            ((DataGridViewCellStyle)target).SelectionForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleWrapMode(object target, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)target).WrapMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the live column collection, which fits as the target of AddColumnRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object target)
        {
            return ((DataGridView)target).Columns;
        }

        /// <summary>
        /// The value may be an array of a derived column type such as DataGridViewTextBoxColumn[],
        /// because array covariance lets the cast to DataGridViewColumn[] succeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
        }

        /// <summary>
        /// Reads SystemColors on each call, so the result follows the user's current colour scheme
        /// rather than a fixed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor()
        {
            return SystemColors.Window;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor()
        {
            return SystemColors.ControlText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle(object target, object value)
        {
            ((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridColor(object target, Color value)
        {
            ((DataGridView)target).GridColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect(object target, bool value)
        {
            ((DataGridView)target).MultiSelect = value;
        }

        /// <summary>
        /// When set to true on the grid, every cell is read-only whatever SetBandReadOnly set on
        /// single rows or columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(object target, bool value)
        {
            ((DataGridView)target).ReadOnly = value;
        }

        /// <summary>
        /// WinForms rejects widths outside 4 to 32768 with ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object target, int value)
        {
            ((DataGridView)target).RowHeadersWidth = value;
        }

        /// <summary>
        /// The row template sets the look of rows the grid creates later; its result fits as the
        /// target of SetRowHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object target)
        {
            return ((DataGridView)target).RowTemplate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object target, int value)
        {
            ((DataGridViewRow)target).Height = value;
        }

        /// <summary>
        /// Choosing ColumnHeaderSelect or FullColumnSelect while a column still has Automatic sort
        /// mode throws InvalidOperationException, so such columns need a new
        /// SetTextBoxColumnSortMode value first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridSelectionMode(object target, DataGridViewSelectionMode value)
        {
            ((DataGridView)target).SelectionMode = value;
        }

        /// <summary>
        /// Each call adds one more subscription, so calling it twice with the same delegate runs
        /// the handler twice per selection change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectionChangedHandler(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (EventHandler)value;
        }

        /// <summary>
        /// The name must match a property or column of the bound data source; a name with no match
        /// leaves the column unbound and its cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object target, object value)
        {
            ((DataGridViewColumn)target).HeaderText = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((DataGridViewColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Takes DataGridViewBand, so the same call works for both rows and columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        /// <summary>
        /// The format string is applied only when a cell's value is turned into display text; the
        /// underlying values are not changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemAttachedControl(object target, object value)
        {
            ((TabItem)target).AttachedControl = (Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((TabItem)target).Text = (string)value;
        }

        /// <summary>
        /// Accepts only DataGridViewTextBoxColumn targets; other column types throw
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object target, bool value)
        {
            ((DataGridViewBand)target).Visible = value;
        }

        /// <summary>
        /// ClientSize covers only the inner area, so the outer window grows by the border and title
        /// bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        /// <summary>
        /// ResumeLayout only balances an earlier SuspendLayout on the same control; true performs
        /// the pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit/EndInit batch on a control that implements ISupportInitialize, such as
        /// a DataGridView, so the property values set in between take effect together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl, so a standard WinForms TabControl passed here throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        /// <summary>
        /// Does the same as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
