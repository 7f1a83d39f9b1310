/*
 * Weekly rest-day list whose equality follows the list contents: the count first, then each
 * position in order.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 每周的休息日
    /// </summary>
    [Serializable]
    public class WeekendInfo : InfoBase, IConfigInfo
    {
        /// <summary>
        /// Public field that starts empty; XmlSerializer also writes public fields, so the list is
        /// part of the config file.
        /// </summary>
        public List<DayOfWeek> listWeekend = new List<DayOfWeek>();

        /// <summary>
        /// Equal when both hold the same days in the same order.
        /// </summary>
        public override bool Equals(object obj)
        {
            WeekendInfo info = obj as WeekendInfo;
            if (info == null || info.listWeekend.Count != this.listWeekend.Count)
            {
                return false;
            }
            // Order and duplicates count: Saturday, Sunday differs from Sunday, Saturday, and
            // Sunday, Sunday differs from Sunday.
            for (int j = 0; j < this.listWeekend.Count; j++)
            {
                if (info.listWeekend[j] != this.listWeekend[j])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
