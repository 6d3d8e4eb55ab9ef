using WeiXinZhiFu;

namespace Frame
{
    /// <summary>
    /// One merchant account for WeChat barcode payments. The class is named in Frame but lives
    /// here, beside MicroPay, because this part's refund form uses it too (Frame references
    /// this part, not the other way round). The account goes into WxPayConfig, which the
    /// gateway calls read.
    /// </summary>
    public class API_WxPay
    {
        public API_WxPay(string AppID, string 商户号, string 秘钥, string 子商户号)
        {
            WxPayConfig.APPID = AppID;
            WxPayConfig.MCHID = 商户号;
            WxPayConfig.KEY = 秘钥;
            WxPayConfig.SUBMCHID = 子商户号;
        }

        public string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            return MicroPay.Run(payMoney, auth_code, outTradeNo, str_body, ref transaction_id);
        }

        public bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            return MicroPay.refund(str_微信订单号, str_商户订单号, str_商户退款单号, dec_订单金额, dec_申请退款金额, ref msg);
        }
    }
}
