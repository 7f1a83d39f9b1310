/*
 * Shared numeric codes for attendance and device handling: record sources and types, admin modules
 * and privileges, device kinds and models, database and date formats, log categories and
 * scheduling options. Each member is given an explicit number, so casting a stored or transmitted
 * int back to the enum depends on these values staying as they are.
 */
using System;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// ALL sits at -1, apart from the two concrete sources 0 and 1. IArrangeDao.Adjust_GetByID
    /// takes this enum as its isCheck argument.
    /// </summary>
    public enum ADJUSTSOURCE
    {
        ALL = -1,
        WEB = 0,
        LOCAL = 1
    }

    /// <summary>
    /// After None = 0, numbers run from 1 to 19 without gaps. Sub-actions such as ClearDeviceCard
    /// get their own numbers right after their module.
    /// </summary>
    public enum ADMIN_MODULE
    {
        None = 0,
        MODULE_Device_Management = 1,
        MODULE_Device_Management_ClearDeviceCard = 2,
        MODULE_Device_Management_DelDevicePerson = 3,
        MODULE_DownUpCardRecords = 4,
        MODULE_Employee_Management = 5,
        MODULE_Admin_Management = 6,
        MODULE_Period_Management = 7,
        MODULE_Shift_Management = 8,
        MODULE_Arrange_Management = 9,
        MODULE_AttRegulation_Management = 10,
        MODULE_AttAdjust_Management = 11,
        MODULE_AttAdjust_AddRecords = 12,
        MODULE_AttAdjust_ClearRecords = 13,
        MODULE_RcdQuery = 14,
        MODULE_RcdQuery_AddRecords = 15,
        MODULE_RcdQuery_ClearRecords = 16,
        MODULE_Report_Management = 17,
        MODULE_DB_Management = 18,
        MODULE_Update = 19
    }

    public enum ADMIN_PRVG
    {
        ADMIN = 0,
        ATTMANAGER = 1,
        BRCHMANAGER = 2,
        BRCHADMIN = 3
    }

    public enum COMMUNICATE_TYPE
    {
        IP = 0,
        COM = 1,
        None = 2
    }

    [Serializable]
    public enum DATE_TYPE
    {
        /// <summary>
        /// Passed to IExecuteSql.GetCastByColumnAndType together with a column name.
        /// </summary>
        bigint = 0,
        date = 1,
        datetime = 2
    }

    [Serializable]
    public enum DB_TYPE
    {
        /// <summary>
        /// Returned through ICommonDao.GetDbType.
        /// </summary>
        firebird = 0,
        microsoft_sql_server = 1,
        mysql = 2
    }

    public enum DEV_CLASS
    {
        DOOR = 0,
        ENROLL = 1
    }

    /// <summary>
    /// Values are neither contiguous nor ascending in declaration order (C330 = 16 follows FK605 =
    /// 19), so code must not loop over a numeric range or rely on declaration order. An int with no
    /// matching member, such as 21, still casts to DEV_TYPE but has no name.
    /// </summary>
    public enum DEV_TYPE
    {
        None = 0,
        F710 = 17,
        FK610 = 18,
        FK605 = 19,
        C330 = 16,
        E352 = 15,
        FK628 = 20,
        F7 = 22,
        FK603 = 23,
        FK610BIG = 24,
        C230 = 64,
        C220 = 65,
        S7150A = 66,
        E350 = 67,
        E350A = 68,
        C210 = 311,
        E392A = 411,
        E392AL = 412,
        FK605EN = 1005,
        F710EN = 1010,
        FA007EN = 1011
    }

    public enum IMG_STATUS
    {
        /// <summary>
        /// NONE = -1 and ALL = 3 bracket the three real states 0 to 2.
        /// </summary>
        NONE = -1,
        UNSPECIFIED = 0,
        VALIDATE = 1,
        INVALIDATE = 2,
        ALL = 3
    }

    public enum LOGPATTERN
    {
        FIRSTANDLAST = 0,
        NEIGHBORLOGS = 1
    }

    public enum Manager_TYPE
    {
        advanced = 0,
        ordinary = 1
    }

    public enum OUT_TYPE
    {
        OFFICIAL = 0,
        TRIP = 1,
        FORGET = 2
    }

    public enum OVER_TYPE
    {
        NORMAL = 0,
        WEEKEND = 1,
        FESTA = 2
    }

    public enum RCD_ISVALIDATE
    {
        /// <summary>
        /// ALL = 2 sits next to the two real states, so a switch over stored values meets it as an
        /// ordinary number.
        /// </summary>
        NOTVALIDATE = 0,
        VALIDATE = 1,
        ALL = 2
    }

    public enum RCD_MODIFY_TYPE
    {
        NONE = 0,
        DEL = 1,
        TIME = 2,
        TYPE = 3,
        ADD = 4
    }

    public enum RCD_TYPE
    {
        NORMAL = 0,
        ON = 1,
        OFF = 2,
        ADDON = 3,
        ADDOFF = 4,
        OUT = 5,
        BACK = 6
    }

    public enum RegType
    {
        none = 0,
        face = 1,
        card = 2,
        reserved = 3
    }

    public enum SHIFT_TYPE
    {
        /// <summary>
        /// MULTI is -1, below NORMAL. IArrangeDao.Arr_Employee_RemoveByID and
        /// ICalculatedDao.Cal_GetEmployeeIDListByShift both take this enum.
        /// </summary>
        MULTI = -1,
        NORMAL = 0,
        SIGNIN = 1,
        SUM = 2
    }

    public enum SIGNIN_PATTERN
    {
        REGULAR = 0,
        IRREGULAR = 1
    }

    public enum SIGNIN_RULE
    {
        SAME2PRD = 0,
        YES = 1,
        NO = 2
    }

    [Serializable]
    public enum SQL_TYPE
    {
        /// <summary>
        /// Passed with a database name to IExecuteSql.GetSqlScript.
        /// </summary>
        UpdateFile = 0,
        FindTable = 1,
        FindDatabase = 2,
        EmployeeStr = 3
    }

    public enum STAFF_ADD_TYPE
    {
        STR = 0,
        TIME = 1,
        INT = 2
    }

    public enum SysLogType
    {
        /// <summary>
        /// LOG_ALL = 0 and LOG_UNDEFINED = 40 frame the specific categories 1 to 39.
        /// </summary>
        LOG_ALL = 0,
        LOG_AddDev = 1,
        LOG_ModDev = 2,
        LOG_DelDev = 3,
        LOG_DownRcd = 4,
        LOG_DownPic = 5,
        LOG_DownEmp = 6,
        LOG_DownAdm = 7,
        LOG_UpEmp = 8,
        LOG_UpAdm = 9,
        LOG_DelRec = 10,
        LOG_ClsEmp = 11,
        LOG_ClsAdm = 12,
        LOG_InitDev = 13,
        LOG_SynTime = 14,
        LOG_UpdateFirmware = 15,
        LOG_AddChkPnt = 16,
        LOG_ClsChkPnt = 17,
        LOG_AddAdjust = 18,
        LOG_DelAdjust = 19,
        LOG_MultiShiftAtt = 20,
        LOG_OverTimeAudit = 21,
        LOG_NewPrd = 22,
        LOG_CopyPrd = 23,
        LOG_ModifyPrd = 24,
        LOG_DelePrd = 25,
        LOG_NewShift = 26,
        LOG_ModifyShift = 27,
        LOG_DeleShift = 28,
        LOG_ArrBrch = 29,
        LOG_ArrEmployee = 30,
        LOG_DeleArrEmployee = 31,
        LOG_AddBrch = 32,
        LOG_ModifyBrch = 33,
        LOG_DeleteBrch = 34,
        LOG_AddEmployee = 35,
        LOG_ModifyEmployee = 36,
        LOG_DeleteEmployee = 37,
        LOG_AddAdmin = 38,
        LOG_DeleteAdmin = 39,
        LOG_UNDEFINED = 40
    }
}
