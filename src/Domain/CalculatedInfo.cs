/*
 * Records an employee ID with a date span. The span defaults to AttRuleInfo.MINDAY through
 * AttRuleInfo.MAXDAY, the widest range those constants give.
 */
using System;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class CalculatedInfo : InfoBase
    {
        private long _employeeID;
        private DateTime _beginDate = AttRuleInfo.MINDAY;
        private DateTime _endDate = AttRuleInfo.MAXDAY;

        public long EmployeeID
        {
            get { return _employeeID; }
            set { _employeeID = value; }
        }

        public DateTime BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

    }
}
