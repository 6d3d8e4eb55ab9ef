// Stands in for the obfuscator's per-instance start-up hooks that these runtime-support classes
// call; like the other obfuscator hooks, they do nothing.
namespace Bootstrap {
	internal partial class ModuleInitializer {
		private static void q5pVu22lDO0pI8uORTP1(object instance) {
		}
	}
}

namespace TokenResolution {
	internal partial class MetadataTokenResolver {
		private static void ik5Tsh2lwClWXpJKhXOl(object instance) {
		}
	}
}
