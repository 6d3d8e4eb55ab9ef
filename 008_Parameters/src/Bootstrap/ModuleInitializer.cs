/*
 * Declares a partial class whose Initialize method and static constructor have empty bodies; the
 * instance constructor only passes itself to q5pVu22lDO0pI8uORTP1.
 */
using System.Runtime.CompilerServices;

namespace Bootstrap
{
	internal partial class ModuleInitializer
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleInitializer()
		{
			q5pVu22lDO0pI8uORTP1(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ModuleInitializer()
		{
		}
	}
}
