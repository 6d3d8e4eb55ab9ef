// The obfuscator's per-instance start-up hooks that the constructors of these classes call;
// like the other obfuscator hooks, they do nothing.
namespace MainSpace
{
    public partial class Frm_TestDog
    {
        private static void AX7ujIsSt6pUXD3kM4b(object instance)
        {
        }
    }
}
