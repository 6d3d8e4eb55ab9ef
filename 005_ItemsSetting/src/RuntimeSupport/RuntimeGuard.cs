/*
 * Declares a NoInlining Initialize method and a static constructor, both with empty bodies.
 * Because the type has an explicit static constructor, calling Initialize runs type initialization
 * before that call, and Initialize adds nothing else.
 */
namespace RuntimeSupport
{
    partial class RuntimeGuard
    {
        private static bool initialized;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RuntimeGuard()
        {
            XyyFYgVollnmjKrVqUj6(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static RuntimeGuard()
        {
        }
    }
}
