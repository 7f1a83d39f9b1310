using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表定义
    /// </summary>
    [Serializable]
    public class ReportInfo
    {
    }
}
