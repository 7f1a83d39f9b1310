/*
 * Plain node with public fields; dicTables is created for each instance, so callers can add tables
 * without a null check.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Common.Item;

namespace Brilator.KMS.Common.Struct
{
    /// <summary>
    /// 报表项目展开后的一个节点：父项目、项目、层次与使用的表
    /// </summary>
    [Serializable]
    public class DbItemStruct
    {
        public DBItem parentDbItem;
        public DBItem dbItem;
        public int hLevel;
        public int vLevel;
        public Dictionary<string, string> dicTables = new Dictionary<string, string>();
    }
}
