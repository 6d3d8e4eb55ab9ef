/*
 * Declares StartupHelper with a private static initialized flag and an Initialize method whose
 * body is empty. Its static constructor is also empty. The instance constructor passes the new
 * object to one call.
 */
namespace RuntimeSupport {
    using DevComponents.DotNetBar;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using grproLib;
    using AxgrproLib;
    using Microsoft.Win32;
    using System.Resources;
    using RightManage;
    internal partial class StartupHelper {
        private static bool initialized;
        /// <summary>
        /// The empty body means any number of calls has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize() {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StartupHelper() {
            shP8Tl4V8gAOhGurG1Bu(this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static StartupHelper() {
        }
    }
}
