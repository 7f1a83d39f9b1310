/*
 * Read-only pair of a report ID and a define ID, set once by the constructor. Both fields default
 * to empty strings, but the constructor overwrites them with whatever is passed, including null.
 */
using System;

namespace Brilator.KMS.Common.ReportDefine
{
    [Serializable]
    public class ReportBaseCol
    {
        private string _reportId=string.Empty;
        private string _defineId=string.Empty;

        public string ReportId
        {
            get
            {
                return _reportId;
            }
        }

        public string DefineId
        {
            get
            {
                return _defineId;
            }
        }

        public ReportBaseCol(string reportId, string defineId)
        {
            this._reportId=reportId;
            this._defineId=defineId;
        }
    }
}
