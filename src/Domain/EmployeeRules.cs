using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 规则类
    /// </summary>
    [Serializable]
    public class EmployeeRules
    {

        /// <summary>
        /// 员工编号
        /// </summary>
        private long employeeID;		
        /// <summary>
        /// 是否计算考勤
        /// </summary>
        private bool _isCheck = true;	
        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次开始上班的规则）
        /// </summary>
        private SIGNIN_RULE _onRule;			
         /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次结束下班的规则）
        /// </summary>
        private SIGNIN_RULE _offRule;			
        /// <summary>
        /// 是否参与加班计算
        /// </summary>
        private bool _canOvertime = true;

        /// <summary>
        /// 员工编号
        /// </summary>
        public long EmployeeID
        {
            // Identifies the employee these sign-in settings belong to.
            get { return employeeID; }
            set { employeeID = value; }
        }

        /// <summary>
        /// 是否计算考勤
        /// </summary>
        public bool IsCheck
        {
            // Defaults to true, so a new instance is included in attendance calculation.
            get { return _isCheck; }
            set { _isCheck = value; }
        }

        /// <summary>
        /// 是否参与加班计算
        /// </summary>
        public bool CanOvertime
        {
            // Defaults to true, so a new instance takes part in overtime calculation.
            get { return _canOvertime; }
            set { _canOvertime = value; }
        }

        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次开始上班的规则）
        /// </summary>
        public SIGNIN_RULE OnRule
        {
            // Sign-in rule for the start of a shift. Holds the enum's zero value until set.
            get { return _onRule; }
            set { _onRule = value; }
        }

        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次结束下班的规则）
        /// </summary>
        public SIGNIN_RULE OffRule
        {
            // Sign-in rule for the end of a shift. Holds the enum's zero value until set.
            get { return _offRule; }
            set { _offRule = value; }
        }
    }
}
