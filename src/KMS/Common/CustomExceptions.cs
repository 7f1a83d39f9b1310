/*
 * Declares exceptions for unsupported tags and unsupported MIME types; only the MIME exception can
 * carry a message.
 */
using System;

namespace KMS.Common
{
    public class TagNotSupportedException : Exception
    {
        public TagNotSupportedException()
        {
        }
    }

    public class MIMENotSupportedException : Exception
    {
        public MIMENotSupportedException()
        {
        }

        public MIMENotSupportedException(string msg)
            : base(msg)
        {
        }
    }
}
