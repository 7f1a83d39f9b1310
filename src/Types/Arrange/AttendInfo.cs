/*
 * Holds one employee's attendance result: identity and branch, the rules applied, the shifts used,
 * and result tables keyed by date. The date tables cover shift results, additions, overtime,
 * breaks, vacations and outings. There is also a list of record results and a date-to-int table
 * for shift positions. Each collection except the shift list starts empty. ListShift and Rules
 * start null. Properties return the live collections, so callers add results in place, and any
 * setter can replace a whole collection.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 考勤结果
    /// </summary>
    [Serializable]
    public class AttendInfo
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        private long _brchID;	
        /// <summary>
        /// 所属机构名称
        /// </summary>
        private string _brchName = "";	
        /// <summary>
        /// 员工ID
        /// </summary>
        private long _employeeID;	
        /// <summary>
        /// 员工编号
        /// </summary>
        private string _employeeCode = "";	
        
        /// <summary>
        /// 员工实际编号
        /// </summary>
        private string _realEmployeeCode = "";	
        /// <summary>
        /// 员工姓名
        /// </summary>
        private string _employeeName = "";		
        /// <summary>
        /// 规则
        /// </summary>
        private EmployeeRules _rules;

        /// <summary>
        /// 考勤开始日期（包括该天）
        /// </summary>
        private DateTime _beginAttDate = new DateTime(2010, 1, 1);
        /// <summary>
        /// 考勤结束日期（包括该天）
        /// </summary>
        private DateTime _endAttDate = new DateTime(2099, 12, 31);
        /// <summary>
        /// 计算开始日期（可能包括计算考勤的前一天，如开班时间为第二天凌晨）
        /// </summary>
        private DateTime _beginDate = AttRuleInfo.MINDAY;
        /// <summary>
        /// 计算结束日期（可能超出考勤结束日期，如开班时间在第二天）   
        /// </summary>
        private DateTime _endDate = AttRuleInfo.MINDAY;

        /// <summary>
        /// 考勤中每个员工所使用的班次
        /// </summary>
        private List<ArrangeShift> _listShift;	
        /// <summary>
        /// 考勤中员工考勤结果班次的计算结果
        /// </summary>
        private Dictionary<DateTime, ShiftResult> _dictShiftRet = new Dictionary<DateTime, ShiftResult>();

        /// <summary>
        /// 结果的添加
        /// </summary>
        private Dictionary<DateTime, List<PeriodResultWork>> _dictAdd = new Dictionary<DateTime, List<PeriodResultWork>>();

        /// <summary>
        /// 结果的加班
        /// </summary>
        private Dictionary<DateTime, List<PeriodResultWork>> _dictOverTime = new Dictionary<DateTime, List<PeriodResultWork>>();

        /// <summary>
        /// 结果的休息
        /// </summary>
        private Dictionary<DateTime, List<PeriodRest>> _dictBreak = new Dictionary<DateTime, List<PeriodRest>>();

        /// <summary>
        /// 结果的假期
        /// </summary>
        private Dictionary<DateTime, List<PeriodRest>> _dictVacation = new Dictionary<DateTime, List<PeriodRest>>();

        /// <summary>
        /// 结果的外出
        /// </summary>
        private Dictionary<DateTime, List<PeriodRest>> _dictOut = new Dictionary<DateTime, List<PeriodRest>>();

        /// <summary>
        ///  存取每个duty的考勤记录
        /// </summary>
        private List<RcdRet> _listRcd = new List<RcdRet>();

        /// <summary>
        /// 存取每个班次的记录位置
        /// </summary>
        private Dictionary<DateTime, int> _dictRcdPos = new Dictionary<DateTime, int>();		

        /// <summary>
        ///  存取每个duty的计算结果
        /// </summary>
        public List<RcdRet> ListRcd
        {
            // Returns the list itself, so adding to the result does not go through a method of
            // this class.
            get { return _listRcd; }
            set { _listRcd = value; }
        }

        /// <summary>
        /// 存取每个班次的记录位置
        /// </summary>
        public Dictionary<DateTime, int> DictRcdPos
        {
            // Values are plain ints keyed by date. Replacing ListRcd through its setter does not
            // change this table, so the two are kept in step by the caller.
            get { return _dictRcdPos; }
            set { _dictRcdPos = value; }
        }

        /// <summary>
		/// 机构编号
		/// </summary>
		public long BrchID
		{
			// BrchID and EmployeeID start at 0, while the name and code strings start empty.
			get{return _brchID;}
			set{_brchID=value;}
		}

        /// <summary>
        /// 所属机构名称
        /// </summary>
        public string BrchName
        {
            get { return _brchName; }
            set { _brchName = value; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public long EmployeeID
        {
            get{return _employeeID;}
            set{_employeeID=value;}

        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeCode
        {
            get { return _employeeCode; }
            set { _employeeCode = value; }
        }

        /// <summary>
        /// 员工实际编号
        /// </summary>
        public string RealEmployeeCode
        {
            get { return _realEmployeeCode; }
            set { _realEmployeeCode = value; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmployeeName
        {
            get { return _employeeName; }
            set { _employeeName = value; }
        }

        /// <summary>
        /// 规则
        /// </summary>
        public EmployeeRules Rules
        {
            // Starts null until a caller assigns the employee's rules.
            get { return _rules; }
            set { _rules = value; }
        }

        /// <summary>
        /// 考勤开始日期（包括该天）
        /// </summary>
        public DateTime BeginAttDate
        {
            // Defaults to 2010-01-01 through 2099-12-31, the same as EmployeeInfo. Nothing keeps
            // this range ordered or inside the calculation range.
            get { return _beginAttDate; }
            set { _beginAttDate = value; }
        }

        /// <summary>
        /// 考勤结束日期（包括该天）
        /// </summary>
        public DateTime EndAttDate
        {
            get { return _endAttDate; }
            set { _endAttDate = value; }
        }

        /// <summary>
        /// 计算开始日期（可能包括计算考勤的前一天，如开班时间为第二天凌晨）
        /// </summary>
        public DateTime BeginDate
        {
            // BeginDate and EndDate both start at AttRuleInfo.MINDAY, so an unset calculation
            // range has zero length. CalculatedInfo differs: its end defaults to MAXDAY.
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        /// <summary>
        /// 计算结束日期（可能超出考勤结束日期，如开班时间在第二天）
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// 考勤中每个员工所使用的班次
        /// </summary>
        public List<ArrangeShift> ListShift
        {
            // Starts null, unlike the other collections, so check it before iterating.
            get { return _listShift; }
            set { _listShift = value; }
        }

        /// <summary>
        /// 考勤中员工考勤结果班次的计算结果
        /// </summary>
        public Dictionary<DateTime, ShiftResult> DictShiftRet
        {
            // All the date-keyed tables compare full DateTime values. A key with a time of day
            // does not match the same day at midnight.
            get { return _dictShiftRet; }
            set { _dictShiftRet = value; }
        }

        /// <summary>
        /// 结果的添加
        /// </summary>
        public Dictionary<DateTime, List<PeriodResultWork>> DictAdd
        {
            // Each date maps to a list. Adding the first period for a date means creating that
            // date's list, because the dictionary starts empty.
            get { return _dictAdd; }
            set { _dictAdd = value; }
        }

        /// <summary>
        /// 结果的加班
        /// </summary>
        public Dictionary<DateTime, List<PeriodResultWork>> DictOverTime
        {
            get { return _dictOverTime; }
            set { _dictOverTime = value; }
        }

        /// <summary>
        /// 结果的休息
        /// </summary>
        public Dictionary<DateTime, List<PeriodRest>> DictBreak
        {
            // The break, vacation and outing tables share the PeriodRest element type. Only the
            // table an entry is stored in tells them apart.
            get { return _dictBreak; }
            set { _dictBreak = value; }
        }

        /// <summary>
        /// 结果的假期
        /// </summary>
        public Dictionary<DateTime, List<PeriodRest>> DictVacation
        {
            get { return _dictVacation; }
            set { _dictVacation = value; }
        }

        /// <summary>
        /// 结果的外出
        /// </summary>
        public Dictionary<DateTime, List<PeriodRest>> DictOut
        {
            get { return _dictOut; }
            set { _dictOut = value; }
        }
    }

}
