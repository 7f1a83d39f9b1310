/*
 * Attendance-rule configuration. It defines fixed reference dates and boundary constants, then a
 * large set of settings with defaults. These cover absence thresholds, lateness and early-leave
 * tiers, missed clock-in and clock-out handling, period limits, overtime rates, and the
 * abbreviations shown in reports. Each setting is a plain get/set property with no validation or
 * cross-checking. The two lookup methods search the vacation and out-of-office lists by item id.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 考勤规则
    /// </summary>
    [Serializable]
    public class AttRules : InfoBase, IConfigInfo
    {
        #region 常量
        /// <summary>
        /// These are fixed dates, not the current date. YESTERDAY is 1990-01-01, TODAY is
        /// 1990-01-02 and TOMORROW is 1990-01-03. Static initializers run in textual order, so
        /// YESTERDAY must stay above the two lines that add days to it.
        /// </summary>
        public static readonly DateTime YESTERDAY = new DateTime(1990, 1, 1);
        public static readonly DateTime TODAY = YESTERDAY.AddDays(1d);
        public static readonly DateTime TOMORROW = YESTERDAY.AddDays(2d);
        public static readonly int FESTAYEAR = 2000;
        public static readonly DateTime MINDAY = new DateTime(1753, 1, 1, 12, 0, 0);
        public static readonly DateTime MAXDAY = new DateTime(2099, 12, 31, 23, 59, 59);
        public static readonly short CHS_DEFAULT_VALUE = -1;
        public static readonly short ENG_DEFAULT_VALUE = -2;
        public static readonly short CURRENT_VALUE = 1;
        #endregion

        #region 构造
        public AttRules() { }
        #endregion

        #region 变量
        /// <summary>
        /// Fields without initializers start at zero, false, or the enum's zero value.
        /// </summary>
        private SPANMIDNIGHT spanZero;
        private bool settingShiftPeriod;
        private bool arrBrch;
        private SUM_SHIFT_CALC_TYPE sumShiftCalcType;
        private SUMSHIFTOVERTIME sumShiftOvertime;
        private DAYPATTERN dayPattern;
        private short otRoundPattern;
        private short otRoundHour;
        /// <summary>
        /// Weeks start on Monday and months on day 1 by default; the month start is a short with no
        /// range check.
        /// </summary>
        private DayOfWeek beginOfWeek = DayOfWeek.Monday;
        private short beginOfMonth = 1;
        /// <summary>
        /// Each instance gets its own WeekendInfo and FestaInfo objects; they are not shared
        /// between rule objects.
        /// </summary>
        private WeekendInfo weekend = new WeekendInfo();
        /// <summary>
        /// The 120 and 240 defaults match the absence thresholds of ShiftInfo.
        /// </summary>
        private short absentHalfDay = 120;
        private short absentAllDay = 240;
        private bool isLeak2Absent = true;
        private bool overtimeValid = true;
        private bool overtimeRightNow = true;
        private bool overtimeCheckUp = true;
        private short timeBeforeOvertime = 30;
        /// <summary>
        /// Three tiers are enabled by default, with rising thresholds of 10, 30 and 60. Early leave
        /// uses the same defaults.
        /// </summary>
        private LATE_LEVEL lateLevel = LATE_LEVEL.THREE;
        private short lateLevel1 = 10;
        private short lateLevel2 = 30;
        private short lateLevel3 = 60;
        private LATE_LEVEL leaveEarlyLevel = LATE_LEVEL.THREE;
        private short leaveEarlyLevel1 = 10;
        private short leaveEarlyLevel2 = 30;
        private short leaveEarlyLevel3 = 60;
        /// <summary>
        /// A missed clock-in or clock-out defaults to ABSENT. Each is paired with a value of 60
        /// held in its own field.
        /// </summary>
        private MISSSIGNIN missSigninState = MISSSIGNIN.ABSENT;
        private short lateForMissSignin = 60;
        private MISSSIGNOUT missSignoutState = MISSSIGNOUT.ABSENT;
        private short leaveEarlyForMissSignout = 60;
        /// <summary>
        /// Limits stored as short, so values above 32767 cannot be held.
        /// </summary>
        private short maxPeriod = 2880;
        private short minPeriod = 5;
        private short signinTimeSpan = 120;
        private short signoutTimeSpan = 120;
        /// <summary>
        /// Defaults are 1440 for MaxSumPeriod and 480 for MinSumPeriod.
        /// </summary>
        private short maxSumPeriod = 1440;
        private short minSumPeriod = 480;
        private short minSpan = 10;
        /// <summary>
        /// Overtime values default to 1 for all three kinds. The rates without the Overtime suffix
        /// default to 1, 2 and 3.
        /// </summary>
        private short nPercentOvertime = 1;
        private short fPercentOvertime = 1;
        private short wPercentOvertime = 1;
        private short nPercent = 1;
        private short wPercent = 2;
        private short fPercent = 3;
        private short percentOvertimeMonthly = 3;
        private FestaInfo festival = new FestaInfo();
        /// <summary>
        /// All three lists start empty and non-null. Their setters accept null, which the lookup
        /// methods below handle by returning null.
        /// </summary>
        private List<AbnormalShiftRatio> overtimeShiftRatio = new List<AbnormalShiftRatio>();
        private List<AbnormalShiftRatio> vacationShiftRatio = new List<AbnormalShiftRatio>();
        private List<AbnormalShiftRatio> outShiftRatio = new List<AbnormalShiftRatio>();
        /// <summary>
        /// Plain arrow markers used as the default missed clock-in and clock-out signs.
        /// </summary>
        private string missSignin = "<-";
        private string missSignout = "->";
        /// <summary>
        /// Each tier label is a resource abbreviation plus its digit, for example the late
        /// abbreviation followed by "1". The labels are built when the object is constructed.
        /// </summary>
        private string late1 = ResPub.AttRules_Late_ForShort + "1";
        private string late2 = ResPub.AttRules_Late_ForShort + "2";
        private string late3 = ResPub.AttRules_Late_ForShort + "3";
        private string leaveEarly1 = ResPub.AttRules_LeaveEarly_ForShort + "1";
        private string leaveEarly2 = ResPub.AttRules_LeaveEarly_ForShort + "2";
        private string leaveEarly3 = ResPub.AttRules_LeaveEarly_ForShort + "3";
        private string absent = ResPub.AttRules_Absent_ForShort;
        private string absentHalfDaySign = ResPub.AttRules_AbsentHalfDay_ForShort;
        private string absentAllDaySign = ResPub.AttRules_AbsentAllDay_ForShort;
        private string shift = ResPub.AttRules_ShiftForShort;
        private string adjustShift = ResPub.AttRules_AdjustShiftForShort;
        private string adjustRest = ResPub.AttRules_AdjustRestForShort;
        private string sumShiftOverTimeItem = ResPub.AttRules_SumShiftOverTimeForShort;
        /// <summary>
        /// Defaults are 8 for dayHour and 1 for otRound.
        /// </summary>
        private short dayHour = 8;
        private short otRound = 1;
        /// <summary>
        /// Company names default to the empty string, not null.
        /// </summary>
        private string companyName = "";
        private string companyShortName = "";
        #endregion

        #region 属性
        public MISSSIGNIN MissSigninState
        {
            get { return missSigninState; }
            set { missSigninState = value; }
        }

        public short LateForMissSignin
        {
            get { return lateForMissSignin; }
            set { lateForMissSignin = value; }
        }

        public MISSSIGNOUT MissSignoutState
        {
            get { return missSignoutState; }
            set { missSignoutState = value; }
        }

        public short LeaveEarlyForMissSignout
        {
            get { return leaveEarlyForMissSignout; }
            set { leaveEarlyForMissSignout = value; }
        }

        public short OtRound
        {
            get { return otRound; }
            set { otRound = value; }
        }

        public short OtRoundHour
        {
            get { return otRoundHour; }
            set { otRoundHour = value; }
        }

        public short OtRoundPattern
        {
            get { return otRoundPattern; }
            set { otRoundPattern = value; }
        }

        public bool IsLeak2Absent
        {
            get { return isLeak2Absent; }
            set { isLeak2Absent = value; }
        }

        public short DayHour
        {
            get { return dayHour; }
            set { dayHour = value; }
        }

        public DAYPATTERN DayPattern
        {
            get { return dayPattern; }
            set { dayPattern = value; }
        }

        public short PercentOvertimeMonthly
        {
            get { return percentOvertimeMonthly; }
            set { percentOvertimeMonthly = value; }
        }

        public SUMSHIFTOVERTIME SumShiftOvertime
        {
            get { return sumShiftOvertime; }
            set { sumShiftOvertime = value; }
        }

        public SUM_SHIFT_CALC_TYPE SumShiftCalcType
        {
            get { return sumShiftCalcType; }
            set { sumShiftCalcType = value; }
        }

        public short NPercentOvertime
        {
            get { return nPercentOvertime; }
            set { nPercentOvertime = value; }
        }

        public short FPercentOvertime
        {
            get { return fPercentOvertime; }
            set { fPercentOvertime = value; }
        }

        public short WPercentOvertime
        {
            get { return wPercentOvertime; }
            set { wPercentOvertime = value; }
        }

        public short MaxSumPeriod
        {
            get { return maxSumPeriod; }
            set { maxSumPeriod = value; }
        }

        public short MinSumPeriod
        {
            get { return minSumPeriod; }
            set { minSumPeriod = value; }
        }

        public short MinSpan
        {
            get { return minSpan; }
            set { minSpan = value; }
        }

        public bool SettingShiftPeriod
        {
            get { return settingShiftPeriod; }
            set { settingShiftPeriod = value; }
        }

        public short SigninTimeSpan
        {
            get { return signinTimeSpan; }
            set { signinTimeSpan = value; }
        }

        public short SignoutTimeSpan
        {
            get { return signoutTimeSpan; }
            set { signoutTimeSpan = value; }
        }

        public LATE_LEVEL LateLevel
        {
            get { return lateLevel; }
            set { lateLevel = value; }
        }

        public LATE_LEVEL LeaveEarlyLevel
        {
            get { return leaveEarlyLevel; }
            set { leaveEarlyLevel = value; }
        }

        public bool OvertimeCheckUp
        {
            get { return overtimeCheckUp; }
            set { overtimeCheckUp = value; }
        }

        public short NPercent
        {
            get { return nPercent; }
            set { nPercent = value; }
        }

        public short WPercent
        {
            get { return wPercent; }
            set { wPercent = value; }
        }

        public short FPercent
        {
            get { return fPercent; }
            set { fPercent = value; }
        }

        public bool OvertimeRightNow
        {
            get { return overtimeRightNow; }
            set { overtimeRightNow = value; }
        }

        public bool ArrBrch
        {
            get { return arrBrch; }
            set { arrBrch = value; }
        }

        public List<AbnormalShiftRatio> OutShiftRatio
        {
            get { return outShiftRatio; }
            set { outShiftRatio = value; }
        }

        public List<AbnormalShiftRatio> VacationShiftRatio
        {
            get { return vacationShiftRatio; }
            set { vacationShiftRatio = value; }
        }

        public List<AbnormalShiftRatio> OvertimeShiftRatio
        {
            get { return overtimeShiftRatio; }
            set { overtimeShiftRatio = value; }
        }

        public string SumShiftOverTimeItem
        {
            get { return sumShiftOverTimeItem; }
            set { sumShiftOverTimeItem = value; }
        }

        public string AdjustRest
        {
            get { return adjustRest; }
            set { adjustRest = value; }
        }

        public string AdjustShift
        {
            get { return adjustShift; }
            set { adjustShift = value; }
        }

        public string Shift
        {
            get { return shift; }
            set { shift = value; }
        }

        public string AbsentAllDaySign
        {
            get { return absentAllDaySign; }
            set { absentAllDaySign = value; }
        }

        public string AbsentHalfDaySign
        {
            get { return absentHalfDaySign; }
            set { absentHalfDaySign = value; }
        }

        public string Absent
        {
            get { return absent; }
            set { absent = value; }
        }

        public string LeaveEarly1
        {
            get { return leaveEarly1; }
            set { leaveEarly1 = value; }
        }

        public string LeaveEarly2
        {
            get { return leaveEarly2; }
            set { leaveEarly2 = value; }
        }

        public string LeaveEarly3
        {
            get { return leaveEarly3; }
            set { leaveEarly3 = value; }
        }

        public string Late3
        {
            get { return late3; }
            set { late3 = value; }
        }

        public string Late2
        {
            get { return late2; }
            set { late2 = value; }
        }

        public string Late1
        {
            get { return late1; }
            set { late1 = value; }
        }

        public string MissSignout
        {
            get { return missSignout; }
            set { missSignout = value; }
        }

        public string MissSignin
        {
            get { return missSignin; }
            set { missSignin = value; }
        }

        /// <summary>
        /// Backed by the field overtimeValid despite the shorter property name.
        /// </summary>
        public bool OvertimeVali
        {
            get { return overtimeValid; }
            set { overtimeValid = value; }
        }

        public SPANMIDNIGHT SpanZero
        {
            get { return spanZero; }
            set { spanZero = value; }
        }

        public FestaInfo Festival
        {
            get { return festival; }
            set { festival = value; }
        }

        public WeekendInfo Weekend
        {
            get { return weekend; }
            set { weekend = value; }
        }

        /// <summary>
        /// Stored independently of LeaveEarlyLevel1 and LeaveEarlyLevel2; no ordering between the
        /// tiers is kept.
        /// </summary>
        public short LeaveEarlyLevel3
        {
            get { return leaveEarlyLevel3; }
            set { leaveEarlyLevel3 = value; }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        public string CompanyShortName
        {
            get { return companyShortName; }
            set { companyShortName = value; }
        }

        public DayOfWeek BeginOfWeek
        {
            get { return beginOfWeek; }
            set { beginOfWeek = value; }
        }

        /// <summary>
        /// Any short is accepted, including values outside 1–31.
        /// </summary>
        public short BeginOfMonth
        {
            get { return beginOfMonth; }
            set { beginOfMonth = value; }
        }

        public short MaxPeriod
        {
            get { return maxPeriod; }
            set { maxPeriod = value; }
        }

        public short MinPeriod
        {
            get { return minPeriod; }
            set { minPeriod = value; }
        }

        public short AbsentHalfDay
        {
            get { return absentHalfDay; }
            set { absentHalfDay = value; }
        }

        public short AbsentAllDay
        {
            get { return absentAllDay; }
            set { absentAllDay = value; }
        }

        public short TimeBeforeOvertime
        {
            get { return timeBeforeOvertime; }
            set { timeBeforeOvertime = value; }
        }

        /// <summary>
        /// Setters store any value; nothing keeps LateLevel1 below LateLevel2 below LateLevel3.
        /// </summary>
        public short LateLevel1
        {
            get { return lateLevel1; }
            set { lateLevel1 = value; }
        }

        public short LateLevel2
        {
            get { return lateLevel2; }
            set { lateLevel2 = value; }
        }

        public short LateLevel3
        {
            get { return lateLevel3; }
            set { lateLevel3 = value; }
        }

        public short LeaveEarlyLevel1
        {
            get { return leaveEarlyLevel1; }
            set { leaveEarlyLevel1 = value; }
        }

        public short LeaveEarlyLevel2
        {
            get { return leaveEarlyLevel2; }
            set { leaveEarlyLevel2 = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按编号查找请假类型
        /// </summary>
        public AbnormalShiftRatio GetVacationType(short vacationType)
        {
            // A null list, which the setter allows, yields null instead of throwing.
            if (vacationShiftRatio == null)
            {
                return null;
            }
            // Linear scan in list order. If two entries share an AbItemID, the first one wins.
            foreach (AbnormalShiftRatio ratio in vacationShiftRatio)
            {
                if (ratio.AbItemID == vacationType)
                {
                    return ratio;
                }
            }
            // Null when no entry matches. For example, asking for 5 when only 3 and 4 exist
            // returns null.
            return null;
        }

        /// <summary>
        /// 按编号查找外出类型
        /// </summary>
        public AbnormalShiftRatio GetOutType(short outType)
        {
            // Same rules as GetVacationType, applied to the out-of-office list: null when the list
            // is null or nothing matches, and the first match otherwise.
            if (outShiftRatio == null)
            {
                return null;
            }
            foreach (AbnormalShiftRatio ratio in outShiftRatio)
            {
                if (ratio.AbItemID == outType)
                {
                    return ratio;
                }
            }
            return null;
        }
        #endregion
    }
}
