using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 数据表中属性的保存类
    /// </summary>
    [Serializable]
    public class DBTableColumn
    {
        /// <summary>
        /// 字段名称
        /// </summary>
        private string _columnName;

        /// <summary>
        /// 字段显示名称
        /// </summary>
        private string _columnShowName;

        /// <summary>
        /// 字段数据类型
        /// </summary>
        private DBDataType _columnType;

        /// <summary>
        /// 明细表名称
        /// </summary>
        private string _tableName;

        /// <summary>
        /// 该字段是否为表的关键字
        /// </summary>
        private bool _isPrimaryKey; 

        // 字段ID
        private string _columnId;

        /// <summary>
        /// 字段数据类型
        /// </summary>
        public DBDataType ColumnType
        {
            get { return _columnType; }
            set { _columnType = value; }
        }

        /// <summary>
        /// 字段ID
        /// </summary>
        public string ColumnId
        {
            get { return _columnId; }
        }

        /// <summary>
        /// 字段显示名称
        /// </summary>
        public string ColumnShowName
        {
            get { return _columnShowName; }
            set { _columnShowName = value; }
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string ColumnName
        {
            get { return _columnName; }
        }
        /// <summary>
        /// 明细表名称
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
        }
        /// <summary>
        /// 该字段是否为表的关键字
        /// </summary>
        public bool IsPrimaryKey
        {
            get { return _isPrimaryKey; }
            set { _isPrimaryKey = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="columnId">ID</param>
        /// <param name="columnName">名称</param>
        /// <param name="columnShowName">显示名称</param>
        /// <param name="tableName">数据表名称</param>
        /// <param name="columnType">数据类型</param>
        /// <param name="isPrimaryKey">是否为关键字</param>
        public DBTableColumn(string columnId, string columnName,
            string columnShowName, string tableName, DBDataType columnType, bool isPrimaryKey)
        {
            _columnId = columnId;
            _columnName = columnName;
            _columnShowName = columnShowName;
            _columnType = columnType;
            _tableName = tableName;
            _isPrimaryKey = isPrimaryKey;
        }

        #region 方法覆盖

        /// <summary>
        /// 重载Equal判断函数，判断两者是否相等
        /// </summary>
        /// <param name="obj">重载的对象</param>
        /// <returns>是否相等</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a DBTableColumn, including null, is unequal.
            DBTableColumn dbtc = obj as DBTableColumn;
            if (dbtc == null)
            {
                return false;
            }
            // Equality uses id, name and type; show name, table name and key flag are ignored. A
            // null _columnId throws.
            return _columnId.Equals(dbtc.ColumnId) && _columnName.Equals(dbtc.ColumnName)
                && _columnType.Equals(dbtc.ColumnType);
        }

        /// <summary>
        /// The hash is per instance, so two columns that are Equals can have different hashes and
        /// are unreliable as dictionary or hash set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// 将对象以String的方式展现
        /// </summary>
        /// <returns>将对象以String的方式展现</returns>
        public override string ToString()
        {
            // Shows the display name, so list controls show ColumnShowName.
            return _columnShowName;
        }

        #endregion
    }
}
