/*
 * Static helpers that take untyped object arguments, cast them to Windows Forms types, and then
 * subscribe form event handlers, reorder child controls, or finish initialization and layout; a
 * nested enum lists the ticket states a window can hold.
 */
using System;
using System.Windows.Forms;
using Common;

using Frame;


namespace Stock
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// Both casts happen before subscribing, so a non-Form object or a handler of another
        /// delegate type throws InvalidCastException and nothing is attached.
        /// </summary>
        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Moves the child to the given position in the collection, which also changes its z-order
        /// among siblings.
        /// </summary>
        internal static void SetChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void EndInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout; any Control, not only a Form, is accepted.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态
        {
            /// <summary>
            /// As the first member it has value 0, so it is the default for an unassigned field of
            /// this enum.
            /// </summary>
            未设置,
            新增票,
            修改票,
            只读票,
            新增整单退货票,
            复制销售票
        }
    }
}
