/*
 * Holds three groups of attendance rule settings as serializable InfoBase and IConfigInfo objects.
 * ShiftRulesInfo keeps shift and overtime percentages, OutShiftRatioInfo keeps per-item ratio and
 * rounding settings, and BasicInfo keeps week, month, absence and missed-card settings. Each class
 * is a set of field-backed properties whose setters accept any value without checks, with defaults
 * set in field initializers. Each class overrides Equals to compare every property it declares,
 * including ID and RuleID, and returns the base hash from GetHashCode.
 */
using System;
using Brilator.KMS.Domain;
using Brilator.KMS.Config;

namespace Brilator.KMS.Types.Rules
{
	/// <summary>
	/// 班次规则
	/// </summary>
	[Serializable]
	public class ShiftRulesInfo : InfoBase, IConfigInfo
	{
		/// <summary>
		/// Record key that Equals compares, so two objects with identical rules but different IDs
		/// are not equal.
		/// </summary>
		private int _iD;
		/// <summary>
		/// ID
		/// </summary>
		/// <value></value>
		public int ID
		{
			get{return _iD;}
			set{_iD = value;}
		}

		/// <summary>
		/// Long rather than int, unlike ID; all three classes in this file type RuleID the same
		/// way.
		/// </summary>
		private long _ruleID;
		/// <summary>
		/// 规则ID
		/// </summary>
		/// <value></value>
		public long RuleID
		{
			get{return _ruleID;}
			set{_ruleID = value;}
		}
		
		private SPANMIDNIGHT _spanZero;
		/// <summary>
		/// 0点出差按当天开始还是按当天结束计算
		/// </summary>
		/// <value></value>
		public SPANMIDNIGHT SpanZero
		{
			get{return _spanZero;}
			set{_spanZero = value;}
		}

		private int _maxPeriod;
		/// <summary>
		/// 班次时间段上限
		/// </summary>
		/// <value></value>
		public int MaxPeriod
		{
			get{return _maxPeriod;}
			set{_maxPeriod = value;}
		}

		/// <summary>
		/// The explicit zero matches the int default; the setters do not check that MinPeriod stays
		/// at or below MaxPeriod, so any pair is stored as given.
		/// </summary>
		private int _minPeriod = 0;
		/// <summary>
		/// 班次时间段下限
		/// </summary>
		/// <value></value>
		public int MinPeriod
		{
			get{return _minPeriod;}
			set{_minPeriod = value;}
		}

		private int _signinTimeSpan;
		/// <summary>
		/// 两班次上下班刷卡相差时间范围
		/// </summary>
		/// <value></value>
		public int SigninTimeSpan
		{
			get{return _signinTimeSpan;}
			set{_signinTimeSpan = value;}
		}

		private int _signoutTimeSpan;
		/// <summary>
		/// 两班次间同一班次上下班刷卡相差时间范围
		/// </summary>
		/// <value></value>
		public int SignoutTimeSpan
		{
			get{return _signoutTimeSpan;}
			set{_signoutTimeSpan = value;}
		}

		private bool _settingShiftPeriod;
		/// <summary>
		/// 设置班次开始结束时间范围
		/// </summary>
		/// <value></value>
		public bool SettingShiftPeriod
		{
			get{return _settingShiftPeriod;}
			set{_settingShiftPeriod = value;}
		}

		private bool _arrBrch;
		/// <summary>
		/// 安排跨班
		/// </summary>
		/// <value></value>
		public bool ArrBrch
		{
			get{return _arrBrch;}
			set{_arrBrch = value;}
		}

		private int _maxSumPeriod;
		/// <summary>
		/// 班次汇总时间段上限
		/// </summary>
		/// <value></value>
		public int MaxSumPeriod
		{
			get{return _maxSumPeriod;}
			set{_maxSumPeriod = value;}
		}

		/// <summary>
		/// As with MinPeriod, nothing ties this to MaxSumPeriod, so a value above it is stored
		/// unchanged.
		/// </summary>
		private int _minSumPeriod = 0;
		/// <summary>
		/// 班次汇总时间段下限
		/// </summary>
		/// <value></value>
		public int MinSumPeriod
		{
			get{return _minSumPeriod;}
			set{_minSumPeriod = value;}
		}

		/// <summary>
		/// Stored as a plain int with no lower bound, so zero or negative values are accepted here.
		/// </summary>
		private int _minSpan;
		/// <summary>
		/// 计算加班费的最小单位时间长度(单位：分钟)
		/// </summary>
		/// <value></value>
		public int MinSpan
		{
			get{return _minSpan;}
			set{_minSpan = value;}
		}

