/*
 * Represents one leaf of an item expression tree, backed by a single table. It is built from an
 * ID, a name, a data type, a table name and a table ID, and marks itself as atomic. Its overrides
 * are the leaf's answers to the tree-wide calls that expression items make on their operands: SQL
 * text as table.name, padded display text, an @-prefixed ID token, its one table and one flat
 * structure entry. It holds no operands, so its reference check and logic check are always false.
 */
using System;
using System.Collections.Generic;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 基本类型的元素
    /// </summary>
    [Serializable]
    public class DBAtomItem:DBItem
    {
        /// <summary>
        /// 表ID
        /// </summary>
        public string TableID
        {
            get { return _tableID; }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName
        {
            get { return _tableName; }
        }

        /// <summary>
        /// 元素Id
        /// </summary>
        public string DBItemId
        {
            get { return ItemId; }
        }

        /// <summary>
        /// 元素名称
        /// </summary>
        public string DBItemName
        {
            get { return ItemName; }
        }
        /// <summary>
        /// 是否基本元素
        /// </summary>
        public bool IsAtom
        {
            // Hides the base IsAtom with a read-only view of the same value, which the constructor
            // sets to true.
            get { return base.IsAtom; }
        }
        private string _tableID = string.Empty;
        private string _tableName = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="itemId">元素ID</param>
        /// <param name="itemName">元素名称</param>
        /// <param name="dataType">元素数据类型</param>
        /// <param name="tableName">元素相关的表名</param>
        /// <param name="defineType">自定义类型</param>
        /// <param name="tableID">表ID</param>
        public DBAtomItem(string itemId, string itemName, string dataType, string tableName, string defineType,string tableID)
            : base(itemId, itemName, defineType, dataType)
        {
            // Set here rather than passed to the base constructor, so every atom reports IsAtom
            // true once it is built.
            base.IsAtom = true;
            _tableName = tableName;
            _tableID = tableID;
        }
        #region 方法覆盖
        public override string ToString()
        {
            return ItemName;
        }
        /// <summary>
        /// 判断两者是否相同
        /// </summary>
        /// <param name="obj">比较对象</param>
        /// <returns>返回是否相同</returns>
        public bool Equals(DBAtomItem obj)
        {
            // Equality is by item ID only, so two atoms with the same ID but different names or
            // tables compare equal. This method is an overload taking DBAtomItem and does not
            // override object.Equals.
            return ItemId.Equals(obj.DBItemId);
        }

        #endregion
        public string ShowName
        {
            get { return ItemName; }
        }
        /// <summary>
        /// 将数据写入xml文件
        /// </summary>
        /// <param name="xmlWriter">xml写入对象，即定义中的xml</param>
        public override void WriteXml(ref System.Xml.XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("DBAtomItem");
            // Only the ID is written, so the element carries no name, data type, table or define
            // type.
            xmlWriter.WriteAttributeString("itemId", ItemId);

            xmlWriter.WriteEndElement();
        }
        /// <summary>
        /// 获得基本元素使用的明细表
        /// </summary>
        /// <returns>明细表名</returns>
        public override List<string> GainTable()
        {
            List<string> retList = new List<string>();
            // A one-element list. An expression parent joins these lists, so the same table can
            // appear more than once in the parent's result.
            retList.Add(_tableName);
            return retList;
        }
        /// <summary>
        /// 获得显示的字符窜表达（显示名称）
        /// </summary>
        /// <returns>显示的字符窜表达</returns>
        public override string GetShowText()
        {
            // Pads the show name with one space on each side so it stays separated when a parent
            // joins operands, e.g. "Amount" becomes " Amount ".
            return String.Format(" {0} ", ItemShowName);
        }
        /// <summary>
        /// 获得逻辑的字符窜表达（实现逻辑使用）
        /// </summary>
        /// <returns>逻辑的字符窜表达</returns>
        public override string GetShowIdStr()
        {
            // For ItemId "A1" this gives " @A1 ", the same token an expression item writes for a
            // named operand.
            return String.Format(" @{0} ", ItemId);
        }
        /// <summary>
        /// 获得SQL的字符窜表达（实现查询逻辑使用）
        /// </summary>
        /// <returns>SQL的字符窜表达</returns>
        public override string GainSql()
        {
            // Gives tableName.itemName with no quoting or padding, e.g. table "T" and name
            // "Amount" give "T.Amount".
            return String.Format("{0}.{1}", _tableName, DBItemName);
        }
        /// <summary>
        /// 检查指标引用
        /// </summary>
        /// <param name="itemNeedCheck">需要检查的指标项</param>
        /// <returns>是否有引用情况存在</returns>
        public override bool CheckReference(DBItem itemNeedCheck)
        {
            // An atom refers to nothing, so this is always false. An expression parent also skips
            // atom operands whose ID matches.
            return false;
        }
        /// <summary>
        /// 获得指标项的字段
        /// </summary>
        /// <param name="parentDbItem">父指标项</param>
        /// <param name="parentHLevelX">父X轴优先级</param>
        /// <param name="parentVLevelY">父Y轴优先级</param>
        /// <param name="listDbItemStruct">字段集合</param>
        public override void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<Brilator.KMS.Common.Struct.DbItemStruct> listDbItemStruct)
        {
            // Appends one entry that keeps the caller's parent and levels. It adds nothing to the
            // entry's table dictionary and does not recurse.
            Struct.DbItemStruct dis = new Struct.DbItemStruct();
            dis.parentDbItem = parentDbItem;
            dis.dbItem = this;
            dis.hLevel = parentHLevelX;
            dis.vLevel = parentVLevelY;
            listDbItemStruct.Add(dis);
        }
        /// <summary>
        /// 是否包含逻辑项的表达式
        /// </summary>
        /// <returns>是否包含（true:包含，false:不包含）</returns>
        public override bool HasLogicExpress()
        {
            // A leaf has no operator, so it never counts as a comparison, and or or.
            return false;
        }
    }
}
