/*
 * Charges a customer for an inventory order from a scanned payment barcode, through either Alipay
 * or WeChat Pay. Each public method returns a looked-up message right away when the barcode is
 * blank. Otherwise it builds a fresh client from the global payment settings, decrypting the
 * stored keys with SymmetryCrypt, and runs the charge. It returns an empty string for success or
 * message text otherwise, and passes the provider's transaction number back through the ref
 * parameter.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using DevComponents.AdvTree;
using alipay;

namespace Frame
{
    public class biz_移动支付
    {
        #region 支付宝支付
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string do_支付宝支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_支付宝付钱条码, ref string string_支付宝返回单号)
        {
            // Trim throws if the barcode is null, and a whitespace-only barcode counts as blank,
            // so the method stops before any client is built.
            if ("" == str_支付宝付钱条码.Trim())
            {
                return get_字符串(164890);
            }

            alipay.API_alipay _alipay = get_支付宝API实例化();
            alipay.Parameter_Order_支付 _Parameter_Order_支付 = new Parameter_Order_支付();
            _Parameter_Order_支付.string_订单编号 = str_进销存订单唯一编号;
            _Parameter_Order_支付.decimal_订单金额 = decimal_支付金额;
            // The order name is fixed looked-up text, the same for every order.
            _Parameter_Order_支付.string_订单名 = get_字符串(164914);
            _Parameter_Order_支付.string_手机授权码 = str_支付宝付钱条码;

            // The ref number goes straight to the client, so whatever it sets is what the caller
            // reads afterwards.
            string _返回值 = _alipay.AlipayTradePay(_Parameter_Order_支付, ref string_支付宝返回单号);

            // Both branches pass the client's string through unchanged, so an empty string is the
            // only success signal.
            if ("" != _返回值)
            {
                return _返回值;
            }
            return "";

        }
        #endregion

        #region 微信支付
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string do_微信支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_微信付钱条码, ref string string_微信返回单号)
        {
            API_WxPay API_WxPay = null;
            if ("" == str_微信付钱条码.Trim())
            {
                return get_字符串(164926);
            }

            API_WxPay = get_微信API实例化();
            // The order number is both the trade number and the suffix of the description; order
            // "A1" gives looked-up prefix + "A1".
            string _返回值 = API_WxPay.Run(decimal_支付金额, str_微信付钱条码, str_进销存订单唯一编号, get_字符串(164948) + str_进销存订单唯一编号, ref string_微信返回单号);

            // Text containing the looked-up marker becomes "", matching the Alipay convention; any
            // other result is returned as the message.
            if (_返回值.Contains(get_字符串(164962)))
            {
                return "";
            }

            return _返回值;

        }
        #endregion

        #region 微信API实例化
        [MethodImpl(MethodImplOptions.NoInlining)]
        static API_WxPay get_微信API实例化()
        {
            SymmetryCrypt _SymmetryCrypt = new SymmetryCrypt();
            // The key is stored encrypted and is decrypted again on every payment, because no
            // client is cached.
            string _微信支付API参数 = _SymmetryCrypt.DecryptString(global_Set.payment.wx_开发者支付秘钥);

            API_WxPay _API_WxPay = new API_WxPay(global_Set.payment.wx_开发者AppID, global_Set.payment.wx_开发者商户号, _微信支付API参数, global_Set.payment.wx_子商户商户号);

            return _API_WxPay;

        }
        #endregion

        #region 支付宝API实例化
        [MethodImpl(MethodImplOptions.NoInlining)]
        static alipay.API_alipay get_支付宝API实例化()
        {//支付宝密钥对
            // The public key, private key and app token are decrypted; the AppID and both PIDs are
            // used as stored.
            string ali_应用授权令牌 = "";
            {//秘钥1
                string string_支付宝公钥字符串 = "";
                {//解密 支付宝公钥 NO.1
                    string_支付宝公钥字符串 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_支付宝公钥);
                };

                string string_ISV自己的服务返回的AppID = global_Set.payment.ali_开发者AppID;
                string string_ISV私钥 = "";
                {//解密 ISV私钥
                    string_ISV私钥 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_开发者私钥);
                } 
                ali_应用授权令牌 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_应用授权令牌);
                alipay.Parameter_SysInfo _Parameter_SysInfo = new alipay.Parameter_SysInfo(string_支付宝公钥字符串);
                alipay.Parameter_IsvInfo _Parameter_IsvInfo = new alipay.Parameter_IsvInfo(string_ISV自己的服务返回的AppID, string_ISV私钥, global_Set.payment.ali_开发者PID, global_Set.payment.ali_子商户PID, ali_应用授权令牌);

                alipay.API_alipay _alipay = new API_alipay(_Parameter_SysInfo, _Parameter_IsvInfo);
                return _alipay;
            }
        }
        #endregion

        #region 字符串
        /// <summary>
        /// The cast throws if the lookup returns something other than a string.
        /// </summary>
        static string get_字符串(int int_编号)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(int_编号);
        }
        #endregion
    }
}
