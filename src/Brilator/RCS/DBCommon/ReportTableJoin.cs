/*
 * Serializable settings object that pairs a report definition number with a two-dimensional table
 * number and an integer display style; its three properties only read and write backing fields,
 * with no validation.
 */
using System;

namespace Brilator.RCS.DBCommon
{
    [Serializable]
    public class ReportTableJoin
    {
        private string _reportId = string.Empty;

        /// <summary>
        /// 获取或设置报表定义编号
        /// </summary>
        public string ReportId
        {
            set { _reportId = value; }
            get { return _reportId; }
        }
        private string _tableRelationId = string.Empty;

        /// <summary>
        /// 获取或设置二维表编号
        /// </summary>
        public string TableRelationId
        {
            set { _tableRelationId = value; }
            get { return _tableRelationId; }
        }
        /// <summary>
        /// Defaults to 0; the meaning of each value is decided by the code that reads it.
        /// </summary>
        private int _showStyle;

        /// <summary>
        /// 获取或设置显示方式
        /// </summary>
        public int ShowStyle
        {
            set { _showStyle = value; }
            get { return _showStyle; }
        }
    }
}
