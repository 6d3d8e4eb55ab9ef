/*
 * Resolves metadata tokens into runtime type and field handles against the module that declares
 * MetadataTokenResolver. The static constructor finds that module once. It gets the class's Type
 * from its own type handle, takes the first module of the assembly, and stores that module's
 * ModuleHandle in a shared static field. Both Resolve methods then read that field. The other
 * static helpers each wrap one reflection call, taking object arguments and casting them back to
 * Assembly or Module.
 */
namespace MetadataSupport {
    using System;
    using System.Reflection;
    internal partial class MetadataTokenResolver {
        /// <summary>
        /// The static constructor assigns this before any static member runs, so the Resolve
        /// methods never see it unset.
        /// </summary>
        internal static ModuleHandle moduleHandle;
        /// <summary>
        /// GetModules returns object, so the result is cast back to object[] and index 0 picks the
        /// first module of the assembly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MetadataTokenResolver() => moduleHandle = GetModuleHandle (((object [])GetModules (GetTypeFromHandle (typeof(MetadataTokenResolver).TypeHandle).Assembly)) [0]);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataTokenResolver() {
            Gi2Er04HbrCWLvM14CXk(this);
        }
        /// <summary>
        /// Each token is read as belonging to the single cached module, so the same number resolves
        /// only within that module.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle (int token) {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken (token);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle (int token) {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken (token);
        }
        /// <summary>
        /// NoInlining keeps these constant results as real calls, so the JIT cannot fold the value
        /// into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue() {
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse() {
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle (RuntimeTypeHandle e) {
            return Type.GetTypeFromHandle (e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules (object e) {
            return ((Assembly)e).GetModules();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle GetModuleHandle (object e) {
            return ((Module)e).ModuleHandle;
        }
    }
}
