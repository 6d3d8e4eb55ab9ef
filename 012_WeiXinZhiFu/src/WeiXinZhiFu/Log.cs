/*
 * Static logger that sends Debug, Info and Error messages through one formatter. The formatter
 * joins looked-up fixed text segments with the level label, the class name and the content, then
 * passes the result to the write delegate that the host assigns. Nothing is emitted until write is
 * set. path is built once, in the static constructor, from the application's startup folder.
 */
using System.Text;

namespace WeiXinZhiFu
{
    public class Log
    {
        /// <summary>
        /// This is assigned in the static constructor and is not read by any method here.
        /// </summary>
        public static string path;

        /// <summary>
        /// The host supplies this; while it is null, every log call is dropped.
        /// </summary>
        public static Log.Write_Log write;

        public delegate void Write_Log(string msg);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Debug(string className, string content)
        {
            // Each level gets its label from LookupString with its own fixed id: 7012 here, 7020
            // for Info and 7028 for Error.
            Log.WriteLog((string)Log.LookupString(7012), className, content);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Info(string className, string content)
        {
            Log.WriteLog((string)Log.LookupString(7020), className, content);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Error(string className, string content)
        {
            Log.WriteLog((string)Log.LookupString(7028), className, content);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected static void WriteLog(string type, string className, string content)
        {
            // This makes logging a no-op until write is assigned.
            if (Log.write == null)
            {
                return;
            }
            // The six pieces alternate fixed segments with values in this order: segment, type,
            // segment, className, segment, content.
            string[] parts = new string[6];
            parts[0] = (string)Log.LookupString(7036);
            parts[1] = type;
            parts[2] = (string)Log.LookupString(7058);
            parts[3] = className;
            parts[4] = (string)Log.LookupString(7076);
            parts[5] = content;
            string message = string.Concat(parts);
            Log.write(message);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Log()
        {
            // StartupPath is the folder of the running executable, with a looked-up suffix
            // appended.
            Log.path = System.Windows.Forms.Application.StartupPath + (string)Log.LookupString(7100);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }
    }
}
