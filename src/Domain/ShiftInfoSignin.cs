/*
 * Settings for a sign-in shift, added to ShiftInfoBase. It holds the sign-in pattern, the working
 * window, and the valid interval, span and working time. It also holds a flat list of on-duty and
 * off-duty periods. All members are get/set properties over fields, with no validation.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 签到班次信息
    /// </summary>
    [Serializable]
    public class ShiftInfoSignin : ShiftInfoBase
    {

        #region 构造
        /// <summary>
        /// 签到班次
        /// </summary>
        public ShiftInfoSignin() {}
        #endregion

        #region 变量
        /// <summary>
        /// Starts as IRREGULAR rather than the enum's zero value.
        /// </summary>
        private SIGNIN_PATTERN _pattern = SIGNIN_PATTERN.IRREGULAR;    //签到班次模式
        /// <summary>
        /// Begin and end both default to AttRuleInfo.TODAY, so an unset window has zero length.
        /// </summary>
        private DateTime _beginTime = AttRuleInfo.TODAY;             //工作时间起始点
        private DateTime _endTime = AttRuleInfo.TODAY;               //工作时间结束点
        /// <summary>
        /// Interval, span and work time all default to 480. Being short, each accepts at most
        /// 32767.
        /// </summary>
        private short _interval = 480;                       //合法签到间隔
        private short _span = 480;                           //合法签到时间段
        private short workTime = 480;                             //工作时间长度（分钟）
        /// <summary>
        /// Null until assigned; unlike ShiftInfo's nested list, this is a single list.
        /// </summary>
        private List<PeriodBase> listPrd;                   //上下班时间列表
        #endregion

        #region 属性
        /// <summary>
        /// 签到班次模式
        /// </summary>
        public SIGNIN_PATTERN Pattern
        {
            get { return _pattern; }
            set { _pattern = value; }
        }
        /// <summary>
        /// 工作时间起始点
        /// </summary>
        public DateTime BeginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        /// <summary>
        /// 工作时间结束点
        /// </summary>
        public DateTime EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// 合法签到间隔
        /// </summary>
        public short Interval
        {
            get { return _interval; }
            // Stores any short; nothing here relates it to Span or WorkTime.
            set { _interval = value; }
        }
        /// <summary>
        /// 合法签到时间段
        /// </summary>
        public short Span
        {
            get { return _span; }
            set { _span = value; }
        }
        /// <summary>
        /// 工作时间长度（分钟）
        /// </summary>
        public short WorkTime
        {
            get { return workTime; }
            set { workTime = value; }
        }

        /// <summary>
        /// 上下班时间列表
        /// </summary>
        public List<PeriodBase> ListPrd
        {
            get { return listPrd; }
            // The property returns this same list, so changes made by a caller affect the shift.
            set { listPrd = value; }
        }
        #endregion

    }
}
