/*
 * Declares data access for user-defined reports: reading, saving and deleting report definitions
 * with their conditions and table joins, reading database table, item, function and relation
 * metadata, and managing item definitions. The metadata lookups return a long and pass their list
 * back through an out parameter, while the item getters return dictionaries keyed by string.
 */
using System.Collections.Generic;
using System.Data;
using Brilator.RCS.DBCommon;
using Brilator.KMS.Common.ReportDefine;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Item;

namespace Brilator.KMS.Remoting
{
    public interface IReportDefineDao
    {
        /// <summary>
        /// Returns every report definition at once, keyed by string.
        /// </summary>
        void GetReportInfo(out Dictionary<string, ReportInfo> dicReprotInfo);

        void DeleteReport(string reportID);

        void DeleteConditionByReportID(string reportID);

        void DeleteTableJoinByReportID(string reportID);

        void SaveCondition(List<ReportInfoWhere> listReportWhere);

        void SaveTableJoin(List<ReportTableJoin> listReportTableJoin);

        void SaveReport(ReportInfo reportInfo);

        /// <summary>
        /// Builds a DataTable from the given report definition.
        /// </summary>
        DataTable GetDtByStr(ReportInfo reportInfo);

        /// <summary>
        /// 验证是否执行SQL语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        bool valiDateReport(string strSql);

        long GetDBTableInfo(out List<DBTable> DBTableInfo);

        long GetDBItemInfo(out List<DBAtomItem> DBItemInfo);

        long GetDBFunctionInfo(out List<DBFunction> DBFuctionInfo);

        long GetReportBackgroundColor(out List<Brilator.KMS.Common.Report.ReportBackgroundColor> ReportBackgroundColorInfo);

        long GetTableRelations(out List<DBTableRelations> DBTableRelationsInfo);

        long GetDBExpressCalcutedInfo(out List<DBExpressCalcuted> DBExpressCalcutedInfo);

        long GetDBCalInfo(out List<DBCal> DBCalInfo);

        long GetDBJoinInfo(out List<DBJoin> DBJoinInfo);

        long GetDBSameTableInfo(out List<DBSameTableInfo> DBSameTableInfo);

        /// <summary>
        /// The isModify flag is passed along with the item to remove.
        /// </summary>
        void RemoveDbItem(DBItem dbItem, bool isModify);

        void SaveDbItem(DBItem dbItem);

        Dictionary<string, DBItem> GetAllDBItemInfo();

        Dictionary<string, DBAtomItem> GetAllAtomItem();

        Dictionary<string, DBConstantItem> GetAllConstantItem();

        Dictionary<string, DBFunctionItem> GetAllFunctionItemInfo();

        Dictionary<string, DBExpressCalcutedItem> GetAllExpressItemInfo();

        Dictionary<string, DBCastItem> GetAllCastInfo();

        Dictionary<string, DBCaseItem> GetAllCaseInfo();

        /// <summary>
        /// Returns a two-level map: string keys leading to inner string-to-string dictionaries.
        /// </summary>
        void GetAllCaseWhenInfo(out Dictionary<string, Dictionary<string, string>> caseThenWhen);

        /// <summary>
        /// Takes a source report definition and returns a ReportInfo.
        /// </summary>
        ReportInfo CreateDataTable(Common.ReportDefine.ReportInfo sourceReportInfo);
    
    }
}
