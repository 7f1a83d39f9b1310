using System.Collections.Generic;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Domain;


namespace Brilator.KMS.Remoting
{
    /// <summary>
    /// 排班规则数据库操作
    /// </summary>
    public interface IRuleDao
    {
        /// <summary>
        /// 初始化排班规则（基础）
        /// </summary>
        /// <returns></returns>
        long AttRule_Init();

        /// <summary>
        /// 获得指定规则ID的规则名称
        /// </summary>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        long Rule_GetByID(long ruleID, out RuleInfo ruleInfo);

        /// <summary>
        /// 新增考勤规则
        /// </summary>
        /// <param name="attRule">考勤规则</param>
        /// <returns></returns>
        long AttRule_Add(AttRuleInfo attRule);

        /// <summary>
        /// 删除考勤规则
        /// </summary>
        /// <param name="ruleID">考勤规则ID</param>
        /// <returns></returns>
        long AttRule_Delete(long ruleID);
        
        /// <summary>
        /// 获取排班规则（所有）
        /// </summary>
        /// <param name="listAttRule">考勤规则</param>
        /// <returns></returns>
        long AttRule_GetAll(out List<AttRuleInfo> listAttRule);

        /// <summary>
        /// 恢复考勤规则
        /// </summary>
        /// <param name="attRule">考勤规则</param>
        /// <returns></returns>
        long AttRule_Recover(AttRuleInfo attRule);

        /// <summary>
        /// 按考勤规则代码返回考勤规则信息
        /// </summary>
        /// <param name="ruleID">考勤规则ID</param>
        /// <param name="attRule">考勤规则</param>
        /// <returns></returns>
        long AttRule_GetByID(long ruleID, out AttRuleInfo attRule);

        #region  * 排班规则-基本信息 *

        /// <summary>
        /// 根据规则ID获取该规则包括的 考勤规则-基本信息
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetBasicInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 新增排班规则-基本信息
        /// </summary>
        /// <param name="listBasicInfo">考勤规则-基本信息</param>
        long AttRule_BasicInfo_Add(List<BasicInfo> listBasicInfo);

        /// <summary>
        /// 修改排班规则-基本信息
        /// </summary>
        /// <param name="listBasicInfo">考勤规则-基本信息</param>
        long AttRule_BasicInfo_Change(List<BasicInfo> listBasicInfo);

        /// <summary>
        /// 还原排班规则-基本信息
        /// </summary>
        /// <param name="RetRuleID">规则ID</param>
        long AttRule_BasicInfo_ReSet(long RetRuleID, long DefaultRuleID);

        /// <summary>
        /// 删除排班规则-基本信息
        /// </summary>
        /// <param name="ruleID"></param>
        long AttRule_BasicInfo_Delete(long ruleID);

        #endregion
        #region  * 排班规则-倒班规律 *

        /// <summary>
        /// 根据规则ID获取规则所有的倒班规律
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetShiftRuleInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 批量新增排班规则-倒班规律
        /// </summary>
        /// <param name="listShiftRuleInfo">倒班规律列表</param>
        long AttRule_ShiftRule_Add(List<ShiftRulesInfo> listShiftRuleInfo);

        /// <summary>
        /// 批量修改排班规则-倒班规律
        /// </summary>
        /// <param name="listShiftRuleInfo">倒班规律列表</param>
        long AttRule_ShiftRule_Change(List<ShiftRulesInfo> listShiftRuleInfo);

        /// <summary>
        /// 还原排班规则-倒班规律
        /// </summary>
        /// <param name="retRuleID"></param>
        long AttRule_ShiftRule_Reset(long retRuleID, long defaultRuleID);

        #endregion
        #region  * 排班规则-异常班次处理规则 *

        /// <summary>
        /// 根据规则ID获取该规则包括的异常班次处理规则
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetUnnormalDayInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 新增排班规则-异常班次处理规则
        /// </summary>
        /// <param name="listUnNormalDay">异常班次处理规则</param>
        long AttRule_UnNormalDay_Add(List<UnNormalDayInfo> listUnNormalDay);

