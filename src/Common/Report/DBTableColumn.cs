using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 表的列的信息
    /// </summary>
    [Serializable]
    public class DBTableColumn
    {
        private string _tableName;
        private string _columnName;
        private string _columnId;
        private string _columnShowName;
        /// <summary>
        /// Set only by the constructor. DBTable keeps its own separate list of key names.
        /// </summary>
        private bool _isPrimaryKey = false;

        private DBDataType _columnType = null;

        public string ColumnId
        {
            get
            {
                return _columnId;
            }
        }
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
        }

        public string TableName
        {
            get
            {
                return _tableName;
            }
        }


        public string ColumnShowName
        {
            get
            {
                return _columnShowName;
            }
            set
            {
                _columnShowName += value;
            }
        }
        public bool IsPrimaryKey
        {
            get
            {
                return _isPrimaryKey;
            }
        }

        public DBDataType ColumnType
        {
            get
            {
                return _columnType;
            }
        }

        /// <summary>
        /// columnType is stored by reference and may be null.
        /// </summary>
        public DBTableColumn(string columnId, string columnName, string columnShowName, string tableName, DBDataType columnType, bool isPrimaryKey)
        {
            _tableName = tableName;
            _columnName = columnName;
            _columnId = columnId;
            _columnShowName = columnShowName;

            _columnType = columnType;

            _isPrimaryKey = isPrimaryKey;
        }

        public override string ToString()
        {
            return ColumnShowName;
        }

        /// <summary>
        /// Two columns are equal when both the table name and the column name match. ID, display
        /// name, type and key flag are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            DBTableColumn temp = obj as DBTableColumn;
            if (this._tableName.Equals(temp.TableName) && this._columnName.Equals(temp.ColumnName))
            {
                return true;
            }

            return false;
        }
    }
}
