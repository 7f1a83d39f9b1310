/*
 * Base class shared by every shift kind. It holds the shift's id, name, short name and type, and
 * the repeat-schedule fields: start date, holiday and weekend setting ids, a comment and the
 * midnight-crossing mode. MAX_LEN is a shared static limit of 1440 on accepted shift length. The
 * class has no behavior; subclasses add fields for their own kind of shift.
 */
using System;

using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 签到班次基类
    /// </summary>
    [Serializable]
    public class ShiftInfoBase : InfoBase
    {
        #region 构造
        /// <summary>
        /// 最大可接受的班次长度
        /// </summary>
        public static readonly ushort MAX_LEN = 1440;

        public ShiftInfoBase() { }
        #endregion

        #region IShift成员
        /// <summary>
        /// No initializer, so the id is 0 until assigned.
        /// </summary>
        private long shiftID;//班次编号
        /// <summary>
        /// Names default to the empty string rather than null, so callers can read them without a
        /// null check.
        /// </summary>
        private string shiftName = "";//班次名称
        private string shortName = "";//班次简称
        /// <summary>
        /// Starts at the enum's zero value.
        /// </summary>
        private SHIFT_TYPE shiftType;//班次类型
        public long ShiftID
        {
            get
            { return shiftID; }
            set { shiftID = value; }
        }

        public string ShiftName
        {
            get { return shiftName; }
            set { shiftName = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public SHIFT_TYPE ShiftType
        {
            get { return shiftType; }
            set { shiftType = value; }
        }

        #endregion

        #region IShiftSchedule成员
        /// <summary>
        /// Defaults to AttRuleInfo.MINDAY until a start date is set.
        /// </summary>
        private DateTime beginDate = AttRuleInfo.MINDAY;        //重复班次起始日期
        /// <summary>
        /// Both setting ids default to 1, not 0.
        /// </summary>
        private long festaID = 1;                              //重复班次节假日设置
        private long weekendID = 1;                            //重复班次周末设置
        /// <summary>
        /// Defaults to the empty string, like the names.
        /// </summary>
        private string comment = "";
        public DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }
        public long FestaID
        {
            get { return festaID; }
            set { festaID = value; }
        }

        public long WeekendID
        {
            get { return weekendID; }
            set { weekendID = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
        /// <summary>
        /// No initializer, so the midnight mode starts at the enum's zero value.
        /// </summary>
        private SPANMIDNIGHT _span_midnight;

        public SPANMIDNIGHT Span_midnight
        {
            get { return _span_midnight; }
            set { _span_midnight = value; }
        }
     
        #endregion


    }
}
