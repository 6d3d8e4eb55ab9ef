/*
 * Initialize returns at once, the static constructor is empty, and the instance constructor only
 * passes the new object to an empty static method, so creating or initializing this class has no
 * effect.
 */
namespace Stock.Runtime
{
    internal partial class ModuleGuard
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize() { return; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ModuleGuard() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModuleGuard() { NCEqDQiichONV5gRiTBL(this); }
        private static bool initialized;
        // stand-in for the obfuscator's constructor hook: it does nothing
        static void NCEqDQiichONV5gRiTBL(object o) { }
    }
}
