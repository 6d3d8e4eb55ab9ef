namespace ModuleHandles {
    
    internal partial class ModuleHandleHelper {
        
        internal static global::System.ModuleHandle moduleHandle;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.RuntimeTypeHandle GetTypeHandle(int token) {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.RuntimeFieldHandle GetFieldHandle(int token) {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModuleHandleHelper() {
            uxZvBRWdOhc1vTNydhS(this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static ModuleHandleHelper() {
            moduleHandle = ((global::System.Reflection.Module[])(GetModules(GetTypeFromHandle(typeof(ModuleHandleHelper).TypeHandle).Assembly)))[0].ModuleHandle;
		}
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnsTrue() {
					return true;
		}
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReturnsFalse() {
					return false;
		}
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle e) {
            return global::System.Type.GetTypeFromHandle(e);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModules(object e) {
            return ((global::System.Reflection.Assembly)(e)).GetModules();
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.ModuleHandle GetModuleHandle(object e) {
            return ((global::System.Reflection.Module)(e)).ModuleHandle;
        }
    }
}
