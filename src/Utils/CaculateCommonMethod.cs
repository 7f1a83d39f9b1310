using System;
using Brilator.KMS;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Types.Arrange;


namespace Brilator.KMS.Utils
{
    public class CaculateCommonMethod
    {
        /// <summary>
        /// 计算按天计数的周期的顺序
        /// </summary>
        /// <param name="curDate">当天的日期</param>
        /// <param name="arrShift">排班信息对象</param>
        /// <param name="attRule">考勤规则</param>
        /// <returns></returns>
        public static int getRegularOrder_UnitDay(DateTime curDate, ArrangeShift arrShift, AttRuleInfo attRule)
        {
            //如果当天的日期在开始日期之前
            if (DateTime.Compare(arrShift.ShiftBeginTime, curDate) > 0)
            {
                // -1 means the date falls before the shift starts.
                return -1;
            }
            // A one-day cycle always gives position 0.
            if (((ShiftInfo)arrShift.Shift).Period == 1)
            {
                return 0;
            }
            int workDays = 0;
            //计算从开始日期到当天经过工作日的天数
            for (DateTime dlDate = arrShift.ShiftBeginTime; DateTime.Compare(dlDate, curDate) <= 0; dlDate = dlDate.AddDays(1))
            {
                // Festival and weekend days are only skipped when the shift has a positive FestaID
                // or WeekendID.
                if (false == attRule.IsFesta(dlDate) || arrShift.Shift.FestaID <= 0)
                {
                    if (false == attRule.IsWeekend(dlDate) || arrShift.Shift.WeekendID <= 0)
                    {
                        workDays++;
                    }
                }
            }

            // Example: three counted days, BeginPeriod 1, Period 4 gives (3-1+1)%4 = 3.
            return (workDays - 1 + arrShift.BeginPeriod) % ((ShiftInfo)arrShift.Shift).Period;
        }

        /// <summary>
        /// 计算按周计数的周期的顺序
        /// </summary>
        /// <param name="curDate">当天的日期</param>
        /// <param name="arrShift">排班信息对象</param>
        /// <returns></returns>
        public static int getRegularOrder_UnitWeek(DateTime curDate, ArrangeShift arrShift)
        {
            //如果当天的日期在开始日期之前
            if (DateTime.Compare(arrShift.BeginPeriodDate, curDate) > 0)
            {
                return -1;
            }

            // Monday counts as 0 and Sunday as -1, which becomes 6; then each BeginPeriod step adds
            // one whole week.
            int shiftDay = (int)(arrShift.BeginPeriodDate.DayOfWeek) - 1;
            shiftDay = ((shiftDay) < 0 ? (shiftDay + 7) : shiftDay) + arrShift.BeginPeriod * 7;

            // Example: start Wednesday (1), BeginPeriod 0, 10 days later, Period 2: (1+10)%14 =
            // 11.
            return (shiftDay + (int)(curDate - arrShift.BeginPeriodDate).TotalDays) % (((ShiftInfo)arrShift.Shift).Period * 7);

        }

        /// <summary>
        /// 计算按月计数的周期的顺序
        /// </summary>
        /// <param name="curDate">当天的日期</param>
        /// <param name="arrShift">排班信息对象</param>
        /// <returns></returns>
        public static int getRegularOrder_UnitMonth(DateTime curDate, ArrangeShift arrShift)
        {
            //如果当天的日期在开始日期之前
            if (DateTime.Compare(arrShift.BeginPeriodDate, curDate) > 0)
            {
                return -1;
            }

            // Each month of the cycle takes 31 slots, and the day of the month less one gives the
            // offset within it. Example: start 5 January, BeginPeriod 0, Period 2: 14 February is
            // in the second month, 31 + 13 = 44.
            int months = (curDate.Year - arrShift.BeginPeriodDate.Year) * 12 + curDate.Month - arrShift.BeginPeriodDate.Month;
            return (months + arrShift.BeginPeriod) % ((ShiftInfo)arrShift.Shift).Period * 31 + curDate.Day - 1;

        }
    }
}
