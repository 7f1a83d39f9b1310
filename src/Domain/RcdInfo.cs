/*
 * Attendance record holding employee, branch, device, image and modification data, mostly as
 * public fields. Only RcdTime and ImageData are properties, and neither one checks its value.
 */
using System;
using Brilator.KMS.Common;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Domain
{
    [Serializable]
    public class RcdInfo : InfoBase
    {
        public long RcdID;
        /// <summary>
        /// A new record belongs to the unclassified branch, ID 1, until this is set.
        /// </summary>
        public long BrchID = BranchInfo.UNCLASSED_ID;
        public string BrchName;
        public long EmployeeID;
        public string EmployeeCode;
        public string RealEmployeeCode;
        public string EmployeeName;
        public DateTime RcdTime { get; set; }//考勤时间
        public RCD_TYPE RcdType;
        public long DevID;
        public byte From_check;
        public byte From_door;
        public long ImgID;
        public IMG_STATUS ImgStatus = IMG_STATUS.NONE;
        private byte[] imageData;
        public bool IsValidate;
        public int ModifyUser;
        /// <summary>
        /// Starts at MINDAY, while RcdTime starts at default(DateTime).
        /// </summary>
        public DateTime ModifyTime = AttRuleInfo.MINDAY;
        public RCD_MODIFY_TYPE ModifyType;
        public string FaceIDNo;

        public byte[] ImageData
        {
            get { return imageData; }
            set { imageData = value; }
        }

    }//class RcdInfo
}
