/*
 * Static helpers that each cast an untyped target to a Windows Forms or DotNetBar type and then
 * set one property, attach one event handler, or finish layout or initialization. A target of the
 * wrong type makes the cast throw InvalidCastException, and a null target throws
 * NullReferenceException.
 */
using System;
using System.Windows.Forms;
using Common;

namespace ItemsSetting
{
	public partial class Frm_Supplier : Frame.FrmBaseFrame
	{
		internal static void SetColumnHeaderWidth(object target, int value)
		{
			((ColumnHeader)target).Width = value;
		}

		internal static void SetImageListSize(object target, System.Drawing.Size value)
		{
			((ImageList)target).ImageSize = value;
		}

		internal static void SetImageListTransparentColor(object target, System.Drawing.Color value)
		{
			((ImageList)target).TransparentColor = value;
		}

		/// <summary>
		/// The value is cast to string, so a null value clears the property and any non-string
		/// value throws.
		/// </summary>
		internal static void SetColumnDataPropertyName(object target, object value)
		{
			((DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		internal static void SetColumnHeaderText(object target, object value)
		{
			((DataGridViewColumn)target).HeaderText = (string)value;
		}

		internal static void SetColumnName(object target, object value)
		{
			((DataGridViewColumn)target).Name = (string)value;
		}

		internal static void SetBandReadOnly(object target, bool value)
		{
			((DataGridViewBand)target).ReadOnly = value;
		}

		internal static void SetBandVisible(object target, bool value)
		{
			((DataGridViewBand)target).Visible = value;
		}

		internal static void SetBandDefaultCellStyle(object target, object value)
		{
			((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		internal static void SetColumnWidth(object target, int value)
		{
			((DataGridViewColumn)target).Width = value;
		}

		internal static System.Drawing.Color GetBlueColor()
		{
			return System.Drawing.Color.Blue;
		}

		internal static void SetCellStyleFormat(object target, object value)
		{
			((DataGridViewCellStyle)target).Format = (string)value;
		}

		/// <summary>
		/// Unlike the string setters, the value is stored without a cast, so any object, including
		/// null, is accepted.
		/// </summary>
		internal static void SetCellStyleNullValue(object target, object value)
		{
			((DataGridViewCellStyle)target).NullValue = value;
		}

		internal static void SetBandResizable(object target, DataGridViewTriState value)
		{
			((DataGridViewBand)target).Resizable = value;
		}

		/// <summary>
		/// The value must implement IButtonControl or the cast throws.
		/// </summary>
		internal static void SetAcceptButton(object target, object value)
		{
			((Form)target).AcceptButton = (IButtonControl)value;
		}

		internal static void SetClientSize(object target, System.Drawing.Size value)
		{
			((Form)target).ClientSize = value;
		}

		/// <summary>
		/// Each call adds the handler with +=, so calling this twice makes Load run the handler
		/// twice; the same holds for Shown below.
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
		/// Passing true makes pending layout requests run at once, while false only re-enables
		/// layout.
		/// </summary>
		internal static void ResumeControlLayout(object target, bool value)
		{
			((Control)target).ResumeLayout(value);
		}

		internal static void PerformControlLayout(object target)
		{
			((Control)target).PerformLayout();
		}

		internal static void EndInitialize(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).EndInit();
		}

		/// <summary>
		/// The target is cast to the DotNetBar TabControl, so a standard Windows Forms TabControl
		/// throws here.
		/// </summary>
		internal static void ResumeTabControlLayout(object target, bool value)
		{
			((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
		}

		internal static void ResumeContainerLayout(object target, bool value)
		{
			((Control)target).ResumeLayout(value);
		}
	}
}
