using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 按月统计时，比重。
    /// </summary>
    public enum PERIOD_UNIT
    {
        DAY = 0,        // 按日比重统计
        WEEK,
        MONTH
    }

    /// <summary>
    /// NONE is -1, so zero is NORMAL and a default-initialised field reads as NORMAL, not as unset.
    /// </summary>
    public enum PRD_TYPE
    {
        NONE = -1,
        NORMAL = 0,
        SIGNIN,
        SUM,
        ADD,                //补登
        OVERTIME,
        OUT,
        BREAK,
        VACATION
    }
    /// <summary>
    /// 加班状态： 未审核、已审核、已作废
    /// </summary>
    public enum OVERTIMESTATUS
    {
        /// <summary>
        /// Negative for the voided state keeps 0 as the default pending-audit value.
        /// </summary>
        INVALID = -1,
        NEEDAUDIT = 0,
        VALID = 1
    }
    /// <summary>
    /// 县加班反算方式  OverTimeSetType_ScheduleBase, OverTimeSetType_Free, OverTimeSetType_Auto
    /// </summary>
    public enum OVER_SETTYPE
    {
        SCHEDULE = 0,
        FREE = 1,
        AUTO = 2
    }
}
