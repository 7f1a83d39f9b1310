/*
 * Holds process-wide lookup tables keyed by string: table structures, atom items, functions,
 * background colors, table relations, custom expressions, shared-key tables, period statistics,
 * join styles, data types, items and cached report info. Every member is static, so all callers
 * read and replace the same dictionaries, and serializing an instance through [Serializable]
 * carries none of them. Only the report-info cache starts non-null. Each other property returns
 * null until some caller assigns it, so loading code must run before readers use them.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.DicInfo;using Brilator.KMS.Common.ReportDefine;

namespace Brilator.KMS.Common.DicInfo
{
    [Serializable]
    public class DicBaseInfo
    {
        //表结构字典
        private static Dictionary<string, DBTable> _dicTableInfo;
        /// <summary>
        /// Setters swap the whole dictionary reference, so anyone who kept the old reference keeps
        /// reading the old contents.
        /// </summary>
        public static Dictionary<string, DBTable> DicTableInfo
        {
            get { return _dicTableInfo; }
            set { _dicTableInfo = value; }
        }
        //原子组件字典
        private static Dictionary<string, DBAtomItem> _dicAtomItemInfo;
        public static Dictionary<string, DBAtomItem> DicAtomItemInfo
        {
            get { return _dicAtomItemInfo; }
            set { _dicAtomItemInfo = value; }
        }
        // 函数字典
        private static Dictionary<string, DBFunction> _dicFunctionInfo;
        public static Dictionary<string, DBFunction> DicFunctionInfo
        {
            // Reading and writing through the class name reaches the same static field as using
            // _dicFunctionInfo directly.
            get { return DicBaseInfo._dicFunctionInfo; }
            set { DicBaseInfo._dicFunctionInfo = value; }
        }
        //报表背景颜色信息
        private static Dictionary<string, ReportBackgroundColor> _dicReportBackgroundColorInfo;
        public static Dictionary<string, ReportBackgroundColor> DicReportBackgroundColorInfo
        {
            get { return DicBaseInfo._dicReportBackgroundColorInfo; }
            set { DicBaseInfo._dicReportBackgroundColorInfo = value; }
        }
        //二维表信息
        private static Dictionary<string, DBTableRelations> _dicTableRelationsInfo;
        public static Dictionary<string, DBTableRelations> DicTableRelationsInfo
        {
            get { return _dicTableRelationsInfo; }
            set { _dicTableRelationsInfo = value; }
        }
        //自定义表达式信息
        private static Dictionary<string, DBExpressCalcuted> _dicExpressCalcutedInfo;
        public static Dictionary<string, DBExpressCalcuted> DicExpressCalcutedInfo
        {
            get { return DicBaseInfo._dicExpressCalcutedInfo; }
            set { DicBaseInfo._dicExpressCalcutedInfo = value; }
        }
        //多个表中有相同主键时的信息
        private static Dictionary<string, DBSameTableInfo> _dicSameTablePrimaryKeyInfo;
        public static Dictionary<string, DBSameTableInfo> DicSameTablePrimaryKeyInfo
        {
            get { return DicBaseInfo._dicSameTablePrimaryKeyInfo; }
            set { DicBaseInfo._dicSameTablePrimaryKeyInfo = value; }
        }
        //需要根据周期统计字段的相关信息
        private static Dictionary<string, DBCal> _dicCalInfo;
        public static Dictionary<string, DBCal> DicCalInfo
        {
            get { return _dicCalInfo; }
            set { _dicCalInfo = value; }
        }
        //报表链接方式
        private static  Dictionary<string, DBJoin> _dicJoinInfo;
        public static Dictionary<string, DBJoin> DicJoinInfo
        {
            get { return DicBaseInfo._dicJoinInfo; }
            set { DicBaseInfo._dicJoinInfo = value; }
        }
        //数据类型定义信息
        private static Dictionary<string, int> _dicDataTypeInfo;
        /// <summary>
        /// 获取数据类型定义信息
        /// </summary>
        public static Dictionary<string, int> DicDataTypeInfo
        {
            // Maps a type name to an int code, the same shape as the Dictionary<string, int>
            // returned by GetAllDbDataType on the remoting interfaces.
            get { return DicBaseInfo._dicDataTypeInfo; }
            set { DicBaseInfo._dicDataTypeInfo = value; }
        }



        //所有的domaitem字典 
        private static Dictionary<string,DBItem> _dicAllDbItem;
        /// <summary>
        /// Stays null until assigned, like the dictionaries above.
        /// </summary>
        public static Dictionary<string,DBItem> DicAllDbItem
        {
            get { return _dicAllDbItem; }
            set { _dicAllDbItem = value; }
        }

        //所有的ReportInfo缓存
        private static Dictionary<string, ReportInfo> _dicReportInfo = new Dictionary<string,ReportInfo>();

        /// <summary>
        /// 获取当前所有的ReportInfo
        /// </summary>
        public static Dictionary<string, ReportInfo> DicReportInfo
        {
            // This is the only dictionary created at type load, so reading it before any loader
            // runs gives an empty cache rather than null. Assigning null through the setter brings
            // back the null case.
            get { return _dicReportInfo; }
            set { _dicReportInfo = value; }
        }
    }
}
