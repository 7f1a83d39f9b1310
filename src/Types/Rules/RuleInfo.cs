using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 规则名称信息
    /// </summary>
    [Serializable]
    public class RuleInfo : InfoBase
    {
    }
}
