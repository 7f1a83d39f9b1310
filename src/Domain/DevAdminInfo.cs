/*
 * Mutable record for a device administrator: a code, a name, a numeric ID, a type, device type
 * text, a binary blob and a comment. Every member is a plain get/set property with no checks, so
 * any value can be stored, including null for the strings and the blob.
 */
using System;
using Brilator.KMS.Domain;
using Brilator.KMS.Common;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class DevAdminInfo : InfoBase
    {
        private string _devAdminCode = "";
        private string _devAdminName = "";
        private long _devAdminID;   //管理员ID

        /// <summary>
        /// Holds default(Manager_TYPE) until it is set.
        /// </summary>
        private Manager_TYPE _devAdminType; //管理员类型
        private string devType = string.Empty;//设备类型
        /// <summary>
        /// Stored and returned by reference with no copy, so changing the array after setting it
        /// also changes this object's data.
        /// </summary>
        private byte[] _adminInfo; //存入的二进制数据库
        private string _comment = "";

        /// <summary>
        /// Leaves _devAdminID at 0 and _adminInfo null, while the three initialized strings start
        /// empty.
        /// </summary>
        public DevAdminInfo()
        {
        }

        public string DevAdminCode
        {
            get
            {
                return _devAdminCode;
            }
            set
            {
                _devAdminCode = value;
            }
        }
        public string DevAdminName
        {
            get
            {
                return _devAdminName;
            }
            set
            {
                _devAdminName = value;
            }
        }
        public Manager_TYPE DevAdminType
        {
            get
            {
                return _devAdminType;
            }
            set
            {
                _devAdminType = value;
            }
        }
        public string DevType
        {
            get
            {
                return devType;
            }
            set
            {
                devType = value;
            }
        }

        public long DevAdminID
        {
            get
            {
                return _devAdminID;
            }
            set
            {
                _devAdminID = value;
            }
        }
        public byte[] AdminInfo
        {
            get
            {
                return _adminInfo;
            }
            set
            {
                _adminInfo = value;
            }
        }
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                _comment = value;
            }
        }
    }
}
