/*
 * Resolves metadata tokens to runtime type and field handles in the module of the assembly that
 * declares this class. The static constructor looks up that module's handle once and stores it in
 * moduleHandle, using small wrappers around Type.GetTypeFromHandle, Assembly.GetModules and
 * Module.ModuleHandle. ResolveTypeHandle and ResolveFieldHandle then read that shared handle on
 * each call.
 */
using System;
namespace Stock.Metadata
{
    internal partial class MetadataResolver
    {
        /// <summary>
        /// The token is looked up only in the module captured by the static constructor, not in any
        /// other module of the assembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) { return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token) { return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token); }
        /// <summary>
        /// Takes element 0 of the assembly's module array, so tokens resolve against that module
        /// alone; this runs before either Resolve method can read moduleHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MetadataResolver() { moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(MetadataResolver).TypeHandle).Assembly))[0]); }
        /// <summary>
        /// Because the call is not inlined, a caller's branch on this constant result is left to
        /// run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() { return true; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() { return false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e) { return System.Type.GetTypeFromHandle(e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules(object e) { return ((System.Reflection.Assembly)e).GetModules(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle GetModuleHandle(object e) { return ((System.Reflection.Module)e).ModuleHandle; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataResolver() { OCmEuEiipSl0Nwrfk8U3(this); }
        internal static System.ModuleHandle moduleHandle;
        // stand-in for the obfuscator's constructor hook: it does nothing
        static void OCmEuEiipSl0Nwrfk8U3(object o) { }
    }
}
