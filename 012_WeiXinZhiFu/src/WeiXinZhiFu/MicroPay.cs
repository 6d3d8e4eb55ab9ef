/*
 * Takes a payment against an auth code through the WxPayApi calls, and also queries orders,
 * requests refunds, checks refund results and reverses payments. Run sends the payment and
 * verifies the response signature. When the outcome is not final, it polls Query up to 20 times, 2
 * seconds apart, and then falls back to Cancel. Cancel and refund first check, through refundquery
 * or IsRefundDone, whether a refund has already succeeded, so a repeated call does not resubmit.
 * Every request is a WxPayData whose keys and compared status values come from LookupString by
 * index, and the small internal wrappers at the end do the casts, comparisons and joins. All
 * methods are static and share no state.
 */
using System;
using System.Threading;
using LitJson;

namespace WeiXinZhiFu
{
 public   class MicroPay
    {



        /// <summary>
        /// Returns LookupString(5986) on success and sets transaction_id. Any other return value is
        /// a message text, and transaction_id is then left as the caller passed it. The calling
        /// thread can block for about 40 seconds while polling, because it sleeps 2000 ms for each
        /// of up to 20 pending results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            // The upper limit keeps the hundredfold amount inside int range: 999999 × 100 =
            // 99,999,900, well under 2,147,483,647.
            if (IsGreaterThan(payMoney, ((decimal)999999)))
            {
                return ((string)LookupString(6470));
            }
            // The amount is sent as payMoney × 100, formatted with LookupString(6498) and parsed
            // back. int.Parse throws if the formatted text is not a plain integer.
            int money = ParseInt(Multiply(payMoney, ((decimal)100)).ToString((string)LookupString(6498)));
            // Rejects any amount whose hundredfold value changes in the format-and-parse round
            // trip, so the integer sent always equals payMoney × 100 exactly. For 12.34 the
            // product is 1234.00, and it passes only if the parsed value is 1234.
            if (IsNotEqual(ToDecimal(money), Multiply(payMoney, ((decimal)100))))
            {
                return ((string)ConcatObjects(LookupString(6504), payMoney));
            }
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(1764)), (auth_code));
            SetField(wxPayData, (LookupString(1520)), (str_body));
            // The key LookupString(1680) also carries the order amount in refund, so refunds take
            // the same hundredfold integer that is set here.
            SetField(wxPayData, (LookupString(1680)), (money));
            SetField(wxPayData, (LookupString(1584)), (outTradeNo));
            // The second argument is passed through unchanged. Other calls in this class pass 6.
            WxPayData result = WxPayApi.Micropay(wxPayData, 10);
            // A response with no LookupString(1196) field, or with that field equal to
            // LookupString(6538), counts as a failed call. The text from the LookupString(5170)
            // field, or empty, is logged and returned with a prefix.
            if (!HasField(result, (LookupString(1196))) || StringEquals(GetField(result, (LookupString(1196))).ToString(), (LookupString(6538))))
            {
                string value = HasField(result, (LookupString(5170))) ? GetField(result, (LookupString(5170))).ToString() : "";
                LogError((LookupString(6550)), (value));
                return ((string)ConcatStrings((LookupString(6558)), (value)));
            }
            // The signature is checked only after the status field is known to be present and not
            // the failure value. An unverifiable response is never treated as paid.
            if (!VerifySign(result))
            {
                LogError((LookupString(6550)), ("签名验证失败"));
                return ((string)ConcatStrings((LookupString(6558)), ("签名验证失败")));
            }
            // Immediate success needs both status fields, LookupString(1196) and
            // LookupString(5084), to equal LookupString(1222).
            if (StringEquals(GetField(result, (LookupString(1196))).ToString(), (LookupString(1222))) && StringEquals(GetField(result, (LookupString(5084))).ToString(), (LookupString(1222))))
            {
                transaction_id = GetField(result, (LookupString(2144))).ToString();
                return (string)LookupString(5986);
            }
            // Only the two LookupString(5194) values 6572 and 6596 lead to polling. Any other
            // error code ends the payment at once with the LookupString(5214) description.
            if (StringNotEquals(GetField(result, (LookupString(5194))).ToString(), (LookupString(6572))) && StringNotEquals(GetField(result, (LookupString(5194))).ToString(), (LookupString(6596))))
            {
                LogError((LookupString(6550)), (new RegexUntil().GetErr_Code_Des((string)ToPrintText(result))));
                string errDes = HasField(result, (LookupString(5214))) ? GetField(result, (LookupString(5214))).ToString() : "";
                return ((string)ConcatStrings((LookupString(6558)), (errDes)));
            }
            // This reads back the same order number that was set from outTradeNo, and it is used
            // for every query and for the final Cancel.
            string tradeNo = GetField(wxPayData, (LookupString(1584))).ToString();
            string text = "";
            int count = 20;
            // The post-decrement runs the body exactly 20 times for count = 20.
            while (count-- > 0)
            {
                int succCode = 0;
                WxPayData queryResult = Query(tradeNo, out succCode);
                string[] parts = new string[5];
                parts[0] = text;
                parts[1] = (string)LookupString(6622);
                parts[2] = GetNow().ToString((string)LookupString(6634));
                parts[3] = (string)LookupString(6676);
                parts[4] = (string)ToJsonText(queryResult);
                text = (string)ConcatArray(parts);
                // Query returns code 2 for an unpaid state and for any state it does not
                // recognise. Both wait 2 seconds and retry. The sleep also happens on the 20th
                // pass, just before the loop ends.
                if (succCode == 2)
                {
                    Sleep(2000);
                    continue;
                }
                // The transaction id comes from the query response here, not from the first
                // payment response.
                if (succCode == 1)
                {
                    transaction_id = GetField(queryResult, (LookupString(2144))).ToString();
                    return (string)LookupString(5986);
                }
                // Code 0 is a definite failure. The logged description comes from the first
                // payment response, and the returned message uses the query's LookupString(6682)
                // field when it is present.
                LogError((LookupString(6550)), (new RegexUntil().GetErr_Code_Des((string)ToPrintText(result))));
                string errMsg = HasField(result, (LookupString(5214))) ? GetField(result, (LookupString(5214))).ToString() : "";
                if (HasField(queryResult, (LookupString(6682))))
                {
                    errMsg = GetField(queryResult, (LookupString(6682))).ToString();
                }
                return ((string)ConcatThree((LookupString(6718)), (errMsg), (LookupString(6734))));
            }
            // After 20 pending results the payment is reversed. LookupString(6760) reports a
            // successful reversal and LookupString(6742) a failed one, and errInfo is not included
            // in either.
            string errInfo = "";
            if (Cancel(tradeNo, ref errInfo, 5))
            {
                return ((string)LookupString(6760));
            }
            return ((string)LookupString(6742));
        }
        /// <summary>
        /// 查询申请退款的结果
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string refundquery(string out_trade_no, ref bool is退款成功)
        {
            // Returns an empty string when no error was detected, and LookupString(6790) after
            // logging otherwise. is退款成功 is only ever set to true, so the caller's starting value
            // stays unchanged when the success test fails.
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(1584)), (out_trade_no));
            WxPayData wxPayData2 = WxPayApi.RefundQuery(wxPayData, 6);
            if (!HasField(wxPayData2, (LookupString(1196))) || StringEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), (LookupString(6538))))
            {
                string value = HasField(wxPayData2, (LookupString(5170))) ? GetField(wxPayData2, (LookupString(5170))).ToString() : "";
                LogError((LookupString(6778)), (value));
                return (string)LookupString(6790);
            }
            if (!VerifySign(wxPayData2))
            {
                LogError((LookupString(6778)), ("签名验证失败"));
                return (string)LookupString(6790);
            }
            // is退款成功 is set before the LookupString(6802) check, so the method can set the flag to
            // true and still return the failure text.
            if (StringEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), (LookupString(1222))) && StringEquals(GetField(wxPayData2, (LookupString(5084))).ToString(), (LookupString(1222))))
            {
                is退款成功 = true;
            }
            if (HasField(wxPayData2, (LookupString(6802))) && StringNotEquals(GetField(wxPayData2, (LookupString(6802))).ToString(), ""))
            {
                LogError((LookupString(6778)), (GetField(wxPayData2, (LookupString(6802))).ToString()));
                return (string)LookupString(6790);
            }
            return "";
        }
        /// <summary>
        /// 客服核实客户提供的信息 核实客户是否已经付款且已经出票
        /// </summary>
        /// <param name="str_piaoHao">商户订单号 也就是客户票号</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static string isKeFuKuan(string str_piaoHao)
        {
            // Only a query status of paid lets the check pass.
            int num = 0;
            // Query reports code 1 only for a successful query whose LookupString(6910) field
            // equals LookupString(1222).
            WxPayData wxPayData = Query(str_piaoHao, out num);
            if (wxPayData == null)
            {
                return (string)LookupString(6832);
            }
            // An empty string means the check passed. Any other code, or a LookupString(5194)
            // field equal to LookupString(6852), yields the ticket number followed by
            // LookupString(6882).
            if (num == 1)
            {
                if (!HasField(wxPayData, (LookupString(5194))) || StringNotEquals(GetField(wxPayData, (LookupString(5194))).ToString(), LookupString(6852)))
                {
                    return "";
                }
            }
            return ((string)ConcatStrings((str_piaoHao), (LookupString(6882))));
        }
        /// <summary>
        ///    客户回来领票的时候 查询是否目的退款
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static WxPayData Query(string out_trade_no, out int succCode)
        {
            // Maps the order query to succCode: 1 is paid, 2 is pending or unknown, and 0 is a
            // final failure. The response is returned in every case, so callers can read fields
            // such as the transaction id.
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(1584)), (out_trade_no));
            WxPayData wxPayData2 = WxPayApi.OrderQuery(wxPayData, 6);

            // The state field LookupString(6910) is inspected only when both status fields equal
            // LookupString(1222). A state value not listed below falls through to the checks after
            // this block.
            if (StringEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), LookupString(1222)) && StringEquals(GetField(wxPayData2, (LookupString(5084))).ToString(), LookupString(1222)))
            {
                if ((StringEquals(GetField(wxPayData2, (LookupString(6910))).ToString(), LookupString(1222))))
                {
                    succCode = 1;
                    return wxPayData2;
                }
                // LookupString(6572) is also one of the error codes that trigger polling in Run,
                // and here it marks a pending state.
                if ((StringEquals(GetField(wxPayData2, (LookupString(6910))).ToString(), LookupString(6572))))
                {
                    succCode = 2;
                    return wxPayData2;
                }
                if ((StringEquals(GetField(wxPayData2, (LookupString(6910))).ToString(), LookupString(6936))))
                {
                    succCode = 0;
                    return wxPayData2;
                }
                if ((StringEquals(GetField(wxPayData2, (LookupString(6910))).ToString(), LookupString(6952))))
                {
                    succCode = 0;
                    return wxPayData2;
                }
            }
            // The error code LookupString(6852) is final, so code 0 stops Run's polling loop.
            if (HasField(wxPayData2, (LookupString(5194))) && StringEquals(GetField(wxPayData2, (LookupString(5194))).ToString(), LookupString(6852)))
            {
                succCode = 0;
                return wxPayData2;
            }
            // Every remaining response, including failed calls and unlisted states, is treated as
            // pending, so Run keeps polling it.
            succCode = 2;
            return wxPayData2;
        }

        //-----------------WX支付接口------start 
        /// <summary>
        /// 退款
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            // Checking by the refund number first makes a repeated call with the same refund
            // number return true without sending a second refund request. msg is written only on
            // the false paths.
            bool result = false;
            result = IsRefundDone(str_商户退款单号);
            if (result)
            {
                return true;
            }
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(2144)), (str_微信订单号));
            SetField(wxPayData, (LookupString(1584)), (str_商户订单号));
            SetField(wxPayData, (LookupString(2822)), (str_商户退款单号));
            SetField(wxPayData, (LookupString(1680)), (dec_订单金额));
            SetField(wxPayData, (LookupString(2964)), (dec_申请退款金额));
            // Adds WxPayConfig.SUBMCHID under key LookupString(3042).
            SetField(wxPayData, (LookupString(3042)), (WxPayConfig.SUBMCHID));
            WxPayData wxPayData2 = WxPayApi.Refund(wxPayData, 6);
            // A call-level failure and a business-level failure both put the LookupString(5214)
            // description, or an empty string, into msg.
            if ((StringNotEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), (LookupString(1222)))))
            {
                msg = (HasField(wxPayData2, (LookupString(5214))) ? (GetField(wxPayData2, (LookupString(5214))).ToString()) : "");
                return false;
            }
            if ((StringEquals(GetField(wxPayData2, (LookupString(5084))).ToString(), (LookupString(1222)))))
            {
                return true;
            }
            msg = (HasField(wxPayData2, (LookupString(5214))) ? (GetField(wxPayData2, (LookupString(5214))).ToString()) : "");
            return false;
        }
        ///<summary>
        ///撤销
        ///</summary>
        ///<param name="out_trade_no">内部订单号 可以指定</param>
        ///<param name="str_错误原因">错误原因信息</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static bool Cancel(string out_trade_no, ref string str_错误原因, int depth = 5)
        {
            // With the default depth of 5, the method makes at most 6 reversal attempts, at depths
            // 5 through 10, before returning false at depth 11.
            if (depth > 10)
            {
                return false;
            }
            bool flag = false;
            // A refund already reported as successful counts as cancelled, and no reversal request
            // is sent. Any error text from refundquery is discarded.
            refundquery(out_trade_no, ref flag);
            if (flag)
            {
                return true;
            }
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(1584)), (out_trade_no));
            WxPayData wxPayData2 = WxPayApi.Reverse(wxPayData, 6);
            if ((StringNotEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), (LookupString(1222)))))
            {
                string value = "";
                if (HasField(wxPayData2, (LookupString(5214))))
                {
                    value = GetField(wxPayData2, (LookupString(5214))).ToString();
                }
                str_错误原因 = value;
                return false;
            }
            // When the LookupString(6972) field equals LookupString(6988), the reversal is
            // repeated at once with no delay. The refund check above is also rerun on each repeat.
            if ((StringEquals(GetField(wxPayData2, (LookupString(6972))).ToString(), (LookupString(6988)))))
            {
                return Cancel(out_trade_no, ref str_错误原因, depth + 1);
            }
            if ((StringEquals(GetField(wxPayData2, (LookupString(5084))).ToString(), LookupString(1222))))
            {
                return true;
            }
            str_错误原因 = (HasField(wxPayData2, (LookupString(5214))) ? (GetField(wxPayData2, (LookupString(5214))).ToString()) : "");
            return false;
        }
        /// <summary>
        /// Looks up a refund by its refund number. It returns true only when the status field is
        /// present and equals LookupString(1222), the signature verifies, and the
        /// LookupString(5084) field is present and equal. Because of short-circuit evaluation, the
        /// signature is checked only after the status passes.
        /// </summary>
        private static bool IsRefundDone(string out_refund_no)
        {
            WxPayData wxPayData = new WxPayData();
            SetField(wxPayData, (LookupString(2822)), (out_refund_no));
            WxPayData wxPayData2 = WxPayApi.RefundQuery(wxPayData, 6);
            if (!HasField(wxPayData2, (LookupString(1196))) || StringNotEquals(GetField(wxPayData2, (LookupString(1196))).ToString(), (LookupString(1222))))
            {
                return false;
            }
            return VerifySign(wxPayData2) && HasField(wxPayData2, (LookupString(5084))) && StringEquals(GetField(wxPayData2, (LookupString(5084))).ToString(), (LookupString(1222)));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsGreaterThan(decimal P_0, decimal P_1)
        {
            return P_0 > P_1;
        }
        /// <summary>
        /// Returns the entry for index P_0 from btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA as
        /// an object. Every caller casts it to string or passes it on as a key or a message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LookupString(int P_0)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(P_0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal Multiply(decimal P_0, decimal P_1)
        {
            return P_0 * P_1;
        }
        /// <summary>
        /// int.Parse throws FormatException for non-integer text and OverflowException outside the
        /// int range, and Run does not catch either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ParseInt(object P_0)
        {
            return int.Parse((string)P_0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int P_0)
        {
            return (decimal)P_0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNotEqual(decimal P_0, decimal P_1)
        {
            return P_0 != P_1;
        }
        /// <summary>
        /// string.Concat over objects turns a null argument into an empty string, so a null prefix
        /// does not throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object P_0, object P_1)
        {
            return string.Concat(P_0, P_1);
        }
        /// <summary>
        /// The cast throws InvalidCastException if P_0 is not a WxPayData. The same applies to the
        /// other WxPayData wrappers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetField(object P_0, object P_1, object P_2)
        {
            ((WxPayData)P_0).SetValue((string)P_1, P_2);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasField(object P_0, object P_1)
        {
            return ((WxPayData)P_0).IsSet((string)P_1);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetField(object P_0, object P_1)
        {
            return ((WxPayData)P_0).GetValue((string)P_1);
        }
        /// <summary>
        /// The casts and string equality are ordinal and accept nulls, so two nulls compare equal.
        /// A non-string argument makes the cast throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object P_0, object P_1)
        {
            return (string)P_0 == (string)P_1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogError(object P_0, object P_1)
        {
            Log.Error((string)P_0, (string)P_1);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object P_0, object P_1)
        {
            return string.Concat((string)P_0, (string)P_1);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VerifySign(object P_0)
        {
            return ((WxPayData)P_0).CheckSign();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object P_0, object P_1)
        {
            return (string)P_0 != (string)P_1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToPrintText(object P_0)
        {
            return ((WxPayData)P_0).ToPrintStr();
        }
        /// <summary>
        /// Gives local time, which is used only for the timestamps in Run's polling text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToJsonText(object P_0)
        {
            return ((WxPayData)P_0).ToJson();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object P_0)
        {
            return string.Concat((string[])P_0);
        }
        /// <summary>
        /// This blocks the calling thread for the whole duration, with no way to cancel it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Sleep(int P_0)
        {
            Thread.Sleep(P_0);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatThree(object P_0, object P_1, object P_2)
        {
            return string.Concat((string)P_0, (string)P_1, (string)P_2);
        }
    }
}
