using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Types.Arrange
{
    /// <summary>
    /// 排班结果
    /// </summary>
    [Serializable]
    public class ShiftResult : InfoBase
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        public long EmployeeID;
        /// <summary>
        /// 班次信息
        /// </summary>
        public ShiftInfoBase Shift;
        /// <summary>
        /// 班次类型
        /// </summary>
        public DAY_TYPE DayType;
        /// <summary>
        /// 排班时段结果
        /// </summary>
        public List<PeriodResultBase> WorkPeriods = new List<PeriodResultBase>();
        /// <summary>
        /// 排班日期
        /// </summary>
        public DateTime ShiftDate = AttRuleInfo.MINDAY;
        /// <summary>
        /// 已使用的记录ID
        /// </summary>
        public List<long> UsedRcdID = new List<long>();
        /// <summary>
        /// 是否应考勤
        /// </summary>
        public bool IsShouldAtt = true;

    }
    /// <summary>
    /// 正常类型排班的班次结果。
    /// 类型：load设备；用刷卡设备
    /// </summary>
    [Serializable]
    public class ShiftResultNormal : ShiftResult
    {
        /// <summary>
        /// WorkTime and LackTime hold minutes in a short, so they cannot exceed 32767 minutes.
        /// RestPeriods starts as an empty list rather than null, like WorkPeriods and UsedRcdID in
        /// the base. ShiftDate starts at AttRuleInfo.MINDAY, and IsShouldAtt starts as true.
        /// </summary>
        public short ShiftOrder;
        /// <summary>
        /// 签到次数
        /// </summary>
        public short SignNumber;
        /// <summary>
        /// 遗忘次数
        /// </summary>
        public short LoseSignNumber;
        /// <summary>
        /// 被计算为为了多少分钟
        /// </summary>
        public short WorkTime;
        /// <summary>
        /// 被计算为缺了多少分钟
        /// </summary>
        public short LackTime;
        /// <summary>
        /// 休息时间段按分制结算结果。
        /// </summary>
        public List<PeriodRest> RestPeriods = new List<PeriodRest>();
    }
    /// <summary>
    /// 签到类型
    /// 类型：无load无刷卡设备
    /// </summary>
    [Serializable]
    public class ShiftResultSignin : ShiftResult
    {
        /// <summary>
        /// 休息时间段按分制结算结果。
        /// </summary>
        public List<PeriodRest> RestPeriods = new List<PeriodRest>();
    }
    /// <summary>
    /// 总量考核类型的班次结果
    /// 类型：sum
    /// </summary>
    [Serializable]
    public class ShiftResultSum : ShiftResult
    {
    }

}
