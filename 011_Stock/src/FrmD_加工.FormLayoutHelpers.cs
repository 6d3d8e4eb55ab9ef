#pragma warning disable CA1416

using DevComponents.DotNetBar.Controls;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Stock
{
	public partial class FrmD_加工 : FrmBaseDialog
	{
		/// <summary>
		/// The target must be a DotNetBar ComboBoxEx, and the style is assigned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboBoxExStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o)
		{
			((ComboBoxEx)e).Style = o;
		}

		/// <summary>
		/// The second argument must be an EventHandler delegate, otherwise the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextChangedHandler(object e, object o)
		{
			((Control)e).TextChanged += (EventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLeaveHandler(object e, object o)
		{
			((Control)e).Leave += (EventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseLeaveHandler(object e, object o)
		{
			((Control)e).MouseLeave += (EventHandler)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object e, ComboBoxStyle o)
		{
			((ComboBox)e).DropDownStyle = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object e, Size o)
		{
			((Form)e).ClientSize = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object e, FormBorderStyle o)
		{
			((Form)e).FormBorderStyle = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object e, bool o)
		{
			((Form)e).MaximizeBox = o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object e, bool o)
		{
			((Form)e).MinimizeBox = o;
		}

		/// <summary>
		/// A null name passes the string cast, so only a non-string object fails here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object o)
		{
			((Control)e).Name = (string)o;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object e, object o)
		{
			((Form)e).Load += (EventHandler)o;
		}

		/// <summary>
		/// Passing true makes the control apply any pending layout requests immediately.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object e, bool o)
		{
			((Control)e).ResumeLayout(o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// The target must implement ISupportInitialize; EndInit signals that batched property
		/// setup has finished.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialization(object e)
		{
			((ISupportInitialize)e).EndInit();
		}

		/// <summary>
		/// This has the same body as ResumeControlLayout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool o)
		{
			((Control)e).ResumeLayout(o);
		}
	}
}