		/// <summary>
		/// The three overtime percentages are short, so they can hold -32768 to 32767; nothing
		/// keeps them within 0 to 100 or any other range.
		/// </summary>
		private short _nPercentOvertime;
		/// <summary>
		/// 平日加班计算百分比
		/// </summary>
		/// <value></value>
		public short NPercentOvertime
		{
			get{return _nPercentOvertime;}
			set{_nPercentOvertime = value;}
		}

		private short _fPercentOvertime;
		/// <summary>
		/// 休息日加班计算百分比
		/// </summary>
		/// <value></value>
		public short FPercentOvertime
		{
			get{return _fPercentOvertime;}
			set{_fPercentOvertime = value;}
		}

		private short _wPercentOvertime;
		/// <summary>
		/// 公休日加班计算百分比
		/// </summary>
		/// <value></value>
		public short WPercentOvertime
		{
			get{return _wPercentOvertime;}
			set{_wPercentOvertime = value;}
		}

		/// <summary>
		/// These three percentages sit beside the three overtime ones above, and Equals checks all
		/// six separately.
		/// </summary>
		private short _nPercent;
		/// <summary>
		/// 平日班次汇总计算百分比
		/// </summary>
		/// <value></value>
		public short NPercent
		{
			get{return _nPercent;}
			set{_nPercent = value;}
		}

		private short _fPercent;
		/// <summary>
		/// 休息日班次汇总计算百分比
		/// </summary>
		/// <value></value>
		public short FPercent
		{
			get{return _fPercent;}
			set{_fPercent = value;}
		}

		private short _wPercent;
		/// <summary>
		/// 公休日班次汇总计算百分比
		/// </summary>
		/// <value></value>
		public short WPercent
		{
			get{return _wPercent;}
			set{_wPercent = value;}
		}

		private SUM_SHIFT_CALC_TYPE _sumShiftCalcType;
		/// <summary>
		/// 班次汇总的计费方式
		/// </summary>
		/// <value></value>
		public SUM_SHIFT_CALC_TYPE SumShiftCalcType
		{
			get{return _sumShiftCalcType;}
			set{_sumShiftCalcType = value;}
		}

		private SUMSHIFTOVERTIME _sumShiftOvertime;
		/// <summary>
		/// 班次汇总的加班方式
		/// </summary>
		/// <value></value>
		public SUMSHIFTOVERTIME SumShiftOvertime
		{
			get{return _sumShiftOvertime;}
			set{_sumShiftOvertime = value;}
		}

		private short _percentOvertimeMonthly;
		/// <summary>
		/// 按月超时的百分比
		/// </summary>
		/// <value></value>
		public short PercentOvertimeMonthly
		{
			get{return _percentOvertimeMonthly;}
			set{_percentOvertimeMonthly = value;}
		}


        #region Equals
        /// <summary>
        /// 仅用于判断班次规则用户参数是否被设置
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or an object of another type, so both
            // return false; an instance of a subclass passes the cast and is compared on these
            // properties alone.
            ShiftRulesInfo info = obj as ShiftRulesInfo;
            if (info == null)
            {
                return false;
            }
            // Compares every property this class declares by value, and nothing from InfoBase; a
            // single difference, such as MinPeriod 0 against 5, makes the whole result false.
            if (info.ID != this.ID || info.RuleID != this.RuleID || info.SpanZero != this.SpanZero || 
                info.MaxPeriod != this.MaxPeriod || info.MinPeriod != this.MinPeriod ||
                info.SigninTimeSpan != this.SigninTimeSpan || info.SignoutTimeSpan != this.SignoutTimeSpan ||
                info.SettingShiftPeriod != this.SettingShiftPeriod || info.ArrBrch != this.ArrBrch || 
                info.MaxSumPeriod != this.MaxSumPeriod || info.MinSumPeriod != this.MinSumPeriod || 
                info.MinSpan != this.MinSpan || info.NPercentOvertime != this.NPercentOvertime ||
                info.FPercentOvertime != this.FPercentOvertime || info.WPercentOvertime != this.WPercentOvertime ||
                info.NPercent != this.NPercent || info.WPercent != this.WPercent || info.FPercent != this.FPercent ||
                info.SumShiftCalcType != this.SumShiftCalcType || info.SumShiftOvertime != this.SumShiftOvertime || 
                info.PercentOvertimeMonthly != this.PercentOvertimeMonthly )
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns the base hash rather than one built from the fields compared in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

    }	


