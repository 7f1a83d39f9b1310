using System;
using System.Collections.Generic;
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;

namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 刷卡记录数据库操作接口
    /// </summary>
    public interface IRcdDao
    {
        /// <summary>
        /// 新增刷卡记录
        /// </summary>
        /// <param name="rcdObj">刷卡记录对象</param>
        /// <param name="isNewRcd">是否新增记录</param>
        /// <returns></returns>
        long Rcd_Add(RcdInfo rcdObj,bool isManual,AdminInfo admInfo, out bool isNewRcd);
        /// <summary>
        /// 批量新增刷卡记录
        /// </summary>
        /// <param name="listRcd"></param>
        /// <returns></returns>
        long Rcd_AddList(ref List<RcdInfo> listRcd);
        /// <summary>
        /// 新增刷卡记录(员工分班)
        /// </summary>
        /// <param name="rcdObj">刷卡记录对象</param>
        /// <param name="isNewRcd">是否新增记录</param>
        /// <returns></returns>
        long Rcd_Add_EmpToShift(RcdInfo rcdObj, bool isManual, AdminInfo admInfo, out bool isNewRcd);
        /// <summary>
        /// 批量新增刷卡记录(员工分班)
        /// </summary>
        /// <param name="listRcd"></param>
        /// <returns></returns>
        long Rcd_AddList_EmpToShift(ref List<RcdInfo> listRcd);
        /// <summary>
        /// 删除刷卡记录
        /// </summary>
        /// <param name="rcdID">刷卡记录ID</param>
        /// <returns></returns>
        long Rcd_RemoveByID(long rcdID);
         /// <summary>
        /// 删除刷卡记录
        /// </summary>
        /// <param name="beginDate">刷卡记录开始日期</param>        
        /// <param name="endDate">刷卡记录结束日期</param>
        /// <returns></returns>
        long Rcd_RemoveByDate(DateTime beginDate, DateTime endDate, AdminInfo admInfo);
        /// <summary>
        /// 删除所有刷卡记录
        /// </summary>
        /// <returns></returns>
        long Rcd_RemoveAll();
        /// <summary>
        /// 修改记录图片状态
        /// </summary>
        /// <param name="rcdIDList"></param>
        /// <param name="imgStatus"></param>
        /// <returns></returns>
        long Rcd_ModifyImgStatus(List<long> rcdIDList, IMG_STATUS imgStatus);
        /// <summary>
        /// Loads one punch record by ID into rcdObj. withImg says whether the record's image is
        /// loaded too. The returned long is the call's status.
        /// </summary>
        long Rcd_GetByID(long RcdID, bool withImg, out RcdInfo rcdObj);
        /// <summary>
        /// Queries punch records matching rcdCondition. isAllEMp and onlineUserAdminID are passed
        /// alongside the condition; onlineUserAdminID is nullable, so callers may pass no
        /// administrator.
        /// </summary>
        long Rcd_GetByCondition(RcdQueryCondition rcdCondition, out List<RcdInfo> listRcd,bool isAllEMp,int? onlineUserAdminID);

        /// <summary>
        /// Returns matching records grouped in a dictionary keyed by a long. Filtering uses the
        /// calculation condition plus the validity flag.
        /// </summary>
        long Rcd_GetByEmpIdAndTime(CalculateCondition calculatedCondition, RCD_ISVALIDATE isValidate, out Dictionary<long, List<RcdRet>> dicListRcd);

        /// <summary>
        /// Unlike the other members here, this one returns int rather than long. The acting
        /// administrator is passed in with the operation ID.
        /// </summary>
        int CancelCardOP(long OPID, AdminInfo admInfo);
    }
}
