/*
 * Static helpers that take a plain object, cast it to a WinForms Control or ISupportInitialize,
 * and forward to the matching layout or end-of-initialization call.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Frame;

namespace Stock {
    public partial class FrmD_工艺模板编辑 : FrmBaseDialog {
        /// <summary>
        /// A non-Control argument throws InvalidCastException, while null passes the cast and then
        /// fails on the call; ResumeFormLayout below does the same work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control) {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// The argument must implement ISupportInitialize, or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