	/// <summary>
	/// 按班次定时间比例计算时规则信息
	/// </summary>
	[Serializable]
	public class OutShiftRatioInfo : InfoBase, IConfigInfo
	{
		private int _iD;
		/// <summary>
		/// ID
		/// </summary>
		/// <value></value>
		public int ID
		{
			get{return _iD;}
			set{_iD = value;}
		}
		
		private long _ruleID;
		/// <summary>
		/// 规则ID
		/// </summary>
		/// <value></value>
		public long RuleID
		{
			get{return _ruleID;}
			set{_ruleID = value;}
		}

		/// <summary>
		/// Stored as a short code, not an enum, with zero as the default; this class attaches no
		/// meaning to any value.
		/// </summary>
		private short _outType = 0;
		/// <summary>
		/// 设定值所对应的假种类型
		/// </summary>
		/// <value></value>
		public short OutType
		{
			get{return _outType;}
			set{_outType = value;}
		}

		private bool _roundAfterAddup;
		/// <summary>
		/// 先累加再取整是否生效
		/// </summary>
		/// <value></value>
		public bool RoundAfterAddup
		{
			get{return _roundAfterAddup;}
			set{_roundAfterAddup = value;}
		}

		private bool _classByShift = false;
		/// <summary>
		/// 按班当计算方式分类
		/// </summary>
		/// <value></value>
		public bool ClassByShift
		{
			get{return _classByShift;}
			set{_classByShift = value;}
		}

		private bool _computeByTimes;
		/// <summary>
		/// 按刷卡记录计算（不是按班次计算）
		/// </summary>
		/// <value></value>
		public bool ComputeByTimes
		{
			get{return _computeByTimes;}
			set{_computeByTimes = value;}
		}

		/// <summary>
		/// Defaults to ROUNDTYPE.ROUND; RoundAfterAddup and MinPeriod are the other rounding
		/// settings kept beside it, and this class applies none of them itself.
		/// </summary>
		private ROUNDTYPE _roundType = ROUNDTYPE.ROUND;
		/// <summary>
		/// 时间取整类型（进一法 、 舍去法）
		/// </summary>
		/// <value></value>
		public ROUNDTYPE RoundType
		{
			get{return _roundType;}
			set{_roundType = value;}
		}

		/// <summary>
		/// Defaults to HOUR; by their comments this is the unit and the float MinPeriod is its
		/// value.
		/// </summary>
		private MINPERIODUNIT _minPeriodUnit = MINPERIODUNIT.HOUR;
		///<summary>
		/// 最小计算时间单位
		/// </summary>
		/// <value></value>
		public MINPERIODUNIT MinPeriodUnit
		{
			get{return _minPeriodUnit;}
			set{_minPeriodUnit = value;}
		}

		/// <summary>
		/// String fields start as empty strings, not null; Equals compares strings by value, so a
		/// null set later differs from an empty string.
		/// </summary>
		private string _abItemShow = "";
		/// <summary>
		/// 用来显示比例的字段
		/// </summary>
		/// <value></value>
		public string AbItemShow
		{
			get{return _abItemShow;}
			set{_abItemShow = value;}
		}

		/// <summary>
		/// Compared by exact float value in Equals, so 0.5f and 0.50001f differ, and a NaN ratio
		/// never equals even the same instance.
		/// </summary>
		private float _abItemRatio = 0 ;
		/// <summary>
		/// 定时间比例数值
		/// </summary>
		/// <value></value>
		public float AbItemRatio
		{
			get{return _abItemRatio;}
			set{_abItemRatio = value;}
		}

		private string _abItemName = "";
		/// <summary>
		/// 异常字段名字
		/// </summary>
		/// <value></value>
		public string AbItemName
		{
			get{return _abItemName;}
			set{_abItemName = value;}
		}

		/// <summary>
		/// A float here while ShiftRulesInfo.MinPeriod is an int; the two are unrelated fields of
		/// different types.
		/// </summary>
		private float _minPeriod = 0;
		/// <summary>
		/// 最小计算时间单位值
		/// </summary>
		/// <value></value>
		public float MinPeriod
		{
			get{return _minPeriod;}
			set{_minPeriod = value;}
		}


