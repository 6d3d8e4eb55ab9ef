// Stand-ins for the obfuscator's constructor hooks that ModuleInitializer and TokenResolver
// call: like the start-up hooks in stubs/Obfuscator, each does nothing.
namespace ModuleStartup
{
    internal partial class ModuleInitializer
    {
        private static void T1vXU7MZHC2biNJvNgNK(object o) { }
    }
}

namespace TokenResolution
{
    internal partial class TokenResolver
    {
        private static void fc61JVMZVSfyCX6lwbMv(object o) { }
    }
}
