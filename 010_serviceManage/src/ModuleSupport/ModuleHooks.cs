// Stand-ins for the obfuscator's constructor hooks that ModuleHandleHelper and ModuleInitializer
// call: like the start-up hooks in stubs/Obfuscator, each does nothing.
namespace ModuleHandles
{
    internal partial class ModuleHandleHelper
    {
        private static void uxZvBRWdOhc1vTNydhS(object o) { }
    }
}

namespace ModuleSupport
{
    internal partial class ModuleInitializer
    {
        private static void blsAHVWloPTgSQOWkRN(object o) { }
    }
}