        #region Equals
        public override bool Equals(object obj)
        {
            // Same pattern as ShiftRulesInfo: a null argument or another type gives false before
            // any field is read.
            OutShiftRatioInfo info = obj as OutShiftRatioInfo;
            if (info == null)
            {
                return false;
            }
            // Compares all twelve properties; the two strings use value equality and the two
            // floats exact equality.
            if (info.ID != this.ID || info.RuleID != this.RuleID || info.OutType != this.OutType ||
                info.RoundAfterAddup != this.RoundAfterAddup || info.ClassByShift != this.ClassByShift ||
                info.ComputeByTimes != this.ComputeByTimes || info.RoundType != this.RoundType ||
                info.MinPeriodUnit != this.MinPeriodUnit || info.AbItemShow != this.AbItemShow ||
                info.AbItemRatio != this.AbItemRatio || info.AbItemName != this.AbItemName ||
                info.MinPeriod != this.MinPeriod)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion



    }

    /// <summary>
    /// 基础规则信息
    /// </summary>
    [Serializable]
	public class BasicInfo : InfoBase, IConfigInfo
	{
		private int _iD;
		/// <summary>
		/// ID
		/// </summary>
		/// <value></value>
		public int ID
		{
			get{return _iD;}
			set{_iD = value;}
		}
		
		private long _ruleID;
		/// <summary>
		/// 规则ID
		/// </summary>
		/// <value></value>
		public long RuleID
		{
			get{return _ruleID;}
			set{_ruleID = value;}
		}

		/// <summary>
		/// Defaults to Monday; any DayOfWeek, Sunday included, is accepted.
		/// </summary>
		private DayOfWeek _beginOfWeek = DayOfWeek.Monday;
		/// <summary>
		/// 一周起始日
		/// </summary>
		/// <value></value>
		public DayOfWeek BeginOfWeek
		{
			get{return _beginOfWeek;}
			set{_beginOfWeek = value;}
		}

		/// <summary>
		/// Defaults to 1; the setter accepts any int, so nothing here keeps the value between 1 and
		/// 31.
		/// </summary>
		private int _beginOfMonth = 1;
		/// <summary>
		/// 一月起始日
		/// </summary>
		/// <value></value>
		public int BeginOfMonth
		{
			get{return _beginOfMonth;}
			set{_beginOfMonth = value;}
		}

		/// <summary>
		/// Created eagerly, so a new BasicInfo has a non-null Weekend until one is set; Equals
		/// calls Weekend.Equals and relies on this.
		/// </summary>
		private WeekendInfo _weekend = new WeekendInfo();
		/// <summary>
		/// 周末
		/// </summary>
		/// <value></value>
		public WeekendInfo Weekend
		{
			get{return _weekend;}
			set{_weekend = value;}
		}

		private bool _overtimeValid;
		/// <summary>
		/// 加班核准
		/// </summary>
		/// <value></value>
		public bool OvertimeVali
		{
			get{return _overtimeValid;}
			set{_overtimeValid = value;}
		}

		private bool _overtimeRightNow;
		/// <summary>
		/// 加班即时计算
		/// </summary>
		/// <value></value>
		public bool OvertimeRightNow
		{
			get{return _overtimeRightNow;}
			set{_overtimeRightNow = value;}
		}

		private bool _overtimeCheckUp = false;
		/// <summary>
		/// 补钉卡产生加班
		/// </summary>
		/// <value></value>
		public bool OvertimeCheckUp
		{
			get{return _overtimeCheckUp;}
			set{_overtimeCheckUp = value;}
		}

		/// <summary>
		/// Defaults to true, while the other bool settings in this class default to false.
		/// </summary>
		private bool _isLeak2Absent = true;
		/// <summary>
		/// 缺勤超出日限差后扣假
		/// </summary>
		/// <value></value>
		public bool IsLeak2Absent
		{
			get{return _isLeak2Absent;}
			set{_isLeak2Absent = value;}
		}

		/// <summary>
		/// Default 120 against AbsentAllDay's 240; the setters do not enforce that the half-day
		/// line stays below the full-day line.
		/// </summary>
		private int _absentHalfDay = 120;
		/// <summary>
		/// 缺半天的界线
		/// </summary>
		/// <value></value>
		public int AbsentHalfDay
		{
			get{return _absentHalfDay;}
			set{_absentHalfDay = value;}
		}

		private int _absentAllDay = 240;
		/// <summary>
		/// 缺全天的界线
		/// </summary>
		/// <value></value>
		public int AbsentAllDay
		{
			get{return _absentAllDay;}
			set{_absentAllDay = value;}
		}

		/// <summary>
		/// Defaults to 30 and is stored as any int without a range check.
		/// </summary>
		private int _timeBeforeOvertime = 30;
		/// <summary>
		/// 加班在几点钟之前不算加班
		/// </summary>
		/// <value></value>
		public int TimeBeforeOvertime
		{
			get{return _timeBeforeOvertime;}
			set{_timeBeforeOvertime = value;}
		}

