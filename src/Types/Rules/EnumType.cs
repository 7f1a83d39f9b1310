namespace Brilator.KMS.Types.Rules
{
    #region 日算法更多设置用到的枚举类型

    #region 以日历确定周末

    /// <summary>
    /// 打卡记录的日期模式
    /// </summary>
    public enum DAYPATTERN
    {
        /// <summary>
        /// 按班次设置
        /// </summary>
        SHIFT,
        /// <summary>
        /// 按用户设置
        /// </summary>
        USER
    }

    #endregion

    #region   旷工

    /// <summary>
    /// 跨越午夜的计算
    /// </summary>
    public enum SPANMIDNIGHT
    {
        /// <summary>
        /// 保持在第一天计算
        /// </summary>
        FIRSTDAY,
        /// <summary>
        /// 复制到第二天并暂停 
        /// </summary>
        NEXTDAY
    }

    /// <summary>
    /// 漏打卡按（工号）的旷工设置
    /// </summary>
    public enum MISSSIGNIN
    {
        /// <summary>
        /// 忽略
        /// </summary>
        IGNORE,
        /// <summary>
        /// 迟到
        /// </summary>
        LATE,
        /// <summary>
        /// 旷工
        /// </summary>
        ABSENT
    }

    /// <summary>
    /// 漏打卡按（工号）的旷工设置
    /// </summary>
    public enum MISSSIGNOUT
    {
        /// <summary>
        /// 忽略
        /// </summary>
        IGNORE,
        /// <summary>
        /// 早退
        /// </summary>
        LEAVEEARLY,
        /// <summary>
        /// 旷工
        /// </summary>
        ABSENT
    }

    /// <summary>
    /// 日/周工时达不到正常时间
    /// </summary>
    public enum ABSENT_TYPE
    {
        /// <summary>
        /// 什么都不做
        /// </summary>
        NONE,

        /// <summary>
        /// 计算为半天旷工
        /// </summary>
        HALF,

        /// <summary>
        /// 计算为全天旷工
        /// </summary>
        DAY
    }
    #endregion

    #region 迟到早退

    /// <summary>
    /// 迟到早退计算
    /// </summary>
    public enum LATE_LEVEL
    {
        /// <summary>
        /// 不计算
        /// </summary>
        NONE,
        /// <summary>
        /// 一级
        /// </summary>
        ONE,
        /// <summary>
        /// 二级
        /// </summary>
        TWO,
        /// <summary>
        /// 三级
        /// </summary>
        THREE
    }

    #endregion

    #region 考勤时段取整方式
    /// <summary>
    /// 最小计算单位（分钟）
    /// </summary>
    public enum MINPERIODUNIT
    {
        /// <summary>
        /// 分钟
        /// </summary>
        MINUTE,
        /// <summary>
        /// 小时
        /// </summary>
        HOUR,
        /// <summary>
        /// 工作日
        /// </summary>
        WORKDAY
    }

    /// <summary>
    /// 考勤时段取整方式(四舍五入,进一法,去尾法)
    /// </summary>
    public enum ROUNDTYPE
    {
        /// <summary>
        /// 去尾法
        /// </summary>
        DOWN,
        /// <summary>
        /// 四舍五入
        /// </summary>
        ROUND,
        /// <summary>
        /// 进一法
        /// </summary>
        UP
    }
    #endregion

    #region 总工时中加班的计算
    /// <summary>
    /// 总工时中加班的计算(忽略,按月比例,按日比例)
    /// </summary>
    public enum SUMSHIFTOVERTIME
    {
        /// <summary>
        /// 忽略
        /// </summary>
        IGNORE,

        /// <summary>
        /// 按月比例
        /// </summary>
        MONTHLYRATIO,

        /// <summary>
        /// 按日比例
        /// </summary>
        DAILYRATIO
    }

    /// <summary>
    /// 总工时班次的计算方式
    /// </summary>
    public enum SUM_SHIFT_CALC_TYPE
    {
        /// <summary>
        /// 按月
        /// </summary>
        MONTHLY,

        /// <summary>
        /// 按日
        /// </summary>
        DAILY
    }

    #endregion

    #region 比例改变类型

    /// <summary>
    /// 比例改变类型
    /// </summary>
    public enum RATIOCHANGE_TYPE
    {
        /// <summary>
        /// 无改变
        /// </summary>
        NONE, 
        /// <summary>
        /// 已经改变
        /// </summary>
        CHANGED,
    }
    #endregion

    #region 班次类型（普通，周末，节假日）

    /// <summary>
    /// 班次类型
    /// </summary>
    public enum DAY_TYPE
    {
        /// <summary>
        /// 普通班
        /// </summary>
        NORMAL,
        /// <summary>
        /// 周末
        /// </summary>
        WEEKEND,
        /// <summary>
        /// 节假日
        /// </summary>
        FESTA
    }
    #endregion

    /// <summary>
    /// 节假日更改类型
    /// </summary>
    public enum FESTCHANGE_TYPE
    {
        /// <summary>
        /// 无改变
        /// </summary>
        NONE,
        /// <summary>
        /// 调换排班
        /// </summary>
        CHANGED_ARRANGE,
        /// <summary>
        /// 调整
        /// </summary>
        CHANGED_ADJUST

    }

    #endregion
}
