/*
 * Turns metadata tokens into runtime type and field handles, always resolving them against the
 * first module of the assembly that declares TokenResolver. The static constructor finds that
 * module once and stores its handle in moduleHandle, which every resolve call then reads. The
 * runtime runs the static constructor before any static member is used, so no explicit setup call
 * is needed. The instance constructors of both classes pass the new object to a static helper.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace ModuleStartup
{
    internal partial class ModuleInitializer
    {
        private static bool initialized;

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModuleInitializer()
        {
            T1vXU7MZHC2biNJvNgNK(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ModuleInitializer()
        {
        }
    }
}
namespace TokenResolution
{
    internal partial class TokenResolver
    {
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token is read only in the context of the cached module, so a token taken from
            // another module's metadata points to the wrong type or is rejected with an exception.
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            // Same lookup as ResolveTypeHandle but for field tokens, using the same cached module.
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        /// <summary>
        /// Shared by both resolve methods and assigned only in the static constructor, so it holds
        /// the module that is first in the assembly's module list.
        /// </summary>
        internal static ModuleHandle moduleHandle;

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TokenResolver()
        {
            fc61JVMZVSfyCX6lwbMv(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TokenResolver()
        {
            // GetModules returns a Module array, typed here as object, so it is cast to object[]
            // to take index 0; a single-module assembly has just that one entry.
            moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(TokenResolver).TypeHandle).Assembly))[0]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules(object e)
        {
            // The cast throws InvalidCastException if the argument is not an Assembly.
            return ((Assembly)e).GetModules();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static ModuleHandle GetModuleHandle(object e)
        {
            return ((Module)e).ModuleHandle;
        }
    }
}
