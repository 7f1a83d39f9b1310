/*
 * Read-only record of a report ID, a define ID and a sequence value, all stored as strings and
 * fixed by the constructor. The empty-string initializers never survive construction, because the
 * only constructor assigns all three fields from its arguments.
 */
using System;
using Brilator.KMS.Exceptions;

namespace Brilator.KMS.Common.ReportDefine
{
    /// <summary>
    /// 报表的基本信息
    /// </summary>
    [Serializable]
    public class ReportItem
    {
        private string _reportId=string.Empty;
        private string _defineId=string.Empty;
        /// <summary>
        /// Kept as text; no numeric check or conversion is made here.
        /// </summary>
        private string _sequence=string.Empty;

        public string DefineId
        {
            get
            {
                return _defineId;
            }
        }

        public string ReportId
        {
            get
            {
                return _reportId;
            }
        }

        public string Sequence
        {
            get
            {
                return _sequence;
            }
        }

        public ReportItem(string reportId,string defineId,string sequence)
        {
            this._reportId=reportId;
            this._defineId=defineId;
            this._sequence = sequence;
        }
    }
}
