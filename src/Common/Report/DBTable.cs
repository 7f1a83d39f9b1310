/*
 * Keeps a table's ID, name and show name, its columns, and a separate list of primary key column
 * names. Columns are looked up by name with FindColumn, which both GetTablePrimaryKey and
 * DelTableColumn use. Key names are matched to columns only when GetTablePrimaryKey is called, so
 * at that point any key name without a column is skipped.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    [Serializable]
    public class DBTable
    {
        private string _tableName;
        private string _tableId;
        private string _tableShowName;
        
        /// <summary>
        /// Keeps the order in which columns were added; FindColumn returns the first column with a
        /// given name.
        /// </summary>
        private List<DBTableColumn> _tableColumns = new List<DBTableColumn>();
        /// <summary>
        /// Holds column names, not column objects.
        /// </summary>
        private List<string> _tablePrimaryKey = new List<string>();

        public string TableId
        {
            get
            {
                return _tableId;
            }
        }
        public string TableName
        {
            get
            {
                return _tableName;
            }
        }
        

        public string TableShowName
        {
            get
            {
                return _tableShowName;
            }
            set
            {
                _tableShowName = value;
            }
        }
        
        /// <summary>
        /// Returns the live list, so callers who change it bypass the null check in AddTableColumn
        /// and leave the key list untouched.
        /// </summary>
        public List<DBTableColumn> TableColumns
        {
            get
            {
                return _tableColumns;
            }
        }

        /// <summary>
        /// Builds a new array on each call, but the column objects in it are shared with the table.
        /// </summary>
        public DBTableColumn[] GetTableColumns()
        {
            return _tableColumns.ToArray();
        }

        public DBTableColumn[] GetTablePrimaryKey()
        {
            List<DBTableColumn> list = new List<DBTableColumn>();

            DBTableColumn column;

            foreach (string str in _tablePrimaryKey)
            {
                column = FindColumn(str);
                if (column != null)
                {
                    list.Add(column);
                }
            }

            // When no key resolves, this returns null rather than an empty array, so callers must
            // check for null.
            if (list.Count == 0) return null;

            return list.ToArray();
        }

        public int NumOfColumns
        {
            get
            {
                return _tableColumns.Count;
            }
        }

        public DBTable(string tableId, string tableName)
        {
            _tableName = tableName;
            _tableId = tableId;
            // The show name starts equal to the table name and is what ToString returns.
            _tableShowName = tableName;
        }

        public void AddTableColumn(DBTableColumn tableColumnToAdd)
        {
            // Null is ignored. This overload does not add the column to the key list, even when
            // its IsPrimaryKey flag is set.
            if (tableColumnToAdd == null)
            {
                return;
            }

            _tableColumns.Add(tableColumnToAdd);
        }

        /// <summary>
        /// 添加表的列
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="tableName"></param>
        /// <param name="columnType"></param>
        public void AddTableColumn(string columnId, string columnName, string columnShowName, string tableName, DBDataType columnType, bool isPrimaryKey)
        {
            _tableColumns.Add(new DBTableColumn(columnId, columnName, columnShowName, tableName, columnType, isPrimaryKey));

            if (isPrimaryKey)
            {
                // Adds the name without the duplicate check that AddPrimaryKey makes.
                _tablePrimaryKey.Add(columnName);
            }
        }

        public void DelTableColumn(string columnName)
        {
            if (columnName == null)
            {
                return;
            }

            DBTableColumn temp = FindColumn(columnName);

            if (temp != null)
            {
                // The key list is left as it is, so a removed key column simply stops appearing in
                // GetTablePrimaryKey.
                _tableColumns.Remove(temp);
            }
        }
        
        public void AddPrimaryKey(string primaryKeyNeedAdd)
        {
            // Duplicates are ignored, so a name added this way is in the list at most once.
            if (HasExistPrimaryKey(primaryKeyNeedAdd))
            {
                return;
            }

            _tablePrimaryKey.Add(primaryKeyNeedAdd);
        }

        public void DelPrimaryKey(string primaryKeyNeedDel)
        {
            if (HasExistPrimaryKey(primaryKeyNeedDel))
            {
                _tablePrimaryKey.Remove(primaryKeyNeedDel);
            }
        }

        private bool HasExistPrimaryKey(string primaryKey)
        {
            foreach (string temp in _tablePrimaryKey)
            {
                if (temp.Equals(primaryKey))
                {
                    return true;
                }
            }

            return false;
        }

        public DBTableColumn FindColumn(string columnName)
        {
            foreach (DBTableColumn column in _tableColumns)
            {
                // Matches the column name case-sensitively with an ordinal comparison.
                if (column.ColumnName.Equals(columnName))
                {
                    return column;
                }
            }

            return null;
        }

        public override string ToString()
        {
            return _tableShowName;
        }
    }
}
