/*
 * Holds the filter a caller fills in to request attendance results. It covers a branch, an
 * employee code or name, an explicit employee list, a date range with extra days before and after,
 * and an online operator ID. The only derived value is StrCondition. It is built from the branch
 * ID and the code-or-name on its first read and then cached. The BrchID and EmployeeCodeOrName
 * setters do not clear that cache, so set both before StrCondition is first read.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Utils;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 用来获取考勤结果的条件类
    /// </summary>
    [Serializable]
    public class CalculateCondition : InfoBase
    {
        /// <summary>
        /// 机构编号
        /// </summary>
        private long _brchID;
        /// <summary>
        /// 员工编号或姓名
        /// </summary>
        private string _employeeCodeOrName;
        /// <summary>
        /// 大于等于0，表示在线进行考勤计算;为null或小于0,表示在线进行考勤计算。
        /// </summary>
        private int? _onlineAdminID;
        /// <summary>
        /// 待考勤的员工ID数组
        /// </summary>
        private List<long> _empList;
        /// <summary>
        /// 开始考勤时间
        /// </summary>
        private DateTime _beginDate;
        /// <summary>
        /// EndDate与BeginDate之间必须相差至少一天，否则将不返回结果
        /// </summary>
        private DateTime _endDate;
        /// <summary>
        /// 如果大于0，在考勤计算时就向前多计算若干天
        /// </summary>
        private int _beforeDays;
        /// <summary>
        /// 如果大于0，在考勤计算时就向后多计算若干天
        /// </summary>
        private int _afterDays;
        /// <summary>
        /// Defaults to true, so a new condition asks for earlier data to be calculated unless the
        /// caller turns it off.
        /// </summary>
        private bool _isCalculateBefore = true;                     //是否计算以前的数据
        /// <summary>
        /// Starts empty so that the first StrCondition read builds it.
        /// </summary>
        private string _strCondition = string.Empty;                //条件字符串

        /// <summary>
        /// 条件字符串.
        /// </summary>
        public string StrCondition
        {
            get 
            {
                // Null or empty means "not built yet". A condition that comes back empty from the
                // builder is therefore rebuilt on every read.
                if (string.IsNullOrEmpty(_strCondition))
                {
                    // Uses the branch ID and the code-or-name held at this moment. Later changes
                    // to either do not reach the cached string.
                    _strCondition = DBCommon.GetConditionByBrchEmp(
                        _brchID, _employeeCodeOrName);

                }

                return _strCondition;
            }
        }

        /// <summary>
        /// 机构编号，如果等于BranchInfo.UNCLASSED_ID，就获取常用机构员工的结果
        /// 如果_employeeCodeOrName!=null否则就只获取该机构下的员工
        /// 如果小于0并且大于BranchInfo.UNCLASSED_ID,则返回所有机构员工的结果
        /// 如果等于_employeeCodeOrName为null,将返回所有的考勤结果
        /// 如果不等于_employeeCodeOrName&&,则返回符合条件的机构员工的可考勤结果 
        /// 如果属性未赋值，则返回已经计算的所有员工的所有信息。
        /// </summary>
        public long BrchID
        {
            set
            {
                // Stored as given, with no range check. Negative and special branch IDs pass
                // straight through to the condition builder.
                this._brchID = value;
            }
            get
            {
                return this._brchID;
            }
        }

        /// <summary>
        /// 员工编号或姓名
        /// </summary>
        public string EmployeeCodeOrName
        {
            set
            {
                this._employeeCodeOrName = value;
            }
            get
            {
                return this._employeeCodeOrName;
            }
        }

        /// <summary>
        /// 大于等于0，表示在线进行考勤计算;为null或小于0,表示在线进行考勤计算。
        /// </summary>
        public int? OnlineAdminID
        {
            set
            {
                this._onlineAdminID = value;
            }
            get
            {
                return this._onlineAdminID;
            }
        }

        /// <summary>
        /// 待考勤的员工ID数组
        /// </summary>
        public List<long> EmpList
        {
            set
            {
                // Stores the caller's list itself, not a copy, so later changes to that list show
                // through this property. Null is accepted.
                this._empList = value;
            }
            get
            {
                return this._empList;
            }                      
        }

        /// <summary>
        /// 开始考勤时间
        /// </summary>
        public DateTime BeginDate
        {
            // Unset, BeginDate and EndDate stay at DateTime.MinValue, the default for a DateTime
            // field. No check keeps BeginDate before EndDate.
            set
            {
                this._beginDate = value;
            }
            get
            {
                return this._beginDate;
            }
        }

        /// <summary>
        /// EndDate与BeginDate之间必须相差至少一天，否则将不返回结果
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                this._endDate = value;
            }
            get
            {
                return this._endDate;
            }
        }

        /// <summary>
        /// 如果大于0，在考勤计算时就向后多计算若干天
        /// </summary>
        public int AfterDays
        {
            // No range check: zero or negative values are stored as given.
            set
            {
                this._afterDays = value;
            }
            get
            {
                return this._afterDays;
            }
        }

        /// <summary>
        /// 如果大于0，在考勤计算时就向前多计算若干天
        /// </summary>
        public int BeforeDays
        {
            set
            {
                // Like AfterDays, any int is accepted, including negative values.
                this._beforeDays = value;
            }
            get
            {
                return this._beforeDays;
            }
        }
        /// <summary>
        /// 是否计算以前的考勤数据。
        /// </summary>
        public bool IsCalculateBefore
        {
            get { return this._isCalculateBefore; }
            set { this._isCalculateBefore = value; }
        }
    }
}
