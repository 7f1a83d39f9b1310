/*
 * Extends a device record with state and counters read from the device, a busy flag, a branch ID
 * and a controller version. Construction sets the state and each counter to -1 to mark values not
 * yet read. A second constructor copies the stored fields from a plain DevInfo. IComparable orders
 * devices by DevID. DeviceInfoToString builds a descriptor string for IP devices and returns empty
 * text for the others.
 */
using System;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Types
{
	#region DevInfoEx
	[Serializable]
	public class DevInfoEx : DevInfo, IComparable
	{
        /// <summary>
        /// 当执行读写操作时，用于锁定
        /// </summary>
        object thisLock = new object(); 

		#region Property

        public short State { get; set; }

        public string ControllerVer { get; set; }

        /// <summary>
        /// Unlike the members around it, this is a public field rather than a property, and it
        /// starts false.
        /// </summary>
        public bool IsBusy;

        public long BrchId { get; set; }

        public long nEmp { get; set; }

        public long nEmpPermitted { get; set; }

        public long nCard { get; set; }

        public long nCardPermitted { get; set; }

        public long nAdmin { get; set; }

        public long nAdminPermitted { get; set; }

        public long nPicture { get; set; }

        public long nPicturePermitted { get; set; }

        public long nSaveState { get; set; }

        public long nSaveStatePermitted { get; set; }

		#endregion

		#region Constructor

        /// <summary>
        /// 初始化详细考勤机信息，部分资源将从仪器上获取，这些资源值初始化为-1
        /// </summary>
        public DevInfoEx()
        {
            // -1 marks a value not yet read from the device. Readers should treat a negative count
            // as unknown rather than as zero.
            this.State = -1;

            this.nEmp = -1;
            this.nEmpPermitted = -1;
            this.nCard = -1;
            this.nCardPermitted = -1;
            this.nAdmin = -1;
            this.nAdminPermitted = -1;
            this.nPicture = -1;
            this.nPicturePermitted = -1;
            this.nSaveState = -1;
            this.nSaveStatePermitted = -1;
        }

        /// <summary>
        /// 初始化详细考勤机信息，部分资源将从仪器上获取，这些资源值初始化为-1
        /// </summary>
        public DevInfoEx(DevInfo devInfo)
            : this()
        {
            // Copies each DevInfo property except DevAdminID, which stays 0. BrchId also stays 0
            // and the counters stay -1.
            this.DevID = devInfo.DevID;
            this.DevName = devInfo.DevName;
            this.DevType = devInfo.DevType;
            this.DevClass = devInfo.DevClass;
            this.DevPwd = devInfo.DevPwd;
            this.IPAddress = devInfo.IPAddress;
            this.Mask = devInfo.Mask;
            this.Gateway = devInfo.Gateway;
            this.Mac = devInfo.Mac;
            this.Serial = devInfo.Serial;
            this.Edition = devInfo.Edition;
            this.Volume = devInfo.Volume;
            this.CommType = devInfo.CommType;
            this.ComPort = devInfo.ComPort;
            this.Baud = devInfo.Baud;
            this.LastRcdTime = devInfo.LastRcdTime;
        }

		#endregion

		/// <summary>
		///  用于比较DevInfoEx的占位符，以便进行排序时的比较工作
		/// </summary>
		/// <param name="obj">将要比较的obj占位符</param>
		/// <returns>如果调用此方法的对象应该排在obj所代表对象的前面，返回-1，相同返回0，否则返回1</returns>
		public int CompareTo(object obj)
		{
			// obj must be a DevInfoEx, or the cast throws. Equal IDs return 0.
			if( this.DevID == ((DevInfoEx)obj).DevID )
				return 0;
			// Example: DevIDs 5 and 9 give -1, so an ascending sort puts device 5 first.
			if( this.DevID < ((DevInfoEx)obj).DevID )
				return -1;
			else
				return 1;
		}

        /// <summary>
        /// 将设备信息转换为"DeviceInfo( dev_id = \"dev_id\"  dev_type =\"dev_type\" comm_type = \"comm_type\" ip_address = \"ip_address\" "
        /// password = \"passowrd\" com_port = \"comm_port\" baud = \"baud\")"
        /// </summary>
        /// <returns></returns>
        public string DeviceInfoToString()
        {
            if (this == null)
                throw new NullReferenceException("尚未指定与考勤机有关的信息！");
            //端口通讯方式
            if (this.CommType != COMMUNICATE_TYPE.IP)
            {
                // Only IP devices get a descriptor. Any other communication type returns an empty
                // string instead of throwing.
                return string.Empty;
            }
            //传入整机设备信息
            string sDev = "DeviceInfo( dev_id = \"" + this.DevID.ToString()
                + "\"  dev_type = \"HW_HDCP\" comm_type = \"" + this.CommType.ToString().ToLower()
                + "\" ip_address = \"" + this.IPAddress + "\"";

            // The password clause is added only when DevType is a key in DevTypeStrDict and that
            // entry allows setting a password; otherwise the string is closed without it. dev_type
            // is written as HW_HDCP whatever DevType holds. comm_type is the enum name in lower
            // case.
            if (Brilator.FaceID.DevTypeReflection.DevTypeStrDict.ContainsKey(this.DevType)
                && Brilator.FaceID.DevTypeReflection.DevTypeStrDict[this.DevType].CanSetPassword)
            {
                sDev += " password = \"" + this.DevPwd + "\")";
            }
            else
            {
                sDev += ")";
            }
            return sDev;
        }
	}
	#endregion

}
