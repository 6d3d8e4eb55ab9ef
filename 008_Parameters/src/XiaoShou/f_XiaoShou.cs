/*
 * Parameter holders for recording one sales payment, with no logic of their own. stru_销售收款参数集
 * carries the receipt's amounts, customer, date, payer, payee and notes. Its stru_收款方式 array holds
 * one stru_销售一种收款信息 per payment method, each with its own amount, discount, prepayment flag and
 * mobile payment code.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using Frame.Database;
using Frame;

namespace Parameters.XiaoShou
{
    /// <summary>
    /// 销售收款参数集
    /// </summary>
    public class stru_销售收款参数集
    {
        public int Int_票ID;
        public decimal deci_欠款额;
        public decimal deci_收款额;
        public decimal deci_优惠额;
        public decimal deci_收银;
        /// <summary>
        /// One element per payment method used in this receipt; the amounts and discounts are split
        /// across these entries.
        /// </summary>
        public stru_销售一种收款信息[] stru_收款方式;
        public string str_备注;
        public string str_付款说明;
        public enumFinanceRec 财务记录类型;
        public int 顾客ID;
        public string S顾客;
        public DateTime 日期;
        public decimal deci_找零;
        public string S收款人;
        public string S付款人;
        public decimal deci_进预收款;
    }

    /// <summary>
    /// 销售一种收款信息的参数集
    /// </summary>
    public class stru_销售一种收款信息
    {
        /// <summary>
        /// 付款方式
        /// </summary>
        public int 资产分类ID;
        /// <summary>
        /// 付款方式类型
        /// </summary>
        public string 付款方式;
        /// <summary>
        /// 此付款方式收取的现金
        /// </summary>
        public decimal 金额;
        /// <summary>
        /// 此付款方式产生的优惠额
        /// </summary>
        public decimal 优惠额;
        /// <summary>
        /// 是否在本次交易时使用预收款
        /// </summary>
        public bool 使用预付款;
        /// <summary>
        /// 手机支付码
        /// </summary>
        public string str_手机支付码;
    }
}