		private DAYPATTERN _dayPattern;
		/// <summary>
		/// 一个标准日上下班记录模式
		/// </summary>
		/// <value></value>
		public DAYPATTERN DayPattern
		{
			get{return _dayPattern;}
			set{_dayPattern = value;}
		}

		/// <summary>
		/// Defaults to 8 and is a short, like the two missed-card amounts that follow, which
		/// default to 60.
		/// </summary>
		private short _dayHour = 8;
		/// <summary>
		/// 一个工作日的工时
		/// </summary>
		/// <value></value>
		public short DayHour
		{
			get{return _dayHour;}
			set{_dayHour = value;}
		}
		

		private short _lateForMissSignIn = 60;
		/// <summary>
		/// 迟到对应时间量(缺刷上班卡时)
		/// </summary>
		/// <value></value>
		public short LateForMissSignIn
		{
			get{return _lateForMissSignIn;}
			set{_lateForMissSignIn = value;}
		}

		private short _leaveEarlyForMissSignOut = 60;
		/// <summary>
		/// 早退对应时间量(缺刷下班卡时)
		/// </summary>
		/// <value></value>
		public short LeaveEarlyForMissSignOut
		{
			get{return _leaveEarlyForMissSignOut;}
			set{_leaveEarlyForMissSignOut = value;}
		}

		/// <summary>
		/// Both missed-card handling modes default to ABSENT; per their comments, LateForMissSignIn
		/// and LeaveEarlyForMissSignOut hold the amounts tied to these cases.
		/// </summary>
		private MISSSIGNIN _missSignInState = MISSSIGNIN.ABSENT;
		/// <summary>
		/// 缺刷上班卡时处理方式
		/// </summary>
		/// <value></value>
		public MISSSIGNIN MissSignInState
		{
			get{return _missSignInState;}
			set{_missSignInState = value;}
		}

		private MISSSIGNOUT _missSignOutState = MISSSIGNOUT.ABSENT;
		/// <summary>
		/// 缺刷下班卡时处理方式
		/// </summary>
		/// <value></value>
		public MISSSIGNOUT MissSignOutState
		{
			get{return _missSignOutState;}
			set{_missSignOutState = value;}
		}

        /// <summary>
        /// OtRound defaults to 1, while OtRoundHour and OtRoundPattern default to 0; their fields
        /// being declared below the properties does not change these initial values.
        /// </summary>
        public short OtRound
        {
            get { return _otRound; }
            set { _otRound = value; }
        }
        private short _otRound = 1;

        public short OtRoundHour
        {
            get { return _otRoundHour; }
            set { _otRoundHour = value; }
        }
        public short OtRoundPattern
        {
            get { return _otRoundPattern; }
            set { _otRoundPattern = value; }
        }
        private short _otRoundHour;
        private short _otRoundPattern;

        #region Equals
        public override bool Equals(object obj)
        {
            // A null or non-BasicInfo argument returns false before Weekend is touched.
            BasicInfo info = obj as BasicInfo;
            if (info == null)
            {
                return false;
            }
            // Weekend is compared with WeekendInfo.Equals, so two separate WeekendInfo objects
            // count as equal whenever that method says so. Because the call is made on
            // info.Weekend, a null Weekend on the argument throws NullReferenceException. Every
            // other property compares by value.
            if(info.ID != this.ID || info.RuleID != this.RuleID || info.BeginOfWeek != this.BeginOfWeek || 
                info.BeginOfMonth != this.BeginOfMonth || !info.Weekend.Equals(this.Weekend) || 
                info.OvertimeVali != this.OvertimeVali || info.OvertimeRightNow != this.OvertimeRightNow ||
                info.OvertimeCheckUp != this.OvertimeCheckUp || info.IsLeak2Absent != this.IsLeak2Absent ||
                info.AbsentHalfDay != this.AbsentHalfDay || info.AbsentAllDay != this.AbsentAllDay ||
                info.TimeBeforeOvertime != this.TimeBeforeOvertime || info.DayPattern != this.DayPattern ||
                info.DayHour != this.DayHour || info.LateForMissSignIn != this.LateForMissSignIn ||
                info.LeaveEarlyForMissSignOut != this.LeaveEarlyForMissSignOut || info.MissSignInState != this.MissSignInState
                || info.MissSignOutState != this.MissSignOutState || info.OtRoundPattern != this.OtRoundPattern
                || info.OtRoundHour != this.OtRoundHour || info.OtRound != this.OtRound)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// As in the other two classes, the base hash is returned unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

    }

 
}
