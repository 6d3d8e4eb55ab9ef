namespace Parameters
{
    /// <summary>
    /// 单票付款信息 的摘要说明
    /// </summary>
    public class stru_单票付款信息
    {
        /// <summary>
        /// 票ID
        /// </summary>
        public int 票ID;
        /// <summary>
        /// 付款额
        /// </summary>
        public decimal 付款额;
        /// <summary>
        /// 优惠额
        /// </summary>
        public decimal 优惠额;
    }
}
