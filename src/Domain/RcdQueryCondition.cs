/*
 * Filter values for querying attendance records. Both times default to AttRuleInfo.MINDAY, BrchID
 * defaults to 0 and WithImg to false.
 */
using System;
using Brilator.KMS.Common;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{    /// <summary>
    /// 查询考勤记录的条件类.
    /// </summary>
    [Serializable]
    public class RcdQueryCondition
    {
        public long BrchID;
        public bool WithImg;
        public string EmployeeStr = "";
        public DateTime BeginTime = AttRuleInfo.MINDAY;
        public DateTime EndTime = AttRuleInfo.MINDAY;
        public IMG_STATUS ImgStatus=IMG_STATUS.NONE; //查询的图片状态
    }
}
