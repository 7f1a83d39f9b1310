/*
 * Holds one report item's rule settings and compares two items by all eight values: a name, a sign
 * string, a minimum period with its unit, a rounding mode and three bool switches. Defaults are
 * MinPeriod 1, MINPERIODUNIT.HOUR, ROUNDTYPE.ROUND, and all switches false.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    [Serializable]
    public class ReportItemInfo : Brilator.KMS.Config.IConfigInfo
    {
        #region 属性
        private string itemName = "";
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }
        private string itemSign = "";
        public string ItemSign
        {
            get { return itemSign; }
            set { itemSign = value; }
        }
        private short minPeriod = 1;
        public short MinPeriod
        {
            get { return minPeriod; }
            set { minPeriod = value; }
        }

        private MINPERIODUNIT minPeriodUnit = MINPERIODUNIT.HOUR;
        public MINPERIODUNIT MinPeriodUnit
        {
            get { return minPeriodUnit; }
            set { minPeriodUnit = value; }
        }
        private ROUNDTYPE round = ROUNDTYPE.ROUND;
        public ROUNDTYPE Round
        {
            get { return round; }
            set { round = value; }
        }
        private bool computeByTimes = false;
        public bool ComputeByTimes
        {
            get { return computeByTimes; }
            set { computeByTimes = value; }
        }
        private bool classByShift = false;
        public bool ClassByShift
        {
            get { return classByShift; }
            set { classByShift = value; }
        }
        private bool roundAfterAddup = false;
        public bool RoundAfterAddup
        {
            get { return roundAfterAddup; }
            set { roundAfterAddup = value; }
        }
        #endregion

        /// <summary>
        /// Every setting takes part, compared by value, as in the sibling rule parts.
        /// </summary>
        public override bool Equals(object obj)
        {
            // as yields null both when obj is null and when it is another type, so both cases
            // return false instead of throwing.
            ReportItemInfo item = obj as ReportItemInfo;
            if (item == null)
            {
                return false;
            }
            // Example: two items with ItemName "A", MinPeriod 2 and all else default compare
            // equal. Changing either item's MinPeriod to 3 makes the result false. Strings compare
            // by content.
            return item.ItemName == ItemName && item.ItemSign == ItemSign && item.MinPeriod == MinPeriod
                && item.MinPeriodUnit == MinPeriodUnit && item.Round == Round && item.ComputeByTimes == ComputeByTimes
                && item.ClassByShift == ClassByShift && item.RoundAfterAddup == RoundAfterAddup;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
