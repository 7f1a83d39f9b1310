/*
 * Holds one operator choice for calculated expressions as three strings, all fixed by the
 * constructor because the properties have only getters.
 */
namespace Brilator.KMS.Common.Report
{
    using System;

    /// <summary>
    /// 计算表达式的运算符
    /// </summary>
    [Serializable]
    public class DBExpressCalcuted
    {
        string _expressCalcutedId;
        string _expressCalcutedName;
        string _expressCalcutedShow;

        public string ExpressCalcutedId
        {
            get { return _expressCalcutedId; }
        }

        /// <summary>
        /// The SQL operator itself: + - * / &gt; &gt;= &lt; &lt;= = != or and.
        /// </summary>
        public string ExpressCalcutedName
        {
            get { return _expressCalcutedName; }
        }

        /// <summary>
        /// Comes from the constructor's third argument and is kept apart from ExpressCalcutedName,
        /// so the display text can differ from the SQL operator.
        /// </summary>
        public string ExpressCalcutedShow
        {
            get { return _expressCalcutedShow; }
        }

        public DBExpressCalcuted(string expressCalcutedId, string expressCalcutedName, string expressCalcutedShow)
        {
            _expressCalcutedId = expressCalcutedId;
            _expressCalcutedName = expressCalcutedName;
            _expressCalcutedShow = expressCalcutedShow;
        }
    }
}
