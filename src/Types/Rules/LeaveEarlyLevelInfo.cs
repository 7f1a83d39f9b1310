using System;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 下班早退等级
    /// </summary>
    [Serializable]
    public class LeaveEarlyLevelInfo : InfoBase, IConfigInfo
    {
    }
}
