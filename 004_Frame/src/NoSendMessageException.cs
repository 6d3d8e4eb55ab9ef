/*
 * Exception type that carries only a message; throw_Exception throws it for E0001-prefixed
 * messages.
 */
using System;

namespace Frame
{
    public class NoSendMessageException : Exception
    {
        public NoSendMessageException(string message) : base(message)
        {

        }
    }
}
