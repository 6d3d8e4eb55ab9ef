/*
 * A memberless exception type that lets payment errors be caught separately.
 */
using System;

namespace WeiXinZhiFu
{
    public class WxPayException : Exception
    {
    }
}
