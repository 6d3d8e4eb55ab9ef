using System;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace DelegateProxies
{
    internal partial class DelegateBinder
    {
        internal static object module;

        static DelegateBinder()
        {
            EnsureRuntime();
            // The module is taken from the assembly of the type with token 0x2000129, so every
            // later token resolves against that module.
            module = GetManifestModule(GetTypeFromHandle(ResolveTypeHandle(0x2000129)).Assembly);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeDelegates(int typemdt)
        {
            // The argument is a row number in the type table, so adding 0x2000000 turns 5 into
            // token 0x2000005.
            Type type = ResolveType(module, 0x2000000 + typemdt);
            FieldInfo[] fields = type.GetFields();
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = fields[i];
                // Each field token is added to 0x6000000 to give a method token, so the type's
                // fields must line up one-to-one with methods in the same module.
                MethodInfo method = (MethodInfo)ResolveMethod(module, GetMetadataToken(field) + 0x6000000);
                // Fields are treated as static, since the target is null; a method whose signature
                // does not match the delegate type throws here.
                SetFieldValue(field, null, (MulticastDelegate)CreateDelegate(type, method));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateBinder()
        {
            EnsureRuntime();
            eeKp90qyQ7vyPUM8J2Tf(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type ResolveType(object moduleObject, int token)
        {
            return ((Module)moduleObject).ResolveType(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMetadataToken(object member)
        {
            return ((MemberInfo)member).MetadataToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveMethod(object moduleObject, int token)
        {
            return ((Module)moduleObject).ResolveMethod(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateDelegate(Type delegateType, object method)
        {
            return Delegate.CreateDelegate(delegateType, (MethodInfo)method);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldValue(object field, object target, object value)
        {
            ((FieldInfo)field).SetValue(target, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureRuntime()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.NdVF965zbGIUO();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.ve6F96ZTUSu1n(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetManifestModule(object assembly)
        {
            return ((Assembly)assembly).ManifestModule;
        }

        internal delegate void ObjectCallback(object o);
    }
}
