/*
 * Wraps single property reads, property writes and method calls on Windows Forms objects, the
 * report designer control and report objects behind static methods that take untyped object
 * arguments and cast them to the expected type before use. Each helper does one member access and
 * keeps no state, so callers chain them, for example passing the result of GetPrinterSettings into
 * GetPrinterName, or GetControlByName into GetAsStaticBox and then SetStaticBoxText. An argument
 * of the wrong type raises InvalidCastException at the cast, and a null target object passes the
 * cast but fails at the member access.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using grdesLib;
using grproLib;

namespace Common
{
    public partial class FrmI_EditReport : Form
    {
        /// <summary>
        /// NoInlining makes the JIT keep this helper as a separate call rather than folding its
        /// body into the caller, and every method below carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool GetMenuItemChecked(object b)
        {
            return ((ToolStripMenuItem)b).Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowToolbar(object b, bool c)
        {
            ((AxgrdesLib.AxGRDesigner)b).ShowToolbar = c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object b)
        {
            ((Control)b).Refresh();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowExplorer(object b, bool c)
        {
            ((AxgrdesLib.AxGRDesigner)b).ShowExplorer = c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowInspector(object b, bool c)
        {
            ((AxgrdesLib.AxGRDesigner)b).ShowInspector = c;
        }

        /// <summary>
        /// The layout value is a grdesLib enumeration member and is assigned to the designer
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWindowLayout(object b, GRDesignerWindowLayout c)
        {
            ((AxgrdesLib.AxGRDesigner)b).WindowLayout = c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAsFormUI(object b, bool c)
        {
            ((AxgrdesLib.AxGRDesigner)b).AsFormUI = c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAsNativeUI(object b, bool c)
        {
            ((AxgrdesLib.AxGRDesigner)b).AsNativeUI = c;
        }

        /// <summary>
        /// The short is forwarded unchanged to the designer's own PrepareInsertControl, so its
        /// meaning is whatever that control defines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrepareInsertControl(object b, short c)
        {
            ((AxgrdesLib.AxGRDesigner)b).PrepareInsertControl(c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object b, object c, MessageBoxButtons e)
        {
            // Text and caption are cast to string, and the returned DialogResult reports which of
            // the buttons chosen by e the user pressed.
            return MessageBox.Show((string)b, (string)c, e);
        }

        /// <summary>
        /// Setting Cancel to true on a CancelEventArgs, such as the one a closing event supplies,
        /// stops the pending action, and false lets it go ahead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCancel(object b, bool c)
        {
            ((CancelEventArgs)b).Cancel = c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrinterSettings(object b)
        {
            // The settings are returned as object so they can be handed straight to
            // GetPrinterName, which casts them back to PrinterSettings.
            return ((PrintDialog)b).PrinterSettings;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPrinterName(object b)
        {
            return ((System.Drawing.Printing.PrinterSettings)b).PrinterName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlByName(object b, object c)
        {
            // Looks up a report control by its name; the result is meant for GetAsStaticBox, which
            // reads that control's static-box view.
            return ((grproLib.IGridppReport)b).ControlByName((string)c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAsStaticBox(object b)
        {
            return ((grproLib.IGRControl)b).AsStaticBox;
        }

        /// <summary>
        /// The new text is cast to string, so a null value is assigned as a null string rather than
        /// failing at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStaticBoxText(object b, object c)
        {
            ((grproLib.IGRStaticBox)b).Text = (string)c;
        }

    }
}
