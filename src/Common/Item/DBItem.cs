/*
 * Abstract base of every report item: it keeps the identity and type strings and the display name,
 * and leaves SQL text, XML output, table lists, reference checks and tree expansion to the derived
 * classes. Id, name, define type and data type are set once in the constructor and have no setter,
 * so an item's identity cannot change after construction. Only the display name can be changed
 * from outside, and only a derived class can set the atom flag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Brilator.KMS.Common.Struct;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 报表项目的基类：列、常量、计算表达式、函数、类型转换与Case项目都由它派生
    /// </summary>
    [Serializable]
    public abstract class DBItem
    {
        /// <summary>
        /// Backing fields for the four read-only properties; only the constructor writes them.
        /// </summary>
        private string _itemId;
        private string _itemName;
        private string _defineType;
        private string _dataType;
        private string _itemShowName;
        /// <summary>
        /// The constructor does not set this, so every item starts as non-atomic until a derived
        /// class sets IsAtom.
        /// </summary>
        private bool _isAtom;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="itemId">项目ID</param>
        /// <param name="itemName">项目名称</param>
        /// <param name="defineType">自定义类型</param>
        /// <param name="dataType">数据类型</param>
        protected DBItem(string itemId, string itemName, string defineType, string dataType)
        {
            _itemId = itemId;
            _itemName = itemName;
            _defineType = defineType;
            _dataType = dataType;
            // Starts as the item name, so the parents' ItemShowName.Equals calls never meet null.
            _itemShowName = itemName;
        }

        /// <summary>项目ID</summary>
        public string ItemId
        {
            get { return _itemId; }
        }

        /// <summary>项目名称</summary>
        public string ItemName
        {
            get { return _itemName; }
        }

        /// <summary>数据类型</summary>
        public string DataType
        {
            get { return _dataType; }
        }

        /// <summary>自定义类型（<see cref="Brilator.KMS.Report.AllItemType"/>）</summary>
        public string DefineType
        {
            get { return _defineType; }
        }

        /// <summary>显示名称，为空时父项目展开显示本项目</summary>
        public string ItemShowName
        {
            get { return _itemShowName; }
            // Any caller may replace the name, including with null or an empty string.
            set { _itemShowName = value; }
        }

        /// <summary>是否基本元素</summary>
        public bool IsAtom
        {
            get { return _isAtom; }
            // Protected setter: outside code can read the flag, but only derived classes decide
            // it.
            protected set { _isAtom = value; }
        }

        /// <summary>将项目定义写入xml</summary>
        public abstract void WriteXml(ref XmlWriter xmlWriter);

        /// <summary>项目使用的明细表</summary>
        public abstract List<string> GainTable();

        /// <summary>显示名称的字符串表达</summary>
        public abstract string GetShowText();

        /// <summary>以@ID引用的字符串表达</summary>
        public abstract string GetShowIdStr();

        /// <summary>SQL的字符串表达</summary>
        public abstract string GainSql();

        /// <summary>是否引用了itemNeedCheck</summary>
        public abstract bool CheckReference(DBItem itemNeedCheck);

        /// <summary>将项目及其下级展开为结构列表</summary>
        public abstract void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct);

        /// <summary>项目或其下级是否含有逻辑表达式</summary>
        public abstract bool HasLogicExpress();
    }
}
