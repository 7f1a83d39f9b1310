/*
 * Settings object that DefaultConfigManager.LoadConfig can read with XmlSerializer, since it
 * implements IConfigInfo and has public read-write properties.
 */
using System;
using Brilator.KMS.Config;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 设备自动校时配置（DevSynTimes.config）：校时的方式与时间
    /// </summary>
    [Serializable]
    public class DevAutoSynTimeConfs : IConfigInfo
    {
        /// <summary>
        /// Stays None when the file omits the element, because the serializer builds the object
        /// through its default constructor.
        /// </summary>
        private SynTimeStyle _synTimeStyle = SynTimeStyle.None;
        private DateTime _synTime;

        /// <summary>自动校时的方式</summary>
        public SynTimeStyle SynTimeStyle
        {
            get { return _synTimeStyle; }
            set { _synTimeStyle = value; }
        }

        /// <summary>自动校时的时间</summary>
        public DateTime SynTime
        {
            get { return _synTime; }
            set { _synTime = value; }
        }
    }
}
