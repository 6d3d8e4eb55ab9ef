/*
 * Resolves metadata tokens from the assembly that contains MetadataResolver into runtime type and
 * field handles. The static constructor caches the ModuleHandle of that assembly's first module,
 * so both resolve methods work against that one module. The small NoInlining helpers wrap Type,
 * Assembly and Module calls behind object-typed parameters, and two of them return constant
 * booleans.
 */
namespace RuntimeSupport
{
    partial class MetadataResolver
    {
        /// <summary>
        /// Both resolve methods read this handle, and it is assigned once, in the static
        /// constructor.
        /// </summary>
        internal static System.ModuleHandle moduleHandle;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // The token is looked up only in the cached module, so a token from any other module
            // does not resolve here.
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static MetadataResolver()
        {
            // The chain runs from the type handle to the Type, then to the Assembly, to its
            // Module[] array and to its ModuleHandle. The array is read as object[] through array
            // covariance, and index 0 requires the assembly to have at least one module.
            moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(MetadataResolver).TypeHandle).Assembly))[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e)
        {
            return System.Type.GetTypeFromHandle(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules(object e)
        {
            // The argument must be an Assembly, because any other object makes the cast throw
            // InvalidCastException.
            return ((System.Reflection.Assembly)e).GetModules();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.ModuleHandle GetModuleHandle(object e)
        {
            // The argument must be a Module, or the cast throws.
            return ((System.Reflection.Module)e).ModuleHandle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MetadataResolver()
        {
            BptcupVo5BysFZ8xqImI(this);
        }
    }
}
