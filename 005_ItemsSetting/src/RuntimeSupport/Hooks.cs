// Stands in for the obfuscator's per-instance start-up hooks that MetadataResolver and
// RuntimeGuard call from their constructors; like the other obfuscator hooks, they do nothing.
namespace RuntimeSupport
{
    partial class MetadataResolver
    {
        private static void BptcupVo5BysFZ8xqImI(object instance)
        {
        }
    }

    partial class RuntimeGuard
    {
        private static void XyyFYgVollnmjKrVqUj6(object instance)
        {
        }
    }
}
