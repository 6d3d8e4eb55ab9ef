using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Frame
{
    public partial class HotKey
    {
        /// <summary>
        /// Win32 import; a false return means the combination was not registered, so no hotkey
        /// message will arrive for it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, Keys vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Do_设定热键(IntPtr Handle, KeyModifiers myKeyModifiers, Keys myKeys, int myID)
        {
            // The result of RegisterHotKey is discarded, so a combination already claimed
            // elsewhere fails silently.
            RegisterHotKey(Handle, myID, (uint)myKeyModifiers, myKeys);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Do_卸载热键(IntPtr Handle, int myID)
        {
            // Releases only the id registered against the same window handle; the result is
            // discarded.
            UnregisterHotKey(Handle, myID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HotKey()
        {
            EnsureRuntime();
            NTdhm7qycvCeZcjC2XgW(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.NdVF965zbGIUO();
        }

    }
}
