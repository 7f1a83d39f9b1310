using System;

namespace Brilator.KMS.Common.Report
{
    /// <summary>
    /// 明细关系定义
    /// </summary>
    [Serializable]
    public class DBTableRelations 
    {
        /// <summary>
        /// 主表记录ID
        /// </summary>
        private string _Id;

        /// <summary>
        /// 主表ID
        /// </summary>
        private string _tableId;

        /// <summary>
        /// 列1
        /// </summary>
        private string _col1;

        /// <summary>
        /// 列2
        /// </summary>
        private string _col2;

        /// <summary>
        /// 构造函数（用于固定关系构造）
        /// </summary>
        /// <param name="Id">主表记录ID</param>
        /// <param name="tableId">主表ID</param>
        /// <param name="col1">列1</param>
        /// <param name="col2">列2</param>
        public DBTableRelations(string Id,string tableId, string col1, string col2)
        {
            // Fields are set only here and exposed read-only, so a relation cannot change after it
            // is built.
            _Id = Id;
            _tableId = tableId;
            _col1 = col1;
            _col2 = col2;
        }



        /// <summary>
        /// 主表记录ID的只读属性
        /// </summary>
        public string ID
        {
            get { return _Id; }
        }
        public string TableId
        {
            get { return _tableId; }
        }

        /// <summary>
        /// 列1的只读属性
        /// </summary>
        public string Col1
        {
            get { return _col1; }
        }


        /// <summary>
        /// 列2的只读属性
        /// </summary>
        public string Col2
        {
            get { return _col2; }
        }

    }
}
