/*
 * Serializable holder of one type number; because AbItemID is a short, it ranges from -32768 to
 * 32767.
 */
using System;

namespace Brilator.KMS.Types.Rules
{
    /// <summary>
    /// 加班、请假或外出类型
    /// </summary>
    [Serializable]
    public class AbnormalShiftRatio
    {
        private short _abItemID;

        /// <summary>类型编号</summary>
        public short AbItemID
        {
            get { return _abItemID; }
            set { _abItemID = value; }
        }
    }
}
