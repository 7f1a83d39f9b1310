using System;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 节假日
    /// </summary>
    [Serializable]
    public class FestaInfo : InfoBase, IConfigInfo
    {
    }
}
