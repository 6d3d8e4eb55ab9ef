/*
 * Holds settings for WeChat Pay and Alipay, with an enable flag and credential strings for each.
 * The constructor empties every string, so a new instance has no null credentials and both
 * channels start disabled.
 */
namespace Frame
{
    public class MobilePayMent
    {
        //微信支付
        public bool wx_启用微信支付;
        public string wx_开发者AppID ;
        public string wx_开发者商户号;
        public string wx_开发者支付秘钥;
        public string wx_子商户商户号 ; 

        //支付宝支付
        public bool ali_启用支付宝支付; 
        public string ali_支付宝公钥;
        public string ali_开发者私钥 ;
        public string ali_开发者AppID ;
        public string ali_开发者PID ;
        public string ali_子商户PID ;
        public string ali_应用授权令牌  ;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MobilePayMent()
        {
            wx_开发者AppID = "";
            wx_开发者商户号 = "";
            wx_开发者支付秘钥 = "";
            wx_子商户商户号 = "";
             
            ali_支付宝公钥 = "";
            ali_开发者私钥 = "";
            ali_开发者AppID = "";
            ali_开发者PID = "";
            ali_子商户PID = "";
            ali_应用授权令牌 = "";
        }
    }
}
