// Stand-in for the obfuscator's start-up hooks: each does nothing.
namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void NdVF965zbGIUO() { }
        public static void TnBNRKezwHDQK() { }
        public static void TxMWmtLzvjQcY() { }
        public static void gaA6oSUzM0QnZ() { }
        public static void qTpKGHnzr0ZDb() { }
        public static void xjleKyNzp3Mri() { }
    }
}
