/*
 * Turns a message and a business type into a thrown exception; constructing throw_Exception never
 * returns normally.
 */
using System;

namespace Frame
{
    public class throw_Exception : Exception
    {
        public throw_Exception(string Msg, enum_业务 enum_业务)
        {
            switch (enum_业务)
            {
                case enum_业务.销售审核:
                    // A message prefixed with E0001 is rethrown as NoSendMessageException without
                    // the prefix, e.g. "E0001abc" gives "abc".
                    if (Msg.StartsWith(enum_Exception.E0001.ToString()))
                    {//特殊处理
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    }
                    break;
                case enum_业务.销售反审核:
                    if (Msg.StartsWith(enum_Exception.E0001.ToString()))
                    {//特殊处理
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    }
                    break;

                default:
                    break;
            }
            // Other messages and business types get a plain Exception with the full message.
            throw new Exception(Msg);
        }
    }
}
