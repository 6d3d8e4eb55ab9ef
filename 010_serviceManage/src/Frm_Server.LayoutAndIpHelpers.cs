/*
 * Thin static wrappers that take loosely typed object arguments, cast them to WinForms types or
 * strings, and forward each call to a single property, event, layout method, or helper in CommonX,
 * Common or Thread. Each one is marked NoInlining, so the JIT keeps it as its own call frame
 * instead of folding it into the caller. A mistyped argument fails with InvalidCastException at
 * the cast inside the wrapper. The methods share no state, and the caller decides the order of the
 * calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace service_Manage
{
	public partial class Frm_Server : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolTipShowAlways(object target, bool value)
		{
			((ToolTip)target).ShowAlways = value;
		}

		/// <summary>
		/// AutoScaleDimensions is the baseline the form scales from, so it only has an effect
		/// together with the AutoScaleMode set by the next wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object target, SizeF value)
		{
			((ContainerControl)target).AutoScaleDimensions = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object target, AutoScaleMode value)
		{
			((ContainerControl)target).AutoScaleMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, Size value)
		{
			((Form)target).ClientSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIcon(object target, object value)
		{
			((Form)target).Icon = (Icon)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMainMenuStrip(object target, object value)
		{
			((Form)target).MainMenuStrip = (MenuStrip)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object target, FormStartPosition value)
		{
			((Form)target).StartPosition = value;
		}

		/// <summary>
		/// The handler must already be a FormClosingEventHandler delegate, because a delegate of
		/// any other type fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormClosingHandler(object target, object handler)
		{
			((Form)target).FormClosing += (FormClosingEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object handler)
		{
			((Form)target).Load += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddShownHandler(object target, object handler)
		{
			((Form)target).Shown += (EventHandler)handler;
		}

		/// <summary>
		/// This body is identical to ResumeFormLayout. Passing false resumes layout without running
		/// it, so PerformControlLayout is the call that actually lays out the pending changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool performLayout)
		{
			((Control)target).ResumeLayout(performLayout);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target)
		{
			((Control)target).PerformLayout();
		}

		/// <summary>
		/// EndInit completes the BeginInit/EndInit pair on the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndComponentInit(object target)
		{
			((ISupportInitialize)target).EndInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object target, bool performLayout)
		{
			((Control)target).ResumeLayout(performLayout);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformFormLayout(object target)
		{
			((Control)target).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteInfo(object target, object text)
		{
			CommonX.Write_显示信息((Control)target, (string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object target, bool isShow)
		{
			CommonX.Set_控件显示((Control)target, isShow);
		}

		/// <summary>
		/// string.Contains is an ordinal, case-sensitive match. A null value throws
		/// ArgumentNullException, and a null text throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object value)
		{
			return ((string)text).Contains((string)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ControlContains(object parent, object child)
		{
			// Control.Contains also returns true when the child is nested several levels down, not
			// only for direct children.
			return ((Control)parent).Contains((Control)child);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTabPage(object pages, object page)
		{
			((TabControl.TabPageCollection)pages).Add((TabPage)page);
		}

		/// <summary>
		/// The result comes back as object, so callers cast it themselves and can test it with
		/// IsIpAddress before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExternalIpMethod2()
		{
			return CommonX.return_本机外网IP_获取方式2();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsIpAddress(object text)
		{
			return CommonX.IsIP((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExternalIpMethod3()
		{
			return CommonX.return_本机外网IP_获取方式3();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExternalIpMethod4()
		{
			return CommonX.return_本机外网IP_获取方式4();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SetAccountIp(object account, object ip)
		{
			return Common.SetIP_新海账号((string)account, (string)ip);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SendIp(object first, object second, object third)
		{
			return Common.SetIP_SendIP((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// The calling thread is blocked for the whole delay, so a call on the UI thread freezes
		/// the form. A value of -1 waits forever, and any other negative value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SleepMilliseconds(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		/// <summary>
		/// The members are numbered explicitly from 1, so an unset value of 0 matches neither 启动
		/// nor 停止.
		/// </summary>
		private enum enum_State
		{
			启动 = 1,
			停止 = 2
		}
	}
}
