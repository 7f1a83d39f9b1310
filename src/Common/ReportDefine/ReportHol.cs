/*
 * Serializable, read-only pairing of a report ID with a define ID; both are set once through the
 * constructor and exposed only by getter properties.
 */
using System;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表的属性定义
    /// </summary>
    [Serializable]
    public class ReportHol
    {
        public string ReportId { get { return _reportId; } }

        public string DefineId { get { return _defineId; } }

        private string _reportId = string.Empty;

        private string _defineId = string.Empty;

        public ReportHol(string reportId,string defineId)
        {
            _reportId = reportId;
            _defineId = defineId;
        }
    }
}
