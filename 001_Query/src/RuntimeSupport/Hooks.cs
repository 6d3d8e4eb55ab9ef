// Stands in for the obfuscator's per-instance start-up hooks that MetadataTokenResolver and
// StartupHelper call from their constructors; like the other obfuscator hooks, they do nothing.
namespace MetadataSupport {
    internal partial class MetadataTokenResolver {
        private static void Gi2Er04HbrCWLvM14CXk(object instance) {
        }
    }
}

namespace RuntimeSupport {
    internal partial class StartupHelper {
        private static void shP8Tl4V8gAOhGurG1Bu(object instance) {
        }
    }
}