        /// <summary>
        /// 删除排班规则-异常班次处理规则
        /// </summary>
        /// <param name="listUnNormalDay"></param>
        long AttRule_UnNormalDay_Delete(List<UnNormalDayInfo> listUnNormalDay);

        /// <summary>
        /// 修改排班规则-异常班次处理规则
        /// </summary>
        /// <param name="listUnNormalDay">异常班次处理规则</param>
        long AttRule_UnNormalDay_Change(List<UnNormalDayInfo> listUnNormalDay);

        /// <summary>
        /// 还原排班规则-异常班次处理规则
        /// </summary>
        /// <param name="ruleID"></param>
        long AttRule_UnNormalDay_ReSet(long ruleID, long defaultRuleID);

        #endregion
        #region  * 排班规则-迟到早退计算级别 *

        /// <summary>
        /// 根据规则ID获取该规则包括的排班规则-迟到计算级别
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetLateLevelInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 根据规则ID获取该规则包括的排班规则-早退计算级别
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetLeaveEarlyInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 新增排班规则-迟到级别
        /// </summary>
        /// <param name="listLateLevelInfo"></param>
        /// <returns></returns>
        long AttRule_LaterLevel_Add(List<LateLevelInfo> listLateLevelInfo);

        /// <summary>
        /// 删除排班规则-迟到计算级别
        /// </summary>
        /// <param name="ruleID"></param>
        long AttRule_LaterLevel_Delete(long ruleID);

        /// <summary>
        /// 修改排班规则-迟到级别
        /// </summary>
        /// <param name="listLateLevelInfo">迟到级别</param>
        long AttRule_LaterLevel_Change(List<LateLevelInfo> listLateLevelInfo);

        /// <summary>
        /// 还原排班规则-迟到级别
        /// </summary>
        /// <param name="retRuleID"></param>
        long AttRule_LateLevel_Reset(long retRuleID, long defaultRuleID);

        /// <summary>
        /// 新增排班规则-早退级别
        /// </summary>
        /// <param name="listLeaveEarlyLevelInfo">早退级别</param>
        long AttRule_EarlyLevel_Add(List<LeaveEarlyLevelInfo> listLeaveEarlyLevelInfo);

        /// <summary>
        /// 删除排班规则-早退级别
        /// </summary>
        /// <param name="ruleID"></param>
        long AttRule_EarlyLevel_Delete(long ruleID);

        /// <summary>
        /// 修改排班规则-早退级别
        /// </summary>
        /// <param name="listLeaveEarlyLevelInfo">早退级别</param>
        long AttRule_EarlyLevel_Change(List<LeaveEarlyLevelInfo> listLeaveEarlyLevelInfo);

        /// <summary>
        /// 还原排班规则-早退级别
        /// </summary>
        /// <param name="retRuleID"></param>
        long AttRule_EarlyLevel_Reset(long retRuleID, long defaultRuleID);
        #endregion
        #region  * 排班规则-外勤考勤比例 *

        /// <summary>
        /// 根据规则ID获取该规则下的 外勤考勤比例
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetOutShiftRatioInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 新增排班规则-外勤考勤比例
        /// </summary>
        /// <param name="listOutShiftRatioInfo">外勤考勤比例列表</param>
        long AttRule_OutShiftRatio_Add(List<OutShiftRatioInfo> listOutShiftRatioInfo);

        /// <summary>
        /// 修改排班规则-外勤考勤比例
        /// </summary>
        /// <param name="listOutShiftRatio">外勤考勤比例列表</param>
        long AttRule_OutShiftRatio_Change(List<OutShiftRatioInfo> listOutShiftRatio);

        /// <summary>
        /// 删除排班规则-外勤考勤比例
        /// </summary>
        /// <param name="listOutShiftRaio"> 外勤考勤比例</param>
        long AttRule_OutShiftRatio_Delete(List<OutShiftRatioInfo> listOutShiftRaio);

