/*
 * Holds the time-period records used for shifts. PeriodNormal adds to PeriodBase four minute-count
 * windows around a period's start and end, plus two flags saying whether each side is checked.
 * PeriodWork extends it with an employee, a shift date and overtime settings. PeriodRest extends
 * PeriodBase directly with an employee, a shift date, an adjustment flag, a rest type and
 * replacement begin and end times. All three classes are serializable property holders with no
 * logic of their own.
 */
using System;
using System.Windows.Forms;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 班次基类时段，对异常工作等
    /// </summary>
    [Serializable]
    public class PeriodNormal : PeriodBase
    {

        #region 进出时段属性

        /// <summary>
        /// 上班可以提前的时间选项 
        /// 120――――“2 小时”
        /// </summary>
        public int BeginSpanBegin
        {
            get { return beginSpanBegin; }
            set { beginSpanBegin = value; }
        }

        /// <summary>
        /// 上班可以迟到的选项
        /// 120――――“2 小时”		
        /// </summary>
        public int BeginSpanEnd
        {
            get { return beginSpanEnd; }
            set { beginSpanEnd = value; }
        }

        /// <summary>
        /// 下班可以提前的选项
        /// 120――――“2 小时”
        /// </summary>
        public int EndSpanBegin
        {
            get { return endSpanBegin; }
            set { endSpanBegin = value; }
        }


        /// <summary>
        /// 下班可以延迟的选项
        /// 120――――“2 小时”
        /// </summary>
        public int EndSpanEnd
        {
            get { return endSpanEnd; }
            set { endSpanEnd = value; }
        }
        
        /// <summary>
        /// 进出时段，进时段是否检查，默认为检查
        /// </summary>
        public bool PeriodBeginChk
        {
            get { return periodBeginChk; }
            set { periodBeginChk = value; }
        }

        /// <summary>
        /// 进出时段，出时段是否检查，默认为检查
        /// </summary>
        public bool PeriodEndChk
        {
            get { return periodEndChk; }
            set { periodEndChk = value; }
        }
        /// <summary>
        /// All four windows start at 120, so a new period gets equal margins before and after both
        /// its start and its end until a caller sets them.
        /// </summary>
        private int beginSpanBegin = 120;
        private int beginSpanEnd = 120;

        private int endSpanBegin = 120;
        private int endSpanEnd = 120;

        /// <summary>
        /// Both sides are checked by default; setting either flag to false skips that side's
        /// window.
        /// </summary>
        private bool periodBeginChk = true ;
        private bool periodEndChk = true ;

        #endregion
    }

    [Serializable]
    public class PeriodWork : PeriodNormal
    {
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        private long _employeeID;
        private OVER_TYPE _overType;//加班类型
        private OVER_SETTYPE _overSetType;//加班加入统计类型
        public long EmployeeID
        {
            get { return _employeeID; }
            set { _employeeID = value; }
        }

        public DateTime ShiftDate
        {
            get { return _shiftDate; }
            set { _shiftDate = value; }
        }

        public OVER_TYPE OverType
        {
            get { return _overType; }
            set { _overType = value; }
        }

        public OVER_SETTYPE OverSetType
        {
            get { return _overSetType; }
            set { _overSetType = value; }
        }
        /// <summary>
        /// An unset shift date reads as AttRuleInfo.MINDAY rather than default(DateTime).
        /// </summary>
        private DateTime _shiftDate = AttRuleInfo.MINDAY;
    }

    [Serializable]
    public class PeriodRest : PeriodBase
    {
        private long _employeeID;
        private bool _isDayAdjust;
        /// <summary>
        /// Stored as a plain int, and the setter accepts any value, not only the three listed.
        /// </summary>
        private int _restType;

        /// <summary>
        /// Not initialised, so unlike the shift date these read as default(DateTime), which is
        /// DateTime.MinValue, until they are assigned.
        /// </summary>
        private DateTime _newBeginTime;
        private DateTime _newEndTime;

        public long EmployeeID
        {
            get { return _employeeID; }
            set { _employeeID = value; }
        }

        public DateTime ShiftDate
        {
            get { return _shiftDate; }
            set { _shiftDate = value; }
        }

        public bool IsDayAdjust
        {
            get { return _isDayAdjust; }
            set { _isDayAdjust = value; }
        }

        /// <summary>
        /// 0班次休息时间
        /// 1用户排休
        /// 2手工特殊单
        /// </summary>
        public int RestType
        {
            get { return _restType; }
            set { _restType = value; }
        }

        public DateTime NewBeginTime
        {
            get { return _newBeginTime; }
            set { _newBeginTime = value; }
        }

        public DateTime NewEndTime
        {
            get { return _newEndTime; }
            set { _newEndTime = value; }
        }

        /// <summary>
        /// Uses the same AttRuleInfo.MINDAY default as PeriodWork.ShiftDate.
        /// </summary>
        private DateTime _shiftDate = AttRuleInfo.MINDAY;
    }
}
