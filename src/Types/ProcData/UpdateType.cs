namespace Brilator.KMS.Types.ProcData
{
    #region UPDATE_ITEM
    /// <summary>
    /// 更新项目
    /// </summary>
    public enum UPDATE_ITEM
    { 
        /// <summary>
        /// 刷卡记录更改
        /// </summary>
        RCD,
        /// <summary>
        /// 员工信息更改
        /// </summary>
        EMPLOYEE,
        /// <summary>
        /// 班次段信息更改
        /// </summary>
        PRD,
        /// <summary>
        /// 排班信息更改
        /// </summary>
        ARR,
        /// <summary>
        /// 排班规则更改
        /// </summary>
        RULE,
        /// <summary>
        /// 班次信息更改
        /// </summary>
        SHIFT,
        /// <summary>
        /// 调整和加班更改
        /// </summary>
        ADJUST
    }
    #endregion


    #region UPDATE_TYPE
    /// <summary>
    /// Pairs with UPDATE_ITEM to describe which entity changed and how. Members take the default
    /// values in order: ADD=0, REMOVE=1, MODIFY=2, so reordering changes any stored numbers.
    /// </summary>
    public enum UPDATE_TYPE
    {
        /// <summary>
        /// 添加新信息
        /// </summary>
        ADD,
        /// <summary>
        /// 删除原有信息
        /// </summary>
        REMOVE,
        /// <summary>
        /// 修改原有信息
        /// </summary>
        MODIFY
    }
    #endregion
}
