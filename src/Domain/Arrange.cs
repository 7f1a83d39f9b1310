/*
 * Plain data holders for shift arrangements, with no behavior of their own. ArrangeInfo links an
 * employee to a shift by id with effective dates. ArrangeBrch links a department to a shift id.
 * ArrangeShift holds the shift object and an employee summary. ArrangeBrchShift holds a
 * department's list of shifts plus the index of its default. Date fields start at
 * AttRuleInfo.MINDAY and MAXDAY until a caller sets them.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 排班设置基类
    /// </summary>
    [Serializable]
    public class ArrangeInfo : InfoBase
    {
        #region 构造
        public ArrangeInfo() {}
        #endregion

        #region 变量
        public long ID = 0;                                                      //编号
        /// <summary>
        /// Start and end fields default to AttRuleInfo.MINDAY and the end to MAXDAY. An unset
        /// arrangement therefore covers the whole span between those two constants.
        /// </summary>
        public DateTime BeginPeriodDate = AttRuleInfo.MINDAY;                    //生效日期
        public long EmployeeID = 0;                                              //员工编号
        /// <summary>
        /// No initializer, so this holds the enum's zero value until assigned.
        /// </summary>
        public SHIFT_TYPE ShiftType;                                             //班次类型
        public long ShiftID = 0;                                                 //班次
        public DateTime ShiftBeginTime = AttRuleInfo.MINDAY;                     //开始时间
        public DateTime ShiftEndTime = AttRuleInfo.MAXDAY;                       //结束时间
        public short BeginPeriod = 0;                                            //开始周期
        public bool IsDefault = false;                                           //是否默认
        #endregion
    }

    /// <summary>
    /// 部门排班信息
    /// </summary>
    [Serializable]
    public class ArrangeBrch : InfoBase
    {
        #region 构造
        public ArrangeBrch() { }
        #endregion

        #region 变量
        public long BrchID = 0;                                                  //部门编号
        /// <summary>
        /// No initializer here either; the enum's zero value is the default.
        /// </summary>
        public SHIFT_TYPE ShiftType;                                             //班次类型
        public long ShiftID = 0;                                                 //班次
        public bool IsDefault = false;                                           //是否默认
        #endregion
    }

    /// <summary>
    /// 排班信息
    /// </summary>
    [Serializable]
    public class ArrangeShift : InfoBase
    {
        #region 构造
        public ArrangeShift() { }
        #endregion

        #region 变量
        /// <summary>
        /// Null until assigned; nothing in this class fills it.
        /// </summary>
        public EmployeeShortInfo employeeShortInfo;
        public long ID = 0;                                                                //编号
        public DateTime BeginPeriodDate = AttRuleInfo.MINDAY;                             //生效日期
        public DateTime ShiftBeginTime = AttRuleInfo.MINDAY;                     //开始时间
        public DateTime ShiftEndTime = AttRuleInfo.MAXDAY;                       //结束时间
        public short BeginPeriod = 0;                                                      //开始周期
        /// <summary>
        /// Holds the shift object itself rather than an id. It can be any ShiftInfoBase subtype,
        /// such as ShiftInfo, ShiftInfoSignin or ShiftInfoSum.
        /// </summary>
        public ShiftInfoBase Shift = null;                                                 //班次
        public bool IsDefault = false;                                                     //是否默认
        #endregion
    }

    /// <summary>
    /// 部门排班实例
    /// </summary>
    [Serializable]
    public class ArrangeBrchShift : InfoBase
    {
        #region 构造
        public ArrangeBrchShift() { }
        #endregion

        #region 变量
        public long BrchID = 0;                                                  //部门编号
        /// <summary>
        /// Null until assigned; IdxDefault is a position in this list.
        /// </summary>
        public List<ShiftInfoBase> ListShift = null;                             //班次设置类
        /// <summary>
        /// The default of 0 points at the first shift; nothing here checks it against the list's
        /// length.
        /// </summary>
        public int IdxDefault = 0;                                               //默认班次索引
        #endregion
    }

}
