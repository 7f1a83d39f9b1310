/*
 * An exception type that only passes its message to Exception.
 */
using System;

namespace Brilator.KMS.Common.Report
{
    [Serializable]
    public class RCSException:Exception
    {
        public RCSException(string strException)
            : base(strException)
        {

        }
    }
}
