using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 表的列的信息（数据表中属性的保存类）
    /// </summary>
    [Serializable]
    public class DBTableColumn
    {
        /// <summary>
        /// 明细表名称
        /// </summary>
        private string _tableName;
        /// <summary>
        /// 字段名称
        /// </summary>
        private string _columnName;
        // 字段ID
        private string _columnId;
        /// <summary>
        /// 字段显示名称
        /// </summary>
        private string _columnShowName;
        /// <summary>
        /// DBTable keeps its own separate list of key names.
        /// </summary>
        private bool _isPrimaryKey = false;

        /// <summary>
        /// 字段数据类型
        /// </summary>
        private DBDataType _columnType = null;

        /// <summary>
        /// 字段ID
        /// </summary>
        public string ColumnId
        {
            get
            {
                return _columnId;
            }
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
        }

        /// <summary>
        /// 明细表名称
        /// </summary>
        public string TableName
        {
            get
            {
                return _tableName;
            }
        }


        /// <summary>
        /// 字段显示名称
        /// </summary>
        public string ColumnShowName
        {
            get
            {
                return _columnShowName;
            }
            set
            {
                _columnShowName = value;
            }
        }
        /// <summary>
        /// 该字段是否为表的关键字
        /// </summary>
        public bool IsPrimaryKey
        {
            get
            {
                return _isPrimaryKey;
            }
            set
            {
                _isPrimaryKey = value;
            }
        }

        /// <summary>
        /// 字段数据类型
        /// </summary>
        public DBDataType ColumnType
        {
            get
            {
                return _columnType;
            }
            set
            {
                _columnType = value;
            }
        }

        /// <summary>
        /// 构造函数。columnType is stored by reference and may be null.
        /// </summary>
        /// <param name="columnId">ID</param>
        /// <param name="columnName">名称</param>
        /// <param name="columnShowName">显示名称</param>
        /// <param name="tableName">数据表名称</param>
        /// <param name="columnType">数据类型</param>
        /// <param name="isPrimaryKey">是否为关键字</param>
        public DBTableColumn(string columnId, string columnName, string columnShowName, string tableName, DBDataType columnType, bool isPrimaryKey)
        {
            _tableName = tableName;
            _columnName = columnName;
            _columnId = columnId;
            _columnShowName = columnShowName;

            _columnType = columnType;

            _isPrimaryKey = isPrimaryKey;
        }

        #region 方法覆盖

        /// <summary>
        /// 将对象以String的方式展现
        /// </summary>
        /// <returns>将对象以String的方式展现</returns>
        public override string ToString()
        {
            // Shows the display name, so list controls show ColumnShowName.
            return ColumnShowName;
        }

        /// <summary>
        /// Two columns are equal when both the table name and the column name match. ID, display
        /// name, type and key flag are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any object that is not a DBTableColumn, including null, is unequal.
            DBTableColumn temp = obj as DBTableColumn;
            if (temp != null && this._tableName.Equals(temp.TableName) && this._columnName.Equals(temp.ColumnName))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The hash follows the table and column name, like Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return (_tableName + "." + _columnName).GetHashCode();
        }

        #endregion
    }
}
