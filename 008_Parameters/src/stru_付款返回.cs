using System;
using Parameters.ZiLiao;

namespace Parameters
{
    /// <summary>
    /// 付款返回 的摘要说明
    /// </summary>
    public class stru_付款返回
    {
        /// <summary>
        /// 消息文本
        /// </summary>
        public String strMsg;
        /// <summary>
        /// int 付款记录ID
        /// </summary>
        public int Int_付款记录ID;
    }
}
