using Brilator.KMS.Domain;
using System.Windows.Forms;
using System.Windows;

namespace Brilator.KMS.Utils
{
    /// <summary>
    /// 日期类型
    /// <para>（跨托管与非托管用）</para>
    /// </summary>
    public enum TIME_TYPE
    {
        /// <summary>
        /// 返回 yyyy-MM-dd hh:mm:ss
        /// </summary>
        LONG,
        /// <summary>
        /// 返回 yyyy-MM-dd hh:mm
        /// </summary>
        SHORT,
        /// <summary>
        /// 返回 yyyy年MM月dd日(dddd)
        /// </summary>
        LONG_DATE,
        /// <summary>
        /// 返回 yyyy-MM-dd
        /// </summary>
        SHORT_DATE,
        /// <summary>
        /// 返回 hh:mm:ss
        /// </summary>
        TIME
    }

    /// <summary>
    /// A pair of strings. As a struct, an uninitialized instance has both fields null.
    /// </summary>
    public struct StrStrStruct 
    {
        /// <summary>
        /// First element of the pair.
        /// </summary>
        public string First;
        /// <summary>
        /// Second element of the pair.
        /// </summary>
        public string Last;
    }
}
