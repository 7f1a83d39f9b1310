using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 考勤机信息
    /// </summary>
    [Serializable]
    public class DevInfo : InfoBase
    {
        /// <summary>
        /// 最后记录时间
        /// </summary>
        private DateTime lastRcdTime = new DateTime(2000, 1, 1);

        /// <summary>
        /// 设备编号
        /// </summary>
        public long DevID { get; set; }

        /// <summary>
        /// 设备管理员编号
        /// </summary>
        public long DevAdminID { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DevName { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string DevType { get; set; }

        /// <summary>
        /// 设备类别
        /// </summary>
        public DEV_CLASS DevClass { get; set; }

        /// <summary>
        /// 设备密码
        /// </summary>
        public string DevPwd { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 子网掩码
        /// </summary>
        public string Mask { get; set; }

        /// <summary>
        /// 网关
        /// </summary>
        public string Gateway { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string Mac { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Edition { get; set; }

        /// <summary>
        /// 音量
        /// </summary>
        public string Volume { get; set; }

        /// <summary>
        /// 通讯方式
        /// </summary>
        public COMMUNICATE_TYPE CommType { get; set; }

        /// <summary>
        /// 串口号
        /// </summary>
        public int ComPort { get; set; }

        /// <summary>
        /// 波特率
        /// </summary>
        public int Baud { get; set; }

        /// <summary>
        /// 最后记录时间
        /// </summary>
        public DateTime LastRcdTime
        {
            // Defaults to 2000-01-01 until a device record sets it, so it is never
            // DateTime.MinValue.
            get { return lastRcdTime; }
            set { lastRcdTime = value; }
        }
    }
}
