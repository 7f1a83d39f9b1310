/*
 * Settings object for record download, read by XmlSerializer through
 * DefaultConfigManager.LoadConfig as an IConfigInfo; only its public read-write properties are
 * serialized.
 */
using System;
using Brilator.KMS.Config;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 设备配置（DevConfs.config）：自动下载考勤记录的方式与时间
    /// </summary>
    [Serializable]
    public class DevConfs : IConfigInfo
    {
        private RcdDownloadStyle _rcdDownloadStyle = RcdDownloadStyle.None;
        /// <summary>
        /// Left at DateTime.MinValue when the file omits it, because no initializer sets it.
        /// </summary>
        private DateTime _rcdDownloadTime;

        /// <summary>自动下载考勤记录的方式</summary>
        public RcdDownloadStyle RcdDownloadStyle
        {
            get { return _rcdDownloadStyle; }
            set { _rcdDownloadStyle = value; }
        }

        /// <summary>自动下载考勤记录的时间</summary>
        public DateTime RcdDownloadTime
        {
            get { return _rcdDownloadTime; }
            set { _rcdDownloadTime = value; }
        }
    }
}
