/*
 * Serializable holder linking one employee ID to an addition definition and its text. Def starts
 * as a fresh EmployeeAdditionDef and Details as an empty string, so neither is null unless a
 * caller sets it.
 */
using System;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class EmployeeAdditionInfo
    {
        private long employeeID;
        private EmployeeAdditionDef def = new EmployeeAdditionDef();
        private string details = "";
        public long EmployeeID
        {
            set { employeeID = value; }
            get { return employeeID; }
        }
        public EmployeeAdditionDef Def
        {
            set { def = value; }
            get { return def; }
        }
        public string Details
        {
            set { details = value; }
            get { return details; }
        }
    }
}
