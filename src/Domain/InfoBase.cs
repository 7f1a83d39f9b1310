/*
 * Empty serializable base class that rule types such as WeekendInfo extend.
 */
using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 领域与规则类的基类
    /// </summary>
    [Serializable]
    public class InfoBase
    {
        public InfoBase()
        {
        }
    }
}
