/*
 * Static helpers take controls, components and handlers typed as plain objects, cast them, and
 * then attach SizeChanged or KeyDown handlers or finish a suspended layout or initialisation; an
 * argument of the wrong type makes the cast throw InvalidCastException.
 */
namespace MainSpace
{
    using System;
    using System.Windows.Forms;
    using Frame;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar;
    using RightManage;
    using ItemsSetting;
    using DevComponents.Editors;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// NoInlining keeps each helper a separate call. The handler must be an EventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSizeChangedHandler(object control, object handler)
        {
            ((Control)control).SizeChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        /// <summary>
        /// Passing false ends the suspension without laying out, leaving that to a later
        /// PerformLayout call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The component must implement ISupportInitialize, and this ends the batch that BeginInit
        /// started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// This does the same as ResumeControlLayout and accepts any Control, not only a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object control)
        {
            ((Control)control).PerformLayout();
        }
    }
}