        /// <summary>
        /// 还原排班规则-外勤考勤比例
        /// </summary>
        /// <param name="retRuleID"></param>
        long AttRule_OutShiftRatio_Reset(long retRuleID, long defaultRuleID);

        #endregion
        #region  * 排班规则-请假考勤计算 *

        /// <summary>
        /// 根据规则ID获取该规则下的 请假考勤计算
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetVacationShiftRatioInfoByRuleID(long ruleID, ref AttRuleInfo attRule);

        /// <summary>
        /// 新增请假考勤计算
        /// </summary>
        /// <param name="listVacationShiftRatio">请假考勤比例</param>
        long AttRule_VacationShiftRatio_Add(List<VacationShiftRatioInfo> listVacationShiftRatio);

        /// <summary>
        /// 修改请假考勤计算
        /// </summary>
        /// <param name="listVacationRatio">请假考勤比例</param>
        long AttRule_VacationShiftRatio_Change(List<VacationShiftRatioInfo> listVacationRatio);

        /// <summary>
        /// 删除请假考勤计算
        /// </summary>
        /// <param name="listVacationRatio">请假考勤比例</param>
        /// <returns></returns>
        long AttRule_VacationShiftRatio_Delete(List<VacationShiftRatioInfo> listVacationRatio);

        /// <summary>
        /// 还原请假考勤计算
        /// </summary>
        /// <param name="retRuleID"></param>
        /// <param name="defaultRuleID"></param>
        long AttRule_VacationShiftRation_Reset(long retRuleID, long defaultRuleID);

        #endregion
        #region  * 排班规则-加班考勤计算 *

        /// <summary>
        /// 根据规则ID获取该规则下的加班考勤计算
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetOverTimeShiftRationInfoByRuleID(long ruleID, ref AttRuleInfo attRule);
        /// <summary>
        /// 新增加班考勤计算
        /// </summary>
        /// <param name="listOverTimeShiftRatio">加班考勤计算</param>
        long AttRule_OverTimeShiftRatio_Add(List<OverTimeShiftRatioInfo> listOverTimeShiftRatio);
        /// <summary>
        /// 修改加班考勤计算
        /// </summary>
        /// <param name="listOverTimeRatio">加班考勤计算</param>
        long AttRule_OverTimeShiftRatio_Change(List<OverTimeShiftRatioInfo> listOverTimeRatio);
        /// <summary>
        /// 删除加班考勤计算
        /// </summary>
        /// <param name="listOvertimeRatio">加班考勤计算</param>
        long AttRule_OverTimeShiftRatio_Delete(List<OverTimeShiftRatioInfo> listOvertimeRatio);

        /// <summary>
        /// 还原加班考勤计算
        /// </summary>
        /// <param name="retRuleID"></param>
        /// <param name="defaultRuleID"></param>
        long AttRule_OverTimeShiftRatio_Reset(long retRuleID, long defaultRuleID);

        #endregion
        #region  * 排班规则-考表项目定义 *
        /// <summary>
        /// 根据规则ID获取该规则下的考表项目定义
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="attRule">考勤规则</param>
        void GetReportItemInfoByRuleID(long ruleID, ref AttRuleInfo attRule);
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="listReportItemInfo"></param>
        /// <returns></returns>
        long AttRule_ReportItem_Add(List<ReportItemInfo> listReportItemInfo);
        /// <summary>
        /// 恢复默认
        /// </summary>
        /// <param name="retRuleID"></param>
        /// <param name="defaultRuleID"></param>
        /// <returns></returns>
        long AttRule_ReportItem_Reset(long retRuleID, long defaultRuleID);
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="listReportItemInfo"></param>
        /// <returns></returns>
        long AttRule_ReportItem_Change(List<ReportItemInfo> listReportItemInfo);
        #endregion
    }
}
