/*
 * Wraps the attendance results of a calculation reply in a serializable list of AttendInfo. The
 * list starts empty rather than null unless a caller replaces it.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 用于相应考勤计算请求的结果
    /// </summary>
    [Serializable]
    public class CalculateNeedInfo:InfoBase
    {
        /// <summary>
        /// 考勤计算结果
        /// </summary>
        private List<AttendInfo> calculateInfo = new List<AttendInfo>();

        /// <summary>
        /// 考勤计算结果
        /// </summary>
        public List<AttendInfo> CalculateInfo
        {
            get { return calculateInfo; }
            set { calculateInfo = value; }
        }
    }
}
