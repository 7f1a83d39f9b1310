/*
 * Mutable time period record with an ID, a name, begin and end times, a length, a color, a status,
 * a type, a source flag and a reason. Limits for the length and the spans are published as static
 * values, but no setter here checks them. Setting the begin, end or length never updates the other
 * two, so callers must keep them consistent.
 */
using System;
using System.Drawing;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class PeriodBase : InfoBase
    {
        /// <summary>
        /// When these ushort limits are compared with the short PeriodLen, both sides are promoted
        /// to int, so the comparison also works for negative lengths.
        /// </summary>
        public static readonly ushort MIN_LEN = 30;
        public static readonly ushort MAX_LEN = 1440;
        public static readonly ushort MAX_BEGIN_SPAN = 240;
        public static readonly ushort MAX_END_SPAN = 480;

        private long _periodID;
        //时间段的长度
        private short periodLen;
        private string _periodName = string.Empty;
        // 起始
        private DateTime _periodBegin = AttRuleInfo.TODAY;
        // 结束
        private DateTime _periodEnd = AttRuleInfo.TODAY;
        
        /// <summary>
        /// The color is Blue unless it is set.
        /// </summary>
        private Color _color = Color.Blue;
        /// <summary>
        /// The status starts at default(OVERTIMESTATUS), the type at NONE and the source flag at
        /// LOCAL.
        /// </summary>
        private OVERTIMESTATUS _prdStatus;
        private PRD_TYPE _prdType = PRD_TYPE.NONE;
        private ADJUSTSOURCE _isCheck = ADJUSTSOURCE.LOCAL;


        private string reason = string.Empty;

        public PeriodBase()
        {
        }

        public string Reason
        {
            get
            {
                return reason;
            }
            set
            {
                reason = value;
            }
        }

        public long PeriodID
        {
            get
            {
                return _periodID;
            }
            set
            {
                _periodID = value;
            }
        }

        public string PeriodName
        {
            get
            {
                return _periodName;
            }
            set
            {
                _periodName = value;
            }
        }

        public DateTime PeriodBegin
        {
            get
            {
                return _periodBegin;
            }
            // Not checked against PeriodEnd, so a begin time later than the end time can be
            // stored.
            set
            {
                _periodBegin = value;
            }
        }

        public DateTime PeriodEnd
        {
            get
            {
                return _periodEnd;
            }
            set
            {
                _periodEnd = value;
            }
        }

        public short PeriodLen
        {
            get
            {
                return periodLen;
            }
            // Accepts any short, including zero or negative values; MIN_LEN and MAX_LEN are not
            // applied.
            set
            {
                periodLen = value;
            }
        }

        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        public OVERTIMESTATUS PrdStatus
        {
            get
            {
                return _prdStatus;
            }
            set
            {
                _prdStatus = value;
            }
        }

        public PRD_TYPE PrdType
        {
            get
            {
                return _prdType;
            }
            set
            {
                _prdType = value;
            }
        }

        public ADJUSTSOURCE IsCheck
        {
            get
            {
                return _isCheck;
            }
            set
            {
                _isCheck = value;
            }
        }

    }
}
