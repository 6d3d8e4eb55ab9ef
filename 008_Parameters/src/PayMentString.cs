/*
 * Holds two payment-method labels that are set once in the static constructor and exposed through
 * read-only properties.
 */
namespace Parameters
{
    public static class PayMentString
    {
        private static string str_支付宝支付;
        private static string str_微信支付;

        static PayMentString()
        {
            str_支付宝支付 = "支付宝支付";
            str_微信支付 = "微信支付";
        }

        public static string to_支付宝支付
        {
            get { return PayMentString.str_支付宝支付; }
        }

        public static string to_微信支付
        {
            get { return PayMentString.str_微信支付; }
        }

        /// <summary>
        /// Returns true only when the string exactly matches the stored label. A null or any other
        /// text gives false.
        /// </summary>
        public static bool Is_微信支付(this string str)
        {
            if (str == PayMentString.str_微信支付)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same exact, case-sensitive comparison, here against the other label.
        /// </summary>
        public static bool Is_支付宝支付(this string str)
        {
            if (str == PayMentString.str_支付宝支付)
            {
                return true;
            }
            return false;
        }
    }
}
