using System;


namespace Parameters
{
    /// <summary>
    /// 付款信息 的摘要说明
    /// </summary>
    public class stru_付款参数集
    {
        /// <summary>
        /// 顾客或供应商ID
        /// </summary>
        public int 顾客或供应商ID;
        /// <summary>
        /// 资产分类ID
        /// </summary>
        public int 资产分类ID;
       /// <summary>
       ///  付款方式
       /// </summary>
        public string 付款方式;

        /// <summary>
        /// When true, the payment is meant to draw on the prepayment balance, which can be checked
        /// first with Check_供应商预付款满足使用 in the supplier class against 金额.
        /// </summary>
        public bool 使用预付款;

        /// <summary>
        /// 顾客或供应商
        /// </summary>
        public string 顾客或供应商;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal 金额;
        /// <summary>
        /// 优惠额
        /// </summary>
        public decimal 优惠额;
        /// <summary>
        ///  付款人
        /// </summary>
        public string 付款人;
       /// <summary>
       /// 收款人
       /// </summary>
        public string 收款人;
       /// <summary>
       /// 备注
       /// </summary>
        public string 备注;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime 日期;

        /// <summary>
        /// 财务记录类型
        /// </summary>
        public enumFinanceRec 财务记录类型;

        /// <summary>
        /// 针对哪些票付款明细
        /// </summary>
        public stru_单票付款信息[] 票付款明细;

    }
}
