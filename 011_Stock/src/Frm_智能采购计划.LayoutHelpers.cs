/*
 * Static helpers that each take an untyped target, cast it to a concrete WinForms, DotNetBar or
 * in-project control type, and then set one property, attach one event handler, or call one layout
 * or initialisation method. Every helper except GetTransparentColor casts its target, so a target
 * of the wrong type throws InvalidCastException before anything is changed. Reference values
 * arrive as object and are cast, while value types arrive already typed. The helpers share no
 * state, and no helper depends on another having run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;


namespace Stock
{
    public partial class Frm_智能采购计划 : FrmBaseFrame
    {
        /// <summary>
        /// The int goes straight to DataGridViewColumn.Width, which rejects a value below the
        /// column's MinimumWidth with ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        internal static void SetButtonColorTable(object target, eButtonColor value)
        {
            ((ButtonX)target).ColorTable = value;
        }

        /// <summary>
        /// A null value casts to a null string. Any other non-string value throws
        /// InvalidCastException at the cast. The same holds for every string setter below.
        /// </summary>
        internal static void SetButtonTooltip(object target, object value)
        {
            ((ButtonX)target).Tooltip = (string)value;
        }

        /// <summary>
        /// The handler is added with +=, so it is appended to any handlers already on TextChanged.
        /// Calling this twice with the same delegate makes it run twice per change.
        /// </summary>
        internal static void AddTextChangedHandler(object target, object value)
        {
            ((Control)target).TextChanged += (EventHandler)value;
        }

        internal static void SetCheckAllColumnName(object target, object value)
        {
            ((Check_All)target).dgv_ColumnName = (string)value;
        }

        /// <summary>
        /// The value must be a DataGridView or null. For example, passing a DataGridViewColumn
        /// throws at the cast rather than being stored.
        /// </summary>
        internal static void SetCheckAllGrid(object target, object value)
        {
            ((Check_All)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetAllowUserToDeleteRows(object target, bool value)
        {
            ((DataGridView)target).AllowUserToDeleteRows = value;
        }

        internal static void SetColumnHeadersHeight(object target, int value)
        {
            ((DataGridView)target).ColumnHeadersHeight = value;
        }

        internal static void SetEditMode(object target, DataGridViewEditMode value)
        {
            ((DataGridView)target).EditMode = value;
        }

        /// <summary>
        /// CellMouseUp expects a DataGridViewCellMouseEventHandler, so a plain EventHandler passed
        /// here fails the cast.
        /// </summary>
        internal static void AddCellMouseUpHandler(object target, object value)
        {
            ((DataGridView)target).CellMouseUp += (DataGridViewCellMouseEventHandler)value;
        }

        internal static void AddCellValidatedHandler(object target, object value)
        {
            ((DataGridView)target).CellValidated += (DataGridViewCellEventHandler)value;
        }

        internal static void AddSelectionChangedHandler(object target, object value)
        {
            ((DataGridView)target).SelectionChanged += (EventHandler)value;
        }

        internal static void SetColumnAutoSizeMode(object target, DataGridViewAutoSizeColumnMode value)
        {
            ((DataGridViewColumn)target).AutoSizeMode = value;
        }

        /// <summary>
        /// FalseValue is stored uncast, so whatever boxed object is passed is what the column will
        /// treat as the unchecked cell value.
        /// </summary>
        internal static void SetCheckBoxFalseValue(object target, object value)
        {
            ((DataGridViewCheckBoxColumn)target).FalseValue = value;
        }

        /// <summary>
        /// Like FalseValue, any object is accepted as is, and it marks a cell as checked.
        /// </summary>
        internal static void SetCheckBoxTrueValue(object target, object value)
        {
            ((DataGridViewCheckBoxColumn)target).TrueValue = value;
        }

        /// <summary>
        /// The cast is to DataGridViewBand, the shared base of rows and columns, so either can be
        /// passed here.
        /// </summary>
        internal static void SetBandResizable(object target, DataGridViewTriState value)
        {
            ((DataGridViewBand)target).Resizable = value;
        }

        internal static void SetColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewColumn)target).SortMode = value;
        }

        internal static void SetButtonColumnText(object target, object value)
        {
            ((DataGridViewButtonColumn)target).Text = (string)value;
        }

        internal static void SetUseColumnTextForButtonValue(object target, bool value)
        {
            ((DataGridViewButtonColumn)target).UseColumnTextForButtonValue = value;
        }

        internal static void SetLineColor(object target, Color value)
        {
            ((TextBoxLine)target).LineColor = value;
        }

        /// <summary>
        /// The cast is to TextBoxBase rather than TextBox, so any control derived from it is
        /// accepted.
        /// </summary>
        internal static void SetReadOnly(object target, bool value)
        {
            ((TextBoxBase)target).ReadOnly = value;
        }

        /// <summary>
        /// This needs no target and returns the predefined colour whose alpha channel is zero.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetLabelTextAlign(object target, ContentAlignment value)
        {
            ((Label)target).TextAlign = value;
        }

        internal static void SetToolButtonGrid(object target, object value)
        {
            ((dgvToolButton)target).dgv_Using = (DataGridView)value;
        }

        internal static void SetToolButtonExcelCaption(object target, object value)
        {
            ((dgvToolButton)target).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonExcelAndPrint(object target, bool value)
        {
            ((dgvToolButton)target).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object target, ToolStripDropDownDirection value)
        {
            ((dgvToolButton)target).menuLocation = value;
        }

        internal static void SetToolButtonHiddenColumns(object target, object value)
        {
            ((dgvToolButton)target).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonFooterText(object target, object value)
        {
            ((dgvToolButton)target).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object target, object value)
        {
            ((dgvToolButton)target).TheHeaderText = (string)value;
        }

        internal static void SetShowFocusRectangle(object target, bool value)
        {
            ((PanelEx)target).ShowFocusRectangle = value;
        }

        internal static void SetStyleMarginLeft(object target, int value)
        {
            ((ItemStyle)target).MarginLeft = value;
        }

        internal static void SetStyleWordWrap(object target, bool value)
        {
            ((ItemStyle)target).WordWrap = value;
        }

        /// <summary>
        /// ResourceManager.GetString returns null when no resource has the given name, and that
        /// null is passed back boxed as object.
        /// </summary>
        internal static object GetResourceString(object target, object value)
        {
            return ((System.Resources.ResourceManager)target).GetString((string)value);
        }

        /// <summary>
        /// ClientSize sets the inner area of the form, excluding its border and title bar, so the
        /// outer size ends up larger than the value passed.
        /// </summary>
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// Load fires once, before the form is first displayed. Handlers added after that point do
        /// not run for the current form.
        /// </summary>
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        internal static void AddShownHandler(object target, object value)
        {
            ((Form)target).Shown += (EventHandler)value;
        }

        /// <summary>
        /// A true argument makes any pending layout run right away, while false leaves it until the
        /// next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// This forces a layout pass regardless of any pending requests.
        /// </summary>
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// The target must implement ISupportInitialize, so plain controls that do not implement it
        /// throw at the cast.
        /// </summary>
        internal static void EndInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// The body matches ResumeControlLayout, and a Form is a Control, so either helper can be
        /// used on a form.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
