/*
 * A special-date entry read as config. Equality compares the day type and the date, so two
 * separately loaded entries for the same day compare equal.
 */
using System;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 规则中的特殊日期（节假日、休息日或工作日）
    /// </summary>
    [Serializable]
    public class UnNormalDayInfo : InfoBase, IConfigInfo
    {
        private DAY_TYPE _dayType;
        private DateTime _unNormalDate;

        /// <summary>日期类型</summary>
        public DAY_TYPE DayType
        {
            get { return _dayType; }
            set { _dayType = value; }
        }

        /// <summary>日期</summary>
        public DateTime UnNormalDate
        {
            get { return _unNormalDate; }
            set { _unNormalDate = value; }
        }

        /// <summary>
        /// DateTime == compares ticks only, so a different time of day makes two dates unequal,
        /// while Kind is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            UnNormalDayInfo info = obj as UnNormalDayInfo;
            // Null or any other type gives false rather than an exception.
            if (info == null)
            {
                return false;
            }
            return info.DayType == this.DayType && info.UnNormalDate == this.UnNormalDate;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
