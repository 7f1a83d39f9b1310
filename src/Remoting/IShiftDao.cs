using System.Collections.Generic;
using System.Data;
using Brilator.KMS.Domain;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 班次数据库操作接口
    /// </summary>
    public interface IShiftDao
    {
        /// <summary>
        /// 新增班次段
        /// </summary>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_Add(PeriodNormal prdObj);

        /// <summary>
        /// 新增班次段(员工分班工具用)
        /// </summary>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_Add_ToShift(PeriodNormal prdObj);

        /// <summary>
        /// 删除班次段
        /// </summary>
        /// <param name="prdID">班次段ID</param>
        /// <returns></returns>
        long Prd_RemoveByID(long prdID);

        /// <summary>
        /// 修改班次段
        /// </summary>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_Modify(PeriodNormal prdObj);

        /// <summary>
        /// 修改班次段(员工分班工具用)
        /// </summary>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_Modify_ToShift(PeriodNormal prdObj);

        /// <summary>
        /// 查询班次段
        /// </summary>
        /// <param name="prdID">班次段ID</param>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_GetByID(long prdID, out PeriodNormal prdObj);

        /// <summary>
        /// 查询班次段
        /// </summary>
        /// <param name="prdName">班次段名称</param>
        /// <param name="prdObj">对象</param>
        /// <returns></returns>
        long Prd_GetByName(string prdName, out PeriodNormal prdObj);

        /// <summary>
        /// 列出所有班次段
        /// </summary>
        /// <returns></returns>
        long Prd_GetAll(out List<PeriodNormal> listPrd);

        /// <summary>
        /// 查询所有班次
        /// </summary>
        /// <param name="prdID">班次段ID</param>
        /// <param name="listShift">班次列表</param>
        /// <returns></returns>
        long Prd_GetUsedShiftByID(long prdID, out List<ShiftInfoBase> listShift);


        /// <summary>
        /// 新增班次
        /// </summary>
        /// <param name="shiftObj">班次</param>
        /// <returns></returns>
        long Shift_Add(ShiftInfoBase shiftObj);

        /// <summary>
        /// 删除班次
        /// </summary>
        /// <param name="shiftType">班次类型</param>
        /// <param name="shiftID">班次ID</param>
        /// <returns></returns>
        long Shift_RemoveByID(SHIFT_TYPE shiftType, long shiftID);

        /// <summary>
        /// 删除排班表中班次
        /// </summary>
        /// <param name="shiftType">班次类型</param>
        /// <param name="shiftID">班次ID</param>
        /// <returns></returns>
        long Shift_RemoveArrangeByID(SHIFT_TYPE shiftType, long shiftID);
        /// <summary>
        /// 修改班次
        /// </summary>
        /// <param name="shiftObj">班次</param>
        /// <returns></returns>
        long Shift_Modify(ShiftInfoBase shiftObj);

        /// <summary>
        /// 查询班次（普通）
        /// </summary>
        /// <param name="shiftID">班次ID</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Normal(long shiftID,SHIFT_TYPE shifttype, out ShiftInfo shiftInfo);

        /// <summary>
        /// 查询班次（几进几出）
        /// </summary>
        /// <param name="shiftID">班次ID</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Signin(long shiftID, out ShiftInfoSignin shiftInfo);

        /// <summary>
        /// 查询班次（计时）
        /// </summary>
        /// <param name="shiftID">班次ID</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Sum(long shiftID, out ShiftInfoSum shiftInfo);



        /// <summary>
        /// 查询班次（普通）(根据DataReader)
        /// </summary>
        /// <param name="drShift">班次DataReader</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Normal_Dr(ref IDataReader drShift, SHIFT_TYPE shifttype, ref ShiftInfo shiftInfo);

        /// <summary>
        /// 查询班次（几进几出）(根据DataReader)
        /// </summary>
        /// <param name="drShift">班次DataReader</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Signin_Dr(ref IDataReader drShift, ref ShiftInfoSignin shiftInfo);

        /// <summary>
        /// 查询班次（计时）(根据DataReader)
        /// </summary>
        /// <param name="drShift">班次DataReader</param>
        /// <param name="shiftInfo">班次</param>
        /// <returns></returns>
        long Shift_Get_Sum_Dr(ref IDataReader drShift, ref ShiftInfoSum shiftInfo);



        /// <summary>
        /// 查询班次
        /// </summary>
        /// <param name="shiftID">班次ID</param>
        /// <param name="shiftObj">班次</param>
        /// <returns></returns>
        long Shift_GetByID(SHIFT_TYPE shiftType, long shiftID, out ShiftInfoBase shiftObj);

        /// <summary>
        /// 查询班次
        /// </summary>
        /// <param name="shiftName">班次名称</param>
        /// <param name="shiftObj">班次</param>
        /// <returns></returns>
        long Shift_GetByName(string shiftName, out ShiftInfoBase shiftObj);
        
        /// <summary>
        /// 查询所有班次
        /// </summary>        
        /// <returns></returns>
        long Shift_GetAll(out List<ShiftInfoBase> listShift);

        /// <summary>
        /// 只查询普通班次
        /// </summary>
        /// <param name="listShift"></param>
        /// <returns></returns>
        long Shift_GetAllNormal(out List<ShiftInfoBase> listShift);

        /// <summary>
        /// 获取使用班次的部门
        /// </summary>
        /// <param name="shiftType">班次类型</param>
        /// <param name="shiftID">班次ID</param>
        /// <param name="listBrch">部门列表</param>
        /// <returns></returns>
        long Shift_GetUsedBrchByID(SHIFT_TYPE shiftType, long shiftID, out List<BranchInfo> listBrch);

        /// <summary>
        /// 获取使用班次的员工
        /// </summary>
        /// <param name="shiftType">班次类型</param>
        /// <param name="shiftID">班次ID</param>
        /// <param name="listEmployee">员工列表</param>
        /// <returns></returns>
        long Shift_GetUsedEmployeeByID(SHIFT_TYPE shiftType, long shiftID, out List<EmployeeInfo> listEmployee);

        /// <summary>
        /// 获取使用班次的员工-根据部门过滤
        /// </summary>
        /// <param name="brchID"></param>
        /// <param name="shiftID"></param>
        /// <param name="shiftType"></param>
        /// <param name="employeeIDList"></param>
        /// <returns></returns>
        long Shift_GetEmployeeByBrchAndShift(long brchID, long shiftID, SHIFT_TYPE shiftType, out List<long> employeeIDList);

        /// <summary>
        /// Sets isUse through an out parameter for the given shift type and ID; the returned long
        /// is separate from that answer.
        /// </summary>
        long Shift_IsUse(SHIFT_TYPE shiftType, long shiftid, out bool isUse);
    }
}
