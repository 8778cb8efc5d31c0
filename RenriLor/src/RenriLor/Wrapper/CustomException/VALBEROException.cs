/*
 * An Exception subtype carrying only a message, catchable apart from other exceptions.
 */
using System;

namespace RenriLor.Wrapper.CustomException
{
    public class VALBEROException : Exception
    {
        public VALBEROException(string message) : base(message) { }
    }
}
