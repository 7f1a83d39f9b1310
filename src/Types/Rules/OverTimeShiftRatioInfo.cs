/*
 * Carries one overtime-ratio setting: its own ID, the owning rule ID, the overtime type, three
 * calculation flags, a rounding type, the unit for periods below the minimum, a minimum period,
 * and a conversion item given by display text, name and ratio. Every property is a plain get/set
 * wrapper over its backing field with no validation, so any value, including a null string, is
 * stored as given. Equals treats two instances as the same setting when all twelve property values
 * match, while GetHashCode is left to the base class.
 */
using System;
using Brilator.KMS.Domain;
using Brilator.KMS.Config;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 加班比例的详细信息.
    /// </summary>
    [Serializable]
    public class OverTimeShiftRatioInfo : InfoBase,IConfigInfo
    {
        /// <summary>ID</summary>
        private int _iD;

        /// <summary>规则ID.</summary>
        private long _ruleID;

        /// <summary>对应的加班种类.</summary>
		private short _overTimeType;

        /// <summary>是否来用加班汇总后再四舍五入计算.</summary>
        private bool _roundAfterAddup;

        /// <summary>是否按班次分类计算.</summary>
        private bool _classByShift;

        /// <summary>是否按各班加班数累计后计算.</summary>
        private bool _computeByTimes;

        /// <summary>进行四舍五入的类型.</summary>
        private ROUNDTYPE _roundType = ROUNDTYPE.ROUND;

        /// <summary>不足最小时间段的单位.</summary>
        private MINPERIODUNIT _minPeriodUnit = MINPERIODUNIT.HOUR;

        /// <summary>加班折合项目的显示名称.</summary>
        private string _abItemShow = "";

        /// <summary>加班折合项目的值.</summary>
		private float _abItemRatio;

        /// <summary>加班折合项目项目.</summary>
		private string _abItemName = "";

        /// <summary>最小时间段.</summary>
        private float _minPeriod;

        /// <summary>ID.</summary>
        public int ID
        {
            // This property and every one below it is compared in Equals, and only the properties
            // listed there count toward equality, so a newly added field stays invisible to Equals
            // unless it is added to that check.
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>规则ID.</summary>
        public long RuleID
        {
            get { return _ruleID; }
            set { _ruleID = value; }
        }

        /// <summary>对应的加班种类.</summary>
        public short OverTimeType
        {
            get { return _overTimeType; }
            set { _overTimeType = value; }
        }

        /// <summary>是否使用加班汇总后再四舍五入计算.</summary>
        public bool RoundAfterAddup
        {
            get { return _roundAfterAddup; }
            set { _roundAfterAddup = value; }
        }

        /// <summary>是否按班次分类计算.</summary>
        public bool ClassByShift
        {
            get { return _classByShift; }
            set { _classByShift = value; }
        }

        /// <summary>是否按各班加班数累计后计算.</summary>
        public bool ComputeByTimes
        {
            get { return _computeByTimes; }
            set { _computeByTimes = value; }
        }

        /// <summary>进行四舍五入的类型.</summary>
        public ROUNDTYPE RoundType
        {
            // Starts as ROUNDTYPE.ROUND unless a caller assigns another value.
            get { return _roundType; }
            set { _roundType = value; }
        }

        /// <summary>不足最小时间段的单位.</summary>
        public MINPERIODUNIT MinPeriodUnit
        {
            // Starts as MINPERIODUNIT.HOUR unless a caller assigns another value.
            get { return _minPeriodUnit; }
            set { _minPeriodUnit = value; }
        }

        /// <summary>加班折合项目的名称.</summary>
        public string AbItemShow
        {
            get { return _abItemShow; }
            set { _abItemShow = value; }
        }

        /// <summary>加班折合项目的值.</summary>
        public float AbItemRatio
        {
            get { return _abItemRatio; }
            set { _abItemRatio = value; }
        }

        /// <summary>加班折算项目的名称.</summary>
		public string AbItemName
        {
			get { return _abItemName; }
			set { _abItemName = value; }
        }

        /// <summary>最小时间段.</summary>
        public float MinPeriod
        {
            get { return _minPeriod; }
            set { _minPeriod = value; }
        }
        #region 重载Equal方法和HashCode方法
        /// <summary>
        /// 重载的Equal方法
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast gives null both for a null argument and for an object of an unrelated
            // type, so either case returns false instead of throwing.
            OverTimeShiftRatioInfo entity = obj as OverTimeShiftRatioInfo;
            if (entity == null)
            {
                return false;
            }
            // Strings here compare by content, while the two float fields need bit-exact equality;
            // a NaN ratio or minimum period never matches, not even on the same instance.
            if (entity.ID != ID
                || entity.RuleID != RuleID
                || entity.OverTimeType != OverTimeType
                || entity.RoundAfterAddup != RoundAfterAddup
                || entity.ClassByShift != ClassByShift
                || entity.ComputeByTimes != ComputeByTimes
                || entity.RoundType != RoundType
                || entity.MinPeriodUnit != MinPeriodUnit
                || entity.AbItemShow != AbItemShow
                || entity.AbItemRatio != AbItemRatio
                || entity.AbItemName != AbItemName
                || entity.MinPeriod != MinPeriod)
            {
                return false;
            }
            // Reached only when all twelve values agree.
            return true;
        }
        /// <summary>
        /// 重载的HashCode方法
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash comes from the base class; none of the twelve fields checked by Equals are
            // mixed in here.
            return base.GetHashCode();
        }
        #endregion
    }
}
