using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 表的连接方式
    /// </summary>
    [Serializable]
    public class DBJoin
    {
    }
}
