using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 资料库同一表下的触发事件信息
    /// </summary>
    [System.SerializableAttribute()]
    public class DBSameTableInfo
    {
        /// <summary>
        /// 暂时保存左侧树结点ID
        /// </summary>
        private string _tableId;

        /// <summary>
        /// 引发Change的TableId，对应建立的View的表名
        /// </summary>
        public string TableId { get { return _tableId; } }

        /// <summary>
        /// 得到对应表的记录主键
        /// </summary>
        public string[] GetTablePrimaryKey()
        { 
            // ToArray returns a new array each call, so changing it leaves the stored keys
            // untouched.
            return _tablePrimaryKey.ToArray();
        }

        private List<string> _tablePrimaryKey = new List<string>();
        /// <summary>
        /// 资料库同一表下的触发事件信息
        /// </summary>
        /// <param name="tableId">暂时保存左侧树结点ID</param>
        public DBSameTableInfo(string tableId)
        {
            _tableId = tableId;
        }

        /// <summary>
        /// 新增主键
        /// </summary>
        /// <param name="tablePrimaryKey"></param>
        public void AddTablePK(string tablePrimaryKey)
        {
            // Keys keep insertion order. Duplicates and null are stored as given.
            _tablePrimaryKey.Add(tablePrimaryKey);
        }


    }
}
