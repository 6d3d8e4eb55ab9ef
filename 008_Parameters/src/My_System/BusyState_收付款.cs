/*
 * The first member is 0; the rest are numbered 16 through 19.
 */
namespace Parameters.My_System
{
	public enum BusyState_收付款
	{
		未设置,
		应收 = 16,
		应付,
		预收,
		预付
	}
}
