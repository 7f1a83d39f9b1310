/*
 * Keeps a minimal employee identity: a numeric ID, a code, a real code, a name, a branch name and
 * a branch ID. Each has a plain get/set property with no validation. The branch ID field is
 * protected and defaults to BranchInfo.UNCLASSED_ID, so a new record counts as unclassified until
 * a branch is set. Derived classes can also write that field directly, bypassing the property.
 */
using System;
using Brilator.KMS.Types;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工信息类
    /// </summary>
    [Serializable]
    public class EmployeeShortInfo: InfoBase
    {
        /// <summary>
        /// 员工编号
        /// </summary>
        private long employeeID;		
        /// <summary>
        /// 员工编号
        /// </summary>
        private string employeeCode;
        /// <summary>
        /// 员工实际编号
        /// </summary>
        private string realEmployeeCode;
        /// <summary>
        /// 姓名
        /// </summary>
        private string employeeName = "";		
        /// <summary>
        /// 机构
        /// </summary>
        private string branchName = "";
        /// <summary>
        /// 机构编号
        /// </summary>
        protected long brchID = BranchInfo.UNCLASSED_ID;

        /// <summary>
        /// 员工编号
        /// </summary>
        public long EmployeeID
        {
            set 
            {
                // EmployeeID starts at 0 because its field has no initializer.
                this.employeeID = value;
            }
            get
            {
                return employeeID;
            }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeCode
        {
            set
            {
                // employeeCode and realEmployeeCode have no initializer and start null, unlike the
                // name and branch name, which start empty.
                employeeCode = value;
            }
            get
            {
                return employeeCode;
            }
        }

        /// <summary>
        ///  员工实际编号
        /// </summary>
        public string RealEmployeeCode
        {
            set
            {
                // EmployeeInfo declares its own RealEmployeeCode with a separate field. A value
                // set here is not seen by code reading that property through an EmployeeInfo
                // reference.
                this.realEmployeeCode = value;
            }
            get
            {
                return realEmployeeCode;
            }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmployeeName
        {
            set 
            {
                this.employeeName = value;
            }
            get
            {
                return employeeName;
            }
        }
        /// <summary>
        /// 机构
        /// </summary>
        public string BranchName
        {
            set
            {
                this.branchName = value;
            }
            get
            {
                return branchName;
            }
        }
        /// <summary>
        /// 机构编号
        /// </summary>
        public long BrchID
        {
            set 
            {
                // Any long is stored, including BranchInfo.UNCLASSED_ID or other special IDs.
                this.brchID = value;
            }
            get
            {
                return brchID;
            }
        }
    }
}
