// The obfuscator's per-instance start-up hooks that the constructors of these classes call;
// like the other obfuscator hooks, they do nothing.
namespace Frame
{
    public partial class HotKey
    {
        private static void NTdhm7qycvCeZcjC2XgW(object instance)
        {
        }
    }

    public partial class DateFun
    {
        private static void JqJefU7kuCXP51gHUbS(object instance)
        {
        }
    }
}

namespace DelegateProxies
{
    internal partial class DelegateBinder
    {
        private static void eeKp90qyQ7vyPUM8J2Tf(object instance)
        {
        }
    }
}
