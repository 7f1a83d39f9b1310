/*
 * Extends the short employee record with the full profile: personal details, contact data, photo
 * and biometric bytes, device and login fields, and per-employee attendance settings. Each
 * property reads and writes one field with no validation, so any value, including null, is stored
 * as given. Every string field declared here starts as an empty string, and the dates start at
 * fixed days. Fields with no initializer keep their type's default until set. The attendance
 * settings repeat those of EmployeeRules (check, on and off rules, overtime) and add a
 * holiday-overtime flag and an inclusive attendance date range.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工信息类
    /// </summary>
    [Serializable]
    public class EmployeeInfo: EmployeeShortInfo
    {
        /// <summary>
        /// 性别，0女，1男，2保密
        /// </summary>
        private short gender = 2;			
        /// <summary>
        /// Birthday, graduation and enrollment dates all default to 2000-01-01 rather than
        /// DateTime.MinValue, so an unset date still reads as an ordinary calendar day.
        /// </summary>
        private DateTime birthday = new DateTime(2000, 1, 1);		
        /// <summary>
        /// The profile text fields below start as empty strings, so they can be read without a null
        /// check until a caller assigns null.
        /// </summary>
        private string nation = "";
        private string nATIVEPLACE = "";
        private string zhengZhi = "";
        private string mARITALSTATUS = "";
        private string health = "";
        private string title = "";
        private string aPOSITION = "";
        private string eDUCATION = "";
        private string school = "";
        private DateTime graduation = new DateTime(2000, 1, 1);
        private string workPhone = "";
        private DateTime enrollDate = new DateTime(2000, 1, 1);
        /// <summary>
        /// 权限
        /// </summary>
        private short privilege;
        /// <summary>
        /// Has no initializer and stays null until set. ChangePhoto is a separate flag that this
        /// class never updates when Photo changes, so callers set both.
        /// </summary>
        private byte[] photo;
        
        /// <summary>
        /// 是否更改过照片
        /// </summary>
        private bool changePhoto;

        /// <summary>
        /// 身份证号
        /// </summary>
        private string iDCard = "";	
        /// <summary>
        /// 家庭住址
        /// </summary>
        private string addrHome = "";
        /// <summary>
        /// 备注
        /// </summary>
        private string comment = "";
        /// <summary>
        /// 卡号
        /// </summary>
        private string cardCode = "";
        /// <summary>
        /// 电话号码
        /// </summary>
        private string mobile = "";	

        /// <summary>
        /// 是否计算考勤
        /// </summary>
        private bool _isCheck = true;	
        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次开始上班的规则）
        /// </summary>
        private SIGNIN_RULE _onRule;	
        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次结束下班的规则）
        /// </summary>
        private SIGNIN_RULE _offRule;	
        /// <summary>
        /// 是否参与加班计算
        /// </summary>
        private bool _canOvertime = true;	
        /// <summary>
        /// 是否有节假日加班的权限
        /// </summary>
        private bool _haveFesta = true;	

        /// <summary>
        /// 考勤开始日期（包括该天）
        /// </summary>
        private DateTime _beginAttDate = new DateTime(2010, 1, 1);
        /// <summary>
        /// 考勤结束日期（包括该天）
        /// </summary>
        private DateTime _endAttDate = new DateTime(2099, 12, 31);
        /// <summary>
        /// 员工实际编号
        /// </summary>
        private string _realEmployeeCode = "";

        /// <summary>
        /// 额外信息
        /// </summary>
        private List<EmployeeAdditionInfo> _listAdditionInfo = new List<EmployeeAdditionInfo>();
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string employeeLogPwd = "";		//操作员密码

        /// <summary>
        /// 操作员密码
        /// </summary>
        public string EmployeeLogPwd
        {
            get { return employeeLogPwd; }
            set { employeeLogPwd = value; }
        }

        /// <summary>
        /// 考勤机类型。
        /// </summary>
        private string devType = string.Empty;      //考勤机类型。

        /// <summary>
        /// 考勤机类型。
        /// </summary>
        public string DevType
        {
            get { return devType; }
            set { devType = value; }
        }

        /// <summary>
        /// 认假方式。
        /// </summary>
        private string checkType = "";		//认假方式。

        /// <summary>
        /// 认假方式。
        /// </summary>
        public string CheckType
        {
            get { return checkType; }
            set { checkType = value; }
        }

        /// <summary>
        /// 开门方式
        /// </summary>
        private string opendoorType = "";	//开门方式

        /// <summary>
        /// 开门方式
        /// </summary>
        public string OpendoorType
        {
            get { return opendoorType; }
            set { opendoorType = value; }
        }

        /// <summary>
        /// 后台不做操作，记录此值
        /// </summary>
        private short modelNum;

        /// <summary>
        /// 后台不做操作，记录此值
        /// </summary>
        public short ModelNum
        {
            get { return modelNum; }
            set { modelNum = value; }
        }

        /// <summary>
        /// 后台不做记录，记录此值
        /// </summary>
        private short havePwd;

        /// <summary>
        /// 员工是否具有登陆密码：1 有。
        /// </summary>
        public short HavePwd
        {
            // Independent of EmployeeLogPwd: setting or clearing the password leaves this flag
            // unchanged, so a caller keeps the two in step.
            get { return havePwd; }
            set { havePwd = value; }
        }

        /// <summary>
        /// 状态：0，正式员工
        /// </summary>
        private short staffStatus;

        /// <summary>
        /// 状态：0，正式员工
        /// </summary>
        public short StaffStatus
        {
            // Defaults to 0, which the comment names as a regular employee, so a new object counts
            // as one until set.
            get { return staffStatus; }
            set { staffStatus = value; }
        }

        /// <summary>
        /// 最近可执行人员Id
        /// </summary>
        private long lastCardID;

        /// <summary>
        /// HDCP生物特征信息
        /// </summary>
        private byte[] hdcpInfo;

        /// <summary>
        /// 注册类型
        /// </summary>
        private RegType registerType;

        /// <summary>
        /// 注册类型
        /// </summary>
        public RegType RegisterType
        {
            // Has no initializer, so it holds the zero value of RegType until set.
            get { return registerType; }
            set { registerType = value; }
        }

        /// <summary>
        /// 性别，0女，1男，2保密
        /// </summary>
        public short Gender
        {
            // Starts at 2 from the field initializer. The setter takes any short, so values
            // outside 0 to 2 are kept as given.
            set 
            {
                this.gender = value;
            }
            get
            {
                return gender;
            }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday
        {
            set
            {
                this.birthday = value;
            }
            get
            {
                return birthday;
            }
        }

        /// <summary>
        /// 民族
        /// </summary>
        public string Nation
        {
            set 
            {
                this.nation = value;
            }
            get
            {
                return nation;
            }
        }

        /// <summary>
        /// 籍贯
        /// </summary>
        public string NATIVEPLACE
        {
            set
            {
                this.nATIVEPLACE = value;
            }
            get
            {
                return nATIVEPLACE;
            }
        }

        /// <summary>
        /// 政治面貌
        /// </summary>
        public string ZhengZhi
        {
            set
            {
                this.zhengZhi = value;
            }
            get
            {
                return zhengZhi;
            }
        }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        public string MARITALSTATUS
        {
            set
            {
                this.mARITALSTATUS = value;
            }
            get
            {
                return mARITALSTATUS;
            }
        }

        /// <summary>
        /// 健康状况
        /// </summary>
        public string Health
        {
            set
            {
                this.health = value;
            }
            get
            {
                return health;
            }
        }

        /// <summary>
        /// 职务
        /// </summary>
        public string Title
        {
            set
            {
                this.title = value;
            }
            get
            {
                return title;
            }
        }

        /// <summary>
        /// 职位
        /// </summary>
        public string APOSITION
        {
            set
            {
                this.aPOSITION = value;
            }
            get
            {
                return aPOSITION;
            }
        }

        /// <summary>
        /// 学历
        /// </summary>
        public string EDUCATION
        {
            set
            {
                this.eDUCATION = value;
            }
            get
            {
                return eDUCATION;
            }
        }

        /// <summary>
        /// 毕业学校
        /// </summary>
        public string School
        {
            set 
            {
                this.school = value;
            }
            get
            {
                return school;
            }
        }

        /// <summary>
        /// 毕业日期
        /// </summary>
        public DateTime Graduation
        {
            set 
            {
                this.graduation = value;
            }
            get
            {
                return graduation;
            }
        }

        /// <summary>
        /// 工作电话
        /// </summary>
        public string WorkPhone
        {
            set 
            {
                this.workPhone = value;
            }
            get
            {
                return workPhone;
            }
        }

        /// <summary>
        /// 受雇日期
        /// </summary>
        public DateTime EnrollDate
        {
            set 
            {
                this.enrollDate = value;
            }
            get
            {
                return enrollDate;
            }
        }

        /// <summary>
        /// 权限
        /// </summary>
        public short Privilege
        {
            // Defaults to 0 because the field has no initializer.
            set 
            {
                this.privilege = value;
            }
            get
            {
                return privilege;
            }
        }

        /// <summary>
        /// 头像
        /// </summary>
        public byte[] Photo
        {
            set 
            {
                // Keeps the caller's array, not a copy, so later writes to that array change this
                // employee's photo.
                this.photo = value;
            }
            get
            {
                return photo;
            }
        }

        /// <summary>
        /// 是否更改过照片
        /// </summary>
        public bool ChangePhoto
        {
            set 
            {
                this.changePhoto = value;
            }
            get
            {
                return changePhoto;
            }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard
        {
            set 
            {
                this.iDCard = value;
            }
            get
            {
                return iDCard;
            }
        }

        /// <summary>
        /// 家庭住址
        /// </summary>
        public string AddrHome
        {
            set 
            {
                this.addrHome = value;
            }
            get
            {
                return addrHome;
            }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardCode
        {
            set 
            {
                this.cardCode = value;
            }
            get
            {
                return cardCode;
            }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        public string Mobile
        {
            set 
            {
                this.mobile = value;
            }
            get
            {
                return mobile;
            }
        }


        /// <summary>
        /// 是否计算考勤
        /// </summary>
        public bool IsCheck
        {
            // Defaults to true, as do CanOvertime and HaveFesta, so a new employee is included in
            // attendance, overtime and holiday overtime until these are turned off.
            get { return _isCheck; }
            set { _isCheck = value; }
        }

        /// <summary>
        /// 最近可执行人员Id
        /// </summary>
        public long LastCardID
        {
            get { return lastCardID; }
            set { lastCardID = value; }
        }

        /// <summary>
        /// HDCP生物特征信息
        /// </summary>
        public byte[] HdcpInfo
        {
            // Like Photo, stores and returns the array itself, and starts null.
            get { return hdcpInfo; }
            set { hdcpInfo = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment
        {
            get 
            {
                return this.comment;
            }
            set 
            {
                comment = value;
            }
        }

        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次开始上班的规则）
        /// </summary>
        public SIGNIN_RULE OnRule
        {
            // Neither OnRule nor OffRule is initialized, so both hold the default of SIGNIN_RULE
            // until set.
            get { return _onRule; }
            set { _onRule = value; }
        }

        /// <summary>
        /// 规则（此处规则不是指规则，是指规则中的班次结束下班的规则）
        /// </summary>
        public SIGNIN_RULE OffRule
        {
            get { return _offRule; }
            set { _offRule = value; }
        }

        /// <summary>
        /// 是否参与加班计算
        /// </summary>
        public bool CanOvertime
        {
            get { return _canOvertime; }
            set { _canOvertime = value; }
        }

        /// <summary>
        /// 是否有节假日加班的权限
        /// </summary>
        public bool HaveFesta
        {
            get { return _haveFesta; }
            set { _haveFesta = value; }
        }

        /// <summary>
        /// 考勤开始日期（包括该天）
        /// </summary>
        public DateTime BeginAttDate
        {
            // Both bounds are whole days and inclusive. The defaults, 2010-01-01 through
            // 2099-12-31, cover that whole span for a new employee. Nothing keeps BeginAttDate at
            // or before EndAttDate.
            get { return _beginAttDate; }
            set { _beginAttDate = value; }
        }

        /// <summary>
        /// 考勤结束日期（包括该天）
        /// </summary>
        public DateTime EndAttDate
        {
            get { return _endAttDate; }
            set { _endAttDate = value; }
        }

        /// <summary>
        /// 员工实际编号
        /// </summary>
        public string RealEmployeeCode
        {
            // This property hides EmployeeShortInfo.RealEmployeeCode and has its own field. A
            // value set through an EmployeeInfo reference is not seen through an EmployeeShortInfo
            // reference, and the reverse also holds. It starts empty here and null in the base.
            get { return _realEmployeeCode; }
            set { _realEmployeeCode = value; }
        }

        /// <summary>
        /// 额外信息
        /// </summary>
        public List<EmployeeAdditionInfo> ListAdditionInfo
        {
            // Starts as an empty list. The setter stores whatever list it gets, including null,
            // without copying.
            get { return _listAdditionInfo; }
            set { _listAdditionInfo = value; }
        }
        /// <summary>
        /// Holds -1 as a short. It widens to long when compared with EmployeeID.
        /// </summary>
        public static readonly short NEW_Employee_ID = -1;
    }
}
