namespace Frame
{
    /// <summary>
    /// Number helpers of the goods editors: the two-decimal format of prices and a lenient
    /// decimal parse.
    /// </summary>
    public class Numbers
    {
        /// <summary>
        /// Format with two decimal places, zeros kept (12.5 gives "12.50").
        /// </summary>
        public const string SetSecondDecimalPointZeros = "0.00";

        /// <summary>
        /// The text as a decimal; empty or unreadable text gives 0 (DataType.strToDecimal).
        /// </summary>
        public static decimal GetDec(string str)
        {
            return DataType.strToDecimal(str);
        }
    }
}
