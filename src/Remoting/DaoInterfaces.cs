/*
 * Declares the data-access contracts of the attendance server: one interface for each area
 * (arrangements, attendance, calculation, common database work, devices, employees and admins)
 * plus IExecuteSql for raw SQL and transactions. IDaoDriver hands out each area interface when
 * given an IExecuteSql. IAttServer combines the area interfaces with remote-file, progress and
 * type helpers into one surface. Most methods return a long or int status and hand results back
 * through out or ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Types.Arrange;
using Brilator.KMS.Types.Rules;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// Covers branch-level shift arrangements, per-employee arrangements and adjustments such as
    /// overtime periods. Most reads take a date range and return a list through an out parameter.
    /// </summary>
    public interface IArrangeDao
    {
        long Arr_Brch_Add(ArrangeBrch arrObj);
        long Arr_Brch_Remove(ArrangeBrch arrObj);
        long Arr_Brch_RemoveAll();
        /// <summary>
        /// These two overloads share the name and input and differ only in the out type, a list of
        /// ArrangeBrch or a single ArrangeBrchShift, so the caller picks one by the variable it
        /// passes.
        /// </summary>
        long Arr_Brch_GetByID(long brchID, out List<ArrangeBrch> listArr);
        long Arr_Brch_GetByID(long brchID, out ArrangeBrchShift arrBrch);
        long Arr_GetBrchNormalShiftByID(long brchID, out ArrangeBrchShift arrBrch);
        long Arr_Brch_GetByEmpList(List<long> empList, out List<ShiftInfoBase> shiftInfoBase);
        long Arr_Brch_RemoveByID(long brchID);
        long Arr_Add(ArrangeInfo arrObj);
        long Arr_Add(List<ArrangeInfo> listArr);
        long Arr_Remove(List<long> idList);
        long Arr_GetByID(long employeeID, DateTime beginDate, DateTime endDate, out List<ArrangeInfo> listArr);
        long Arr_GetByIDList(List<long> empList, DateTime beginDate, DateTime endDate, out List<ArrangeInfo> listArr);
        long Arr_GetByEmpIDlist(List<long> empList, DateTime beginDate, DateTime endDate, bool isAllEmp, out List<ArrangeShift> ListArrShift);
        /// <summary>
        /// onlineUserAdminID is nullable and comes last, after the out parameter.
        /// </summary>
        long Arr_GetByBrchIDList(long brchID, string empCode, DateTime beginDate, DateTime endDate, bool isAllEmp, out List<ArrangeShift> ListArrShift, int? onlineUserAdminID);
        long Arr_Delete_Period_Arrange(List<long> empIDList, DateTime beginDate, DateTime endDate);
        long Arr_Divide_Period_Arrange(List<long> empIDList, DateTime beginDate, DateTime endDate);
        long Arr_Employee_RemoveByID(string strIDList);
        long Arr_Employee_RemoveByID(List<long> empIDList, long shiftID, SHIFT_TYPE shiftType);
        long Arr_EmployeeIsArranged();
        long Arr_EmployeeExchange2Brch();
        long Adjust_Add(List<PeriodBase> adjustObjList, out AddedAdjustReturningInfo addedAdjustReturningInfo);
        long Adjust_Remove(PeriodBase adjustObj);
        /// <summary>
        /// isCheck takes ADJUSTSOURCE, so ALL (-1) can be passed besides WEB and LOCAL.
        /// </summary>
        long Adjust_GetByID(long employeeID, DateTime beginDate, DateTime endDate, out List<PeriodBase> listAdjust, ADJUSTSOURCE isCheck);
        /// <summary>
        /// Returns two lists at once: the adjustments and the shift arrangements for the same
        /// branch, employee code and dates.
        /// </summary>
        long Adjust_GetByBrchIDList(long brchID, string empCode, DateTime beginDate, DateTime endDate, out List<PeriodBase> listAdjust, out List<ArrangeShift> ListArrShift, int? onlineUserAdminID);
        long Adjust_GetByEmpIDList(List<long> empList, DateTime beginDate, DateTime endDate, out List<PeriodBase> listAdjust, out List<ArrangeShift> ListArrShift);
        long Adjust_IsAttExists(long employeeID, DateTime beginDT, DateTime endDT);
        long Adjust_GetWebData(List<EmployeeInfo> empInfoList, DateTime beginDate, DateTime endDate, out List<PeriodBase> prdBaseList);
        /// <summary>
        /// Takes one OVERTIMESTATUS for the whole list of periods.
        /// </summary>
        long Adjust_ModifyOverTimePrdStatus(List<PeriodBase> prdList, OVERTIMESTATUS prdStatus);
        long Adjust_GetEmployeeIDByVacationType(short VacationTypeID, out List<long> employeeIDList);
        long Adjust_SetAdjustSpanMidnightState(SPANMIDNIGHT spanMidnight);
        long InitWebAttType();
    }

    public interface IAttDao
    {
        long Att_GetByID(CalculateCondition calculatedCondition, out List<AttendInfo> attInfoList);
        long Att_GetByBrchID(CalculateCondition calculatedCondition, out List<AttendInfo> listAtt);
        long Att_UpdateShiftResult(List<ShiftResult> shiftResult);
        long Att_IfCalculate(long employeeid, DateTime calculateDate, out long ifCalculate);
    }

    /// <summary>
    /// Inherits every area DAO plus the remote-file and report interfaces, then adds server-only
    /// calls, so an implementation must supply all of them. The last four members repeat signatures
    /// also declared on IExecuteSql.
    /// </summary>
    public interface IAttServer : IArrangeDao, IAttDao, ICalculatedDao, ICommonDao, IDevDao, IEmployeeDao, IRcdDao, IShiftDao, ISysLogDao, IRuleDao, IversionDao, IReportDao, IRemoteInterface.IRemoteFile, IReportDefineDao
    {
        bool HelloWorld_TestConn();
        List<string> GetDisk_Path(string parentName);
        List<string> GetFile_Path(string parentName, string searchPattern);
        void Remoting_CreateDirectory(string path);
        byte[] test(string d);
        /// <summary>
        /// Long-running branch processing: results come back through dicEmployeeRcdList keyed by a
        /// long ID, and progress goes to funcProgress. macString is a parameter it shares with
        /// GetProgressMessage and Cancel_ProcBrch.
        /// </summary>
        int ProcBrch(long brchID, bool withSubBrch, string employeeIDorName, DateTime beginDate, DateTime endDate, out Dictionary<long, List<RcdRet>> dicEmployeeRcdList, int? onlineAdminID, OperationProgress2Message funcProgress, string macString);
        /// <summary>
        /// Returns an untyped object array, so callers must know the element layout to read it.
        /// </summary>
        object[] GetProgressMessage(string macString, Remote_Operator remote_Operator);
        void Cancel_ProcBrch(string macString);
        object GetDbDataTypeByNumber(int dataType);
        Dictionary<string, int> GetAllDbDataType();
        string GetCastStr(string columnName, int dbType, int len);
        int GetIDByName(string strType);
    }

    public interface ICalculatedDao
    {
        /// <summary>
        /// These overloads differ only by out type, giving the IDs either as a List&lt;long&gt; or
        /// as one string.
        /// </summary>
        long Cal_GetAllEmployeeIDList(out List<long> employeeIDList);
        long Cal_GetAllEmployeeIDList(out string employeeIDList);
        long Cal_GetEmployeeIDListByPrdID(List<long> prdIDList, out string employeeIDList);
        long Cal_GetEmployeeIDListByShift(List<long> shiftIDList, SHIFT_TYPE shiftType, out string employeeIDList);
        long Cal_GetCalculateNeedInfo(long brchID, string employeeNameOrCode, DateTime beginDate, DateTime endDate, out CalculateNeedInfo calculateNeedInfo, int? onlineAdminID);
    }

    /// <summary>
    /// Database-level operations: opening, initializing, backup and restore, ad-hoc SQL into a
    /// DataTable, version checks and ID generation.
    /// </summary>
    public interface ICommonDao
    {
        /// <summary>
        /// Returns int while most other members return long.
        /// </summary>
        int OpenDB(string DBFileName, bool pooling);
        int InitializeDB();
        long BackupDB(string BackupFileName, OperationProgress2Message HandleProgress);
        /// <summary>
        /// Returns void here, although IExecuteSql.RestoreDB returns long, so callers at this level
        /// get no status value.
        /// </summary>
        void RestoreDB(string BackupFileName, OperationProgress2Message HandleProgress);
        long DataTable_GetBySql(string sql, out DataTable dt);
        bool JudgeVersion(bool isJudge);
        long GetDbType(out DB_TYPE dbType);
        string GetSystemParam();
        string GetGuidID();
    }

    /// <summary>
    /// Each factory method fills one area interface through its out parameter, given an
    /// IExecuteSql, and returns an int status.
    /// </summary>
    public interface IDaoDriver
    {
        int GetEmployeeDao(out IEmployeeDao employeeDao, IExecuteSql iExecuteSql);
        int GetDevDao(out IDevDao devDao, IExecuteSql iExecuteSql);
        int GetShiftDao(out IShiftDao shiftDao, IExecuteSql iExecuteSql);
        int GetArrangeDao(out IArrangeDao arrangeDao, IExecuteSql iExecuteSql);
        int GetRcdDao(out IRcdDao rcdDao, IExecuteSql iExecuteSql);
        int GetAttDao(out IAttDao attDao, IExecuteSql iExecuteSql);
        int GetSysLogDao(out ISysLogDao logDao, IExecuteSql iExecuteSql);
        int GetRuleDao(out IRuleDao ruleDao, IExecuteSql iExecuteSql);
        int GetCalculatedDao(out ICalculatedDao calDao, IExecuteSql iExecuteSql);
        int GetCommonDao(out ICommonDao commonDao, IExecuteSql iExecuteSql);
        int GetVersionDao(out IversionDao versionDao, IExecuteSql iExecuteSql);
        int GetReportDao(out IReportDao reportDao, IExecuteSql iExecuteSql);
        int GetReportDefineDao(out IReportDefineDao iReportDefineDao, IExecuteSql iExecuteSql);
    }

    /// <summary>
    /// Covers devices and device admins; Dev_Add and Dev_GetAll also take a nullable online admin
    /// ID.
    /// </summary>
    public interface IDevDao
    {
        long Dev_Add(DevInfo DevObj, int? onlineUserAdminID);
        long Dev_RemoveByID(long DevID);
        long Dev_RemoveAll();
        long Dev_Modify(DevInfo DevObj);
        long Dev_GetByID(long DevID, out DevInfo DevObj);
        long Dev_GetAll(out List<DevInfo> DevList, int? onlineUserAdminID);
        long DevAdmin_Add(DevAdminInfo devAdmin);
        long DevAdmin_RemoveByID(long devAdminID);
        long DevAdmin_Modify(DevAdminInfo devAdmin);
        long DevAdmin_GetByID(long devAdminID, out DevAdminInfo devAdmin);
        long DevAdmin_GetByCondition(string condition, out List<DevAdminInfo> devAdmin);
        long DevAdmin_GetAll(out List<DevAdminInfo> devAdminList);
    }

    /// <summary>
    /// Covers branches, employees, employee addition definitions and admins, with their module,
    /// device and branch links.
    /// </summary>
    public interface IEmployeeDao
    {
        long Brch_Add(BranchInfo brchObj);
        long Brch_RemoveByID(long brchID, bool isDeleteEmployee);
        long Brch_Modify(BranchInfo brchObj);
        /// <summary>
        /// Takes both the new and the old parent and order, with the new order as short and the old
        /// one as long.
        /// </summary>
        long Brch_ModifyBrchPID(long brchID, long newPID, short newOrder, long oldPID, long oldOrder);
        long Brch_GetAll(out List<BranchInfo> brchList);
        /// <summary>
        /// brchName is passed by ref so the implementation can write back a different name under
        /// the same father branch.
        /// </summary>
        long Brch_GetUniqueBrchName(ref string brchName, long fatherBrchID);
        long Brch_GetBrchInfo(List<long> brchIDList, out List<BranchInfo> brchObjList);
        List<BranchInfo> GetBranchInfoList_ByBranchIDList(List<long> branchIDList);
        /// <summary>
        /// brchIDList is a ref list that the implementation may fill or replace; withSubBrch widens
        /// the search to sub-branches.
        /// </summary>
        long Brch_GetChildBrchID(long brchID, ref List<long> brchIDList, bool withSubBrch, int? onlineUserAdminID);
        long Employee_Add(EmployeeInfo employee);
        long Employee_AddList(List<EmployeeInfo> listEmployee);
        long Employee_ImportList(List<EmployeeInfo> listEmployee, OperationProgress2Message funcProgress);
        long Employee_Add_ToShift(EmployeeInfo employee);
        long Employee_ImportList_ToShift(List<EmployeeInfo> listEmployee, OperationProgress2Message funcProgress);
        long AddEmployeeToShift(long employeeID);
        long Employee_Modify(EmployeeInfo employee);
        /// <summary>
        /// Employee IDs arrive as one string here, unlike the List&lt;long&gt; used by
        /// Employee_GetByID.
        /// </summary>
        long Employee_modify_brch_by_employeeIDs(long new_brchID, string listEmployeeIDs);
        long Employee_delete_by_employeeIDs(string listEmployeeIDs);
        long Employee_GetByID(List<long> employeeID, out List<EmployeeInfo> employee);
        long EmployeeShort_GetByListID(List<long> employeeIDList, out List<EmployeeShortInfo> employeeShortList);
        long Employee_GetByBrchID(long brchID, bool withSubBrch, bool containHdcp, bool containPhoto, out List<EmployeeInfo> listEmployee, int? onlineAdminID);
        /// <summary>
        /// employeeID is nullable, and the code is passed by ref for write-back, as in
        /// Brch_GetUniqueBrchName.
        /// </summary>
        long Employee_GetUniqueEmployeeCode(ref string employeeCode, long? employeeID);
        List<EmployeeInfo> GetEmployeeInfoList_ByEmployeeIDList(List<long> employeeIDList);
        long EmployeeShortInfo_GetByBrch(long brchID, string empCode, out List<EmployeeShortInfo> employeeShortInfoList, int? onlineAdminID);
        List<EmployeeAdditionInfo> Employee_GetAdditionInfoList(long employeeid);
        long Employee_GetByStr(string condition, out List<EmployeeInfo> listEmployee, long brchID, int? onlineAdminID);
        long Employee_GetByStr(string condition, bool containHdcp, bool containPhoto, out List<EmployeeInfo> listEmployee, long brchID, int? onlineAdminID);
        long Employee_GetByEmployCode(string employCode, out List<EmployeeInfo> listEmployee, bool isRecycle_Brch);
        long Employee_Addition_Add(EmployeeAdditionDef addDef);
        long Employee_Addition_Modify(EmployeeAdditionDef addDef);
        long Employee_Addition_DeleteByID(long AddDefID);
        long Employee_Addition_GetAll(out List<EmployeeAdditionDef> listAddDef);
        /// <summary>
        /// Returns int, unlike Admin_RemoveByID and Admin_Modify, which return long.
        /// </summary>
        int Admin_Add(AdminInfo AdminObj);
        long Admin_RemoveByID(long AdminID);
        long Admin_Modify(AdminInfo AdminObj);
        void Admin_ModifyBranchPrivilege(AdminInfo AdminObj);
        int AdminModule_GetCount();
        void Initial_AdminModule();
        void AddModule_TO_AdminModule(int adminID, string moduleIDs);
        void AddDevice_TO_AdminDevice(int adminID, string deviceIDs);
        long Admin_GetByID(long adminID, out AdminInfo AdminObj);
        long Admin_GetByAdminName(string adminName, out AdminInfo AdminObj);
        long Admin_GetAll(out List<AdminInfo> AdminList);
        long Admin_GetUniqueAdminName(ref string adminName, int? adminID);
        void AdminBrch_Add(AdminBrchInfo adminBrchInfo);
        int AdminBrch_GetByID(long AdminID);
    }

    /// <summary>
    /// Low-level SQL executor passed to every IDaoDriver factory method. It also exposes the
    /// connection, SQL scripts, cast strings and database type mappings.
    /// </summary>
    public interface IExecuteSql
    {
        /// <summary>
        /// The caller brackets transactions: StartTran, then CommitTran on success or RollbackTran
        /// on failure.
        /// </summary>
        void StartTran();
        void CommitTran();
        void RollbackTran();
        /// <summary>
        /// Parameters are declared with params, so a query without parameters can leave them out.
        /// </summary>
        int ExecuteNonQuery(string query, params DbParameter[] parameters);
        object ExecuteScalar(string query, params DbParameter[] parameters);
        /// <summary>
        /// The reader comes back through an out parameter. IDataReader is IDisposable and nothing
        /// on this interface closes it, so the receiver has to dispose it.
        /// </summary>
        long ExcuteQuery(string query, out IDataReader reader);
        long ExecuteUpdateDB(string query);
        /// <summary>
        /// Unlike ExecuteNonQuery, the parameters here are a plain array rather than params, so
        /// callers must pass an array argument explicitly.
        /// </summary>
        long GetExecuteDT(string query, DbParameter[] parameters, out DataTable dt);
        long BackupDB(string BackupFileName, OperationProgress2Message HandleProgress);
        long RestoreDB(string BackupFileName, OperationProgress2Message HandleProgress);
        string GetConnection();
        /// <summary>
        /// Pairs with GetConnection to read and replace the connection as a string; GetConn returns
        /// an IDbConnection instead.
        /// </summary>
        void SetConnection(string Value);
        string GetSqlScript(SQL_TYPE sqlType, string dbName);
        string GetCastByColumnAndType(string columnName, DATE_TYPE dateType);
        IDbConnection GetConn();
        object GetDbDataTypeByNumber(int dataType);
        Dictionary<string, int> GetAllDbDataType();
        string GetCastStr(string columnName, int dbType, int len);
        int GetIDByName(string strType);
    }
}
