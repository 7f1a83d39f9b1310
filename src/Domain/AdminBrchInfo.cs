/*
 * Pairs an operator ID with a branch ID in a serializable record that has no logic of its own.
 */
using System;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class AdminBrchInfo
    {
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int AdminID
        {
            set;
            get;
        }

        /// <summary>
        /// 考勤机构的ID。如果为<see cref="BranchInfo.ALL_BRANCH_ID"/>，表示是所有机构。
        /// </summary>
        public long BrchID
        {
            set;
            get;
        }
    }
}
