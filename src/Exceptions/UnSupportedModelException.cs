/*
 * An ApplicationException subtype whose only constructor takes the message text, adding nothing
 * else.
 */
using System;

namespace Brilator.KMS.Exceptions
{
    // 如果获取到的机型在该应用程序中没有实现，抛出不支持异常
    public class UnSupportedModelException : ApplicationException
    {
        public UnSupportedModelException(string message)
            : base(message)
        {
        }
    }
}
