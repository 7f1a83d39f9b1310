using System;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 上班迟到等级
    /// </summary>
    [Serializable]
    public class LateLevelInfo : InfoBase, IConfigInfo
    {
    }
}
