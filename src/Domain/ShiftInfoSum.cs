/*
 * Settings for an accumulated-time shift, added to ShiftInfoBase. It holds the counted duration
 * and its maximum, the list of periods that count, the record type and an ignore-overtime flag
 * marked as no longer used. Each member is a plain get/set property.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 累计班次信息
    /// </summary>
    [Serializable]
    public class ShiftInfoSum : ShiftInfoBase
    {
        
        #region 构造
        /// <summary>
        /// 累计班次信息
        /// </summary>
        public ShiftInfoSum() {}
        #endregion

        #region 变量
        /// <summary>
        /// Defaults are 480 for the counted duration and 4320 for the maximum. Nothing keeps
        /// OnWorkTime at or below MaxWorkTime.
        /// </summary>
        private short onWorkTime = 480;          //计入时长
        private short maxWorkTime = 4320;        //最大计入时长
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private List<PeriodBase> listDecPrd;     //计入时间段
        /// <summary>
        /// Starts at the enum's zero value.
        /// </summary>
        private LOGPATTERN logPattern;             //记录类型(时长或计算)
        private bool _ignoreOvertime;              //是否忽略加班(参数弃用)
        #endregion

        #region 属性
        /// <summary>
        /// 计入时长
        /// </summary>
        public short OnWorkTime
        {
            get { return onWorkTime; }
            set { onWorkTime = value; }
        }
        /// <summary>
        /// 最大计入时长
        /// </summary>
        public short MaxWorkTime
        {
            get { return maxWorkTime; }
            set { maxWorkTime = value; }
        }
        /// <summary>
        /// 计入时间段
        /// </summary>
        public List<PeriodBase> ListDecPrd
        {
            get { return listDecPrd; }
            set { listDecPrd = value; }
        }
        /// <summary>
        /// 记录类型
        /// </summary>
        public LOGPATTERN LogPattern
        {
            get { return logPattern; }
            set { logPattern = value; }
        }
        /// <summary>
        /// 是否忽略加班
        /// </summary>
        public bool IgnoreOvertime
        {
            get { return _ignoreOvertime; }
            // Kept readable and writable although its field is marked as no longer used.
            set { _ignoreOvertime = value; }
        }
        #endregion

    }
}
