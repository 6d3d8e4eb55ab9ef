// Stands in for the obfuscator's per-instance start-up hook that the runtime-support classes of
// RuntimeSupport/Frame.cs call; like the other obfuscator hooks, it does nothing.
namespace RuntimeSupport {
	internal partial class InitializationHelper {
		private static void InitializeInstance(object instance) {
		}
	}
}

namespace TokenResolution {
	internal partial class MetadataTokenResolver {
		private static void InitializeInstance(object instance) {
		}
	}
}
