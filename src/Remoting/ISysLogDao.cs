/*
 * Declares system log access: add an entry, query entries by filter into an out list, or clear
 * all.
 */
using System.Collections.Generic;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    public interface ISysLogDao
    {
        long Log_Add(SysLogItem logObj);
        long Log_Query(SysLogFilter logFilter, out List<SysLogItem> listLog);
        long Log_Clear();
    }
}
