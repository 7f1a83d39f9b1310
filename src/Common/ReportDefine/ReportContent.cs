/*
 * Read-only record of one report: its number, its definition number and a split flag, all set once
 * by the constructor and exposed through getters only.
 */
using System;

namespace Brilator.KMS.Common.ReportDefine
{
    [Serializable]
    public class ReportContent
    {
        private string _reportId = string.Empty;
        private string _defineId = string.Empty;
        private string _splitValue = string.Empty;

        /// <summary>
        /// 报表编号
        /// </summary>
        public string ReportId
        {
            get { return _reportId; }
        }

        /// <summary>
        /// 报表定义编号
        /// </summary>
        public string DefineId
        {
            get { return _defineId; }
        }

        /// <summary>
        /// 是否分割
        /// </summary>
        public string SplitValue
        {
            // Returned as the raw string; turning it into a bool is left to the caller.
            get { return _splitValue; }
        }

        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="reportId">报表编号</param>
        /// <param name="defineId">报表定义编号</param>
        /// <param name="splitValue">是否分割（true,false形式的字符串）</param>
        public ReportContent(string reportId, string defineId, string splitValue)
        {
            this._reportId = reportId;
            this._defineId = defineId;
            // These assignments overwrite the empty-string field defaults, so passing null leaves
            // a property null.
            this._splitValue = splitValue;
        }

    }
}
