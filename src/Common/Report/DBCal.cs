/*
 * Holds the id, name and show name of one calculation method, set only through the constructor.
 * Converting it to a string gives the name, not the show name.
 */
namespace Brilator.KMS.Common.Report
{
    using System;

    /// <summary>
    /// 计算方式
    /// </summary>
    [Serializable]
    public class DBCal
    {
        #region Fields

        string _calId;
        string _calName;
        string _calShowName;

        #endregion

        #region Properties

        public string CalId
        {
            get { return _calId; }
        }

        public string CalName
        {
            get { return _calName; }
        }

        public string CalShowName
        {
            get { return _calShowName; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The values are stored as given, with no checks, so any of them may be null.
        /// </summary>
        public DBCal(string calId, string calName,string calShowName)
        {
            _calId = calId;
            _calName = calName;
            _calShowName=calShowName;
        }

        #endregion

        public override string ToString()
        {
            return _calName;
        }
    }
}
