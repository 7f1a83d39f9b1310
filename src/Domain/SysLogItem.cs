/*
 * Serializable class with no fields, properties or methods of its own.
 */
using System;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class SysLogItem
    {
    }
}
