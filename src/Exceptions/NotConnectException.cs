/*
 * Carries only a message, passed unchanged to ApplicationException's constructor.
 */
using System;

namespace Brilator.KMS.Exceptions
{
    public class NotConnectException : ApplicationException
    {
        public NotConnectException(string message)
            : base(message)
        {

        }
    }
}
