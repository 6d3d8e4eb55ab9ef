/*
 * Static helpers that each take an untyped target, cast it to a specific WinForms or DotNetBar
 * type, and set one property, attach one event handler or run one layout call on it. A target of
 * the wrong type makes the cast throw InvalidCastException, and a null target throws
 * NullReferenceException when the member is used. The NoInlining attribute keeps every helper as
 * its own call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using System.Security.Permissions;

namespace Stock
{
    /// <summary>
    /// 修改
    /// </summary>
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxStyle(object target, eDotNetBarStyle style)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = style;
        }

        /// <summary>
        /// A null image is passed through the cast unchanged, so it clears the picture box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureBoxImage(object target, object image)
        {
            ((PictureBox)target).Image = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipInitialDelay(object target, int delay)
        {
            ((BalloonTip)target).InitialDelay = delay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBalloonTipShowCloseButton(object target, bool show)
        {
            ((BalloonTip)target).ShowCloseButton = show;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterTabStop(object target, bool tabStop)
        {
            ((Splitter)target).TabStop = tabStop;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size size)
        {
            ((Form)target).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object target, FormBorderStyle borderStyle)
        {
            ((Form)target).FormBorderStyle = borderStyle;
        }

        /// <summary>
        /// With KeyPreview true, the form gets key events before the control that has focus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormKeyPreview(object target, bool keyPreview)
        {
            ((Form)target).KeyPreview = keyPreview;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object name)
        {
            ((Control)target).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object target, FormStartPosition position)
        {
            ((Form)target).StartPosition = position;
        }

        /// <summary>
        /// FormClosing handlers run before the form closes and can cancel the close, whereas
        /// FormClosed handlers run only after the close has happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object target, object handler)
        {
            ((Form)target).FormClosing += (FormClosingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosedHandler(object target, object handler)
        {
            ((Form)target).FormClosed += (FormClosedEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Load is raised before the form is first displayed, and Shown is raised only the first
        /// time it is displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object target, object handler)
        {
            ((Form)target).Shown += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            // The collection comes back typed as object, in the shape SetChildIndex expects as its
            // first argument.
            return ((Control)target).Controls;
        }

        /// <summary>
        /// The child must already be in this collection, or ArgumentException is thrown. Index 0
        /// puts it at the front of the z-order, and -1 moves it to the end, which changes the order
        /// in which docked controls claim space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(object collection, object child, int index)
        {
            ((Control.ControlCollection)collection).SetChildIndex((Control)child, index);
        }

        /// <summary>
        /// Passing true runs any layout that was held back since SuspendLayout; passing false
        /// leaves it pending until a later layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Completes an initialization begun with BeginInit on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Casts to Control rather than Form, so any control is accepted here, the same as
        /// ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }
    }
}
