/*
 * Declares report data access; each method takes a calculation condition and fills an out
 * DataTable.
 */
using Brilator.KMS.Domain;
using System.Data;

namespace Brilator.KMS.Remoting
{
    public interface IReportDao
    {
        void GetAbnormal(CalculateCondition calculateCondition,out DataTable dt);

        void GetReportData(CalculateCondition calculateCondition, out DataTable dataTable);
    }
}
