// Stand-in for the obfuscator's type-token resolver: a type's metadata token (0x02xxxxxx) is
// resolved against the module of the assembly that calls, as the callers' proxies use it (the
// token of one of their own types, then Type.GetTypeFromHandle). The three names are the ones the
// parts call; each resolves the same way.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace JIeEb4un8IMKPGyRAi
{
    public static class M3rVYw9C4dON5ByYfI
    {
        /// <summary>Frame's DelegateBinder.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RuntimeTypeHandle ve6F96ZTUSu1n(int token)
        {
            return Resolve(Assembly.GetCallingAssembly(), token);
        }

        /// <summary>Query's proxies.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RuntimeTypeHandle idpF04HPbtdgA(int token)
        {
            return Resolve(Assembly.GetCallingAssembly(), token);
        }

        /// <summary>Stock's proxies.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RuntimeTypeHandle FIk6oShLtImNF(int token)
        {
            return Resolve(Assembly.GetCallingAssembly(), token);
        }

        static RuntimeTypeHandle Resolve(Assembly caller, int token)
        {
            return caller.ManifestModule.ResolveType(token).TypeHandle;
        }
    }
}
