/*
 * Settings for a cyclic shift, added to the identity and schedule fields of ShiftInfoBase. It
 * holds the cycle length and unit, whether a missed clock-in counts as absence, and the minute
 * thresholds for half-day and full-day absence. It also keeps a nested list of on-duty and
 * off-duty periods and several auto-overtime values marked as no longer used. Every member is a
 * plain field behind a get/set property, with no validation.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 班次信息
    /// </summary>
    [Serializable]
    public class ShiftInfo : ShiftInfoBase
    {
        #region 构造
        /// <summary>
        /// 班次信息
        /// </summary>
        public ShiftInfo(){}
        #endregion

        #region 变量
        /// <summary>
        /// Defaults to a cycle of 1 in periodUnit, which has no initializer and so starts at the
        /// enum's zero value.
        /// </summary>
        private short period = 1;                //工作周期
        private PERIOD_UNIT periodUnit;                //工作周期单位
        
        /// <summary>
        /// Defaults to true, the same default as AttRules.isLeak2Absent.
        /// </summary>
        private bool isLeak2Absent = true;            //是否漏打卡记为旷工
        private bool isAutoOvertime;                   //是否使用自动加班(参数弃用)
        private bool isFromOffduty;                    //是否自动加班从早下班之后算起(参数弃用)
        private int delayTime;                       //延时时长(参数弃用)
        private bool _checkAutoOvertime;               //是否使用(参数弃用)
        /// <summary>
        /// The defaults of 120 and 240 match absentHalfDay and absentAllDay in AttRules, but these
        /// fields are int while those are short.
        /// </summary>
        private int absent2HalfDay = 120;            //旷工几分钟算半日旷工
        private int absent2Day = 240;                //旷工几分钟算全日旷工
        /// <summary>
        /// Null until assigned; the property returns this same list, so a caller editing it changes
        /// the shift directly.
        /// </summary>
        private List<List<PeriodBase>> listPrdList;         //上下班时间列表
        #endregion

        #region 机周期属性

        /// <summary>
        /// 工作周期
        /// </summary>
        public short Period
        {
            get { return period; }
            // Stores any short, including 0 or negative values; no range is enforced here.
            set { period = value; }
        }


        /// <summary>
        /// 工作周期单位
        /// </summary>
        public PERIOD_UNIT PeriodUnit
        {
            get { return periodUnit; }
            // Any enum value is accepted as is.
            set { periodUnit = value; }
        }




        #endregion

        #region 自动加班相关属性
        /// <summary>
        /// 是否使用自动加班
        /// </summary>
        public bool IsAutoOvertime
        {
            get { return isAutoOvertime; }
            // Backed by a field marked as no longer used; it is kept readable and writable.
            set { isAutoOvertime = value; }
        }
        /// <summary>
        /// 是否自动加班从早下班之后算起
        /// </summary>
        public bool IsFromOffduty
        {
            get { return isFromOffduty; }
            set { isFromOffduty = value; }
        }
        /// <summary>
        /// 延时时长
        /// </summary>
        public int DelayTime
        {
            get { return delayTime; }
            set { delayTime = value; }
        }
        /// <summary>
        /// 是否判断加班时间是否合法
        /// </summary>
        public bool CheckAutoOvertime
        {
            get { return _checkAutoOvertime; }
            set { _checkAutoOvertime = value; }
        }
        #endregion

        #region 漏打卡处理相关属性
        /// <summary>
        /// 是否漏打卡记为旷工
        /// </summary>
        public bool IsLeak2Absent
        {
            get { return isLeak2Absent; }
            // Plain flag; any logic that reads it lives elsewhere.
            set { isLeak2Absent = value; }
        }
        /// <summary>
        /// 旷工几分钟算半日旷工
        /// </summary>
        public int Absent2HalfDay
        {
            get { return absent2HalfDay; }
            // Nothing keeps this value below Absent2Day; the two setters are independent.
            set { absent2HalfDay = value; }
        }
        /// <summary>
        /// 旷工几分钟算全日旷工
        /// </summary>
        public int Absent2Day
        {
            get { return absent2Day; }
            set { absent2Day = value; }
        }
        #endregion
        /// <summary>
        /// 上下班时间列表
        /// </summary>
        public List<List<PeriodBase>> ListPrdList
        {
            get { return listPrdList; }
            // Setting null is allowed and replaces the whole nested list.
            set { listPrdList = value; }
        }
    }
}
