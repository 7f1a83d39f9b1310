/*
 * Holds one attendance rule: its ID and name, two change-type flags, and the lists that the
 * calculation reads. Those lists cover basic settings, late and early-leave levels, shift rules,
 * special days, ratio settings for overtime, vacation and outings, and report items. IsFesta and
 * IsWeekend answer day-type questions from the special-day list, and IsWeekend falls back to the
 * first basic setting's weekly weekend days. Equals compares the ID, the name and each list
 * element by element in order. It also defines shared date and default-value constants.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Domain;
using Brilator.KMS.Config;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 规则信息类
    /// </summary>
    [Serializable]
    public class AttRuleInfo: InfoBase, IConfigInfo
    {
        /// <summary>
        /// 节假日变更类型
        /// </summary>
        public FESTCHANGE_TYPE festChangeType;
        /// <summary>
        /// 比率变更类型
        /// </summary>
        public RATIOCHANGE_TYPE ratioChangeType;

        /// <summary>
        /// 规则编号
        /// </summary>
        private long _ruleID;			
        /// <summary>
        /// 规则名称
        /// </summary>
        private string _ruleName = "";	

        //以下属性规则考勤算法需要的规则属性
        /// <summary>
        /// 规则的基本属性
        /// </summary>
        public List<BasicInfo> listBasicInfo = new List<BasicInfo>();		
        /// <summary>
        /// 上班迟到等级
        /// </summary>
        public List<LateLevelInfo> listLateLevel = new List<LateLevelInfo>();		
        /// <summary>
        /// 下班早退等级
        /// </summary>
        public List<LeaveEarlyLevelInfo> listLeaveEarlyLevel = new List<LeaveEarlyLevelInfo>();	
        /// <summary>
        /// 规则的班次规则
        /// </summary>
        public List<ShiftRulesInfo> listShiftRuleInfo = new List<ShiftRulesInfo>();	
        /// <summary>
        /// 特殊节假日
        /// </summary>
        public List<UnNormalDayInfo> listUnnormaldayInfo = new List<UnNormalDayInfo>();
        /// <summary>
        /// 加班类型比率设置
        /// </summary>
        public List<OverTimeShiftRatioInfo> listOverTimeShiftRatio = new List<OverTimeShiftRatioInfo>();
        /// <summary>
        /// 假期类型比率设置
        /// </summary>
        public List<VacationShiftRatioInfo> listVacationShiftRatio = new List<VacationShiftRatioInfo>();
        /// <summary>
        /// 外出类型比率设置
        /// </summary>
        public List<OutShiftRatioInfo> listOutShiftRatio = new List<OutShiftRatioInfo>();
        /// <summary>
        /// 规则的报表项
        /// </summary>
        public List<ReportItemInfo> listReportItem = new List<ReportItemInfo>();	

        /// <summary>
        /// Three consecutive fixed days starting 1990-01-01. TODAY and TOMORROW are derived from
        /// YESTERDAY, so changing it shifts all three.
        /// </summary>
        public static readonly DateTime YESTERDAY = new DateTime(1990, 1, 1);
        public static readonly DateTime TODAY = YESTERDAY.AddDays(1);
        public static readonly DateTime TOMORROW = YESTERDAY.AddDays(2);
        public static readonly int FESTAYEAR = 2000;
        /// <summary>
        /// MINDAY is noon on 1753-01-01 and MAXDAY is one second before the end of 2099.
        /// CalculatedInfo uses both as its default range, and AttendInfo uses MINDAY for both
        /// calculation bounds.
        /// </summary>
        public static readonly DateTime MINDAY = new DateTime(1753, 1, 1, 12, 0, 0);
        public static readonly DateTime MAXDAY = new DateTime(2099, 12, 31, 23, 59, 59);
        public static readonly short CHS_DEFAULT_VALUE = -1;
        public static readonly short ENG_DEFAULT_VALUE = -2;
        public static readonly short CURRENT_VALUE = 1;

        /// <summary>
        /// 规则编号
        /// </summary>
        public long RuleID
        {
            set 
            {
                _ruleID = value;
            }
            get
            {
                return _ruleID;
            }
        }
        /// <summary>
        /// 规则名称的属性
        /// </summary>
        public string RuleName
        {
            set
            {
                _ruleName = value;
            }

            get
            {
                return _ruleName;
            }
        }

        /// <summary>
        /// 上班日是否是节假日
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool IsFesta(DateTime dt)
        {
            // Compares full DateTime values, so a dt at 08:00 does not match an entry dated at
            // midnight. An empty list gives false.
            foreach (UnNormalDayInfo info in this.listUnnormaldayInfo)
            {
                if (info.DayType == DAY_TYPE.FESTA && info.UnNormalDate == dt)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 上班日是否是周末
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool IsWeekend(DateTime dt)
        {
            // Precedence order: an explicit WEEKEND entry wins first, then an explicit NORMAL
            // (working day) entry overrides the weekly pattern, and only then is the weekly
            // weekend list checked.
            foreach (UnNormalDayInfo info in this.listUnnormaldayInfo)
            {
                if (info.DayType == DAY_TYPE.WEEKEND && info.UnNormalDate == dt)
                {
                    return true;
                }
            }
            // Example: with Saturday in the weekly list, a Saturday entered as NORMAL returns
            // false, while a Wednesday entered as WEEKEND returns true.
            foreach (UnNormalDayInfo info in this.listUnnormaldayInfo)
            {
                if (info.DayType == DAY_TYPE.NORMAL && info.UnNormalDate == dt)
                {
                    return false;
                }
            }
            // Reads only the first basic setting. When no special-day entry decides the date,
            // listBasicInfo must hold at least one entry, or the indexer throws.
            foreach (DayOfWeek week in this.listBasicInfo[0].Weekend.listWeekend)
            {
                if (week == dt.DayOfWeek)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops at the first difference, checking ID and name first. festChangeType and
        /// ratioChangeType are not compared, so they do not affect equality. List order matters:
        /// the same elements in a different order compare unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any object that is not an AttRuleInfo, including null, is unequal.
            AttRuleInfo otherRule = obj as AttRuleInfo;

            if (otherRule == null)
            {
                return false;
            }

            if (otherRule.RuleID != this.RuleID || otherRule.RuleName != this.RuleName)
            {
                return false;
            }

            // Each list's count is compared first, so the element loop never indexes past the end
            // of the other list.
            if (otherRule.listBasicInfo.Count != this.listBasicInfo.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listBasicInfo.Count; j++)
            {
                // Element equality relies on each element type's own Equals, so the comparison
                // goes only as deep as those types do.
                if (!otherRule.listBasicInfo[j].Equals(this.listBasicInfo[j]))
                {
                    return false;
                }
            }

            if (otherRule.listShiftRuleInfo.Count != this.listShiftRuleInfo.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listShiftRuleInfo.Count; j++)
            {
                if (!otherRule.listShiftRuleInfo[j].Equals(this.listShiftRuleInfo[j]))
                {
                    return false;
                }
            }

            if (otherRule.listLateLevel.Count != this.listLateLevel.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listLateLevel.Count; j++)
            {
                if (!otherRule.listLateLevel[j].Equals(this.listLateLevel[j]))
                {
                    return false;
                }
            }

            if (otherRule.listLeaveEarlyLevel.Count != this.listLeaveEarlyLevel.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listLeaveEarlyLevel.Count; j++)
            {
                if (!otherRule.listLeaveEarlyLevel[j].Equals(this.listLeaveEarlyLevel[j]))
                {
                    return false;
                }
            }

            if (otherRule.listUnnormaldayInfo.Count != this.listUnnormaldayInfo.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listUnnormaldayInfo.Count; j++)
            {
                if (!otherRule.listUnnormaldayInfo[j].Equals(this.listUnnormaldayInfo[j]))
                {
                    return false;
                }
            }

            if (otherRule.listOutShiftRatio.Count != this.listOutShiftRatio.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listOutShiftRatio.Count; j++)
            {
                if (!otherRule.listOutShiftRatio[j].Equals(this.listOutShiftRatio[j]))
                {
                    return false;
                }
            }

            if (otherRule.listOverTimeShiftRatio.Count != this.listOverTimeShiftRatio.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listOverTimeShiftRatio.Count; j++)
            {
                if (!otherRule.listOverTimeShiftRatio[j].Equals(this.listOverTimeShiftRatio[j]))
                {
                    return false;
                }
            }

            if (otherRule.listVacationShiftRatio.Count != this.listVacationShiftRatio.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listVacationShiftRatio.Count; j++)
            {
                if (!otherRule.listVacationShiftRatio[j].Equals(this.listVacationShiftRatio[j]))
                {
                    return false;
                }
            }

            if (otherRule.listReportItem.Count != this.listReportItem.Count)
            {
                return false;
            }
            for (int j = 0; j < this.listReportItem.Count; j++)
            {
                if (!otherRule.listReportItem[j].Equals(this.listReportItem[j]))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Delegates to the base GetHashCode rather than hashing the fields that Equals
            // compares.
            return base.GetHashCode();
        }
    }
}
