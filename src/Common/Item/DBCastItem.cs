/*
 * Wraps another data item in a SQL CAST to a target data type, adding a length only when the
 * target is VarChar. GetShowText, GetShowIdStr and GainSql each build the same type expression
 * first. They then embed the wrapped item's name, id reference or SQL as the operand. Table
 * lookup, the logic-expression test, reference checks and the structure walk all defer to the
 * wrapped item. WriteXml nests the wrapped item's own XML inside a CastObject element. The wrapped
 * item and the cast parameter are dereferenced without checks, so both must be set before any of
 * these methods run.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Brilator.KMS.Common;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;

namespace Brilator.KMS.Common.Item
{
    [Serializable]
    public class DBCastItem:DBItem
    {
        /// <summary>
        /// The item being cast; it is set only by the constructors, since DefineItem has no setter,
        /// and every rendering and traversal method reads it.
        /// </summary>
        private DBItem _defineItem = null;
        /// <summary>
        /// Target of the cast; the string form of its DataType is the type name written after AS
        /// and into the XML.
        /// </summary>
        private DBDataType _castParam = null;
        private string _hperio=null;
        private string _vperio=null;
        /// <summary>
        /// Length appended to the target type; it takes effect only when non-zero and the type
        /// string is exactly "VarChar". The shorter constructor leaves it 0, so no length is
        /// emitted.
        /// </summary>
        private int _castTypeLength = 0;

        /// <summary>
        /// 定义项
        /// </summary>
        public DBItem DefineItem
        {
            get { return _defineItem; }
        }

        /// <summary>
        /// 类型转换参数
        /// </summary>
        public DBDataType CastParam
        {
            get { return _castParam; }
            set { _castParam = value; }
        }

        public string Hperio
        {
            get { return _hperio; }
            set { _hperio = value; }
        }

        public string Vperio
        {
            get { return _vperio; }
            set { _vperio = value; }
        }

        /// <summary>
        /// Declared with new, so it hides the base member; through a DBCastItem reference only a
        /// getter is visible, and it returns the base value.
        /// </summary>
        public new String ItemName
        {
            get
            {
                return base.ItemName;
            }
        }

        /// <summary>
        /// 类型长度
        /// </summary>
        public int CastTypeLength
        {
            get { return _castTypeLength; }
        }
       
        /// <summary>
        /// The base constructor receives defineType before dataType, the reverse of this
        /// constructor's parameter order. IsAtom is false because the item is built from another
        /// item. The display name starts as the item name.
        /// </summary>
        public DBCastItem(String itemId, String itemName, String dataType, DBItem defineItem,
            String defineType, DBDataType castParam)
            : base(itemId, itemName, defineType, dataType)
        {
            IsAtom = false;
            _defineItem = defineItem;
            _castParam = castParam;
            ItemShowName = itemName;
        }

        /// <summary>
        /// 类型转换项
        /// </summary>
        public DBCastItem(String itemId, String itemName, String dataType, DBItem defineItem,
            String defineType, DBDataType castParam, int castTypeLength)
            : base(itemId, itemName, defineType, dataType)
        {
            IsAtom = false;
            _defineItem = defineItem;
            _castParam = castParam;
            ItemShowName = itemName;
            _castTypeLength = castTypeLength;
        }

        #region 输出Xml文件内容

        /// <summary>
        /// 输出Xml文件内容
        /// </summary>
        /// <param name="xmlWriter"></param>
        public override void WriteXml(ref XmlWriter xmlWriter)
        {
            // The element order is DBCastItem, then a CastDataType child, then a CastObject child
            // holding the wrapped item. The closing calls end CastObject first and DBCastItem
            // last.
            xmlWriter.WriteStartElement("DBCastItem");
            xmlWriter.WriteAttributeString("itemId", ItemId);
            xmlWriter.WriteAttributeString("itemName", ItemName);
            xmlWriter.WriteAttributeString("dataType", DataType);
            xmlWriter.WriteAttributeString("defineType", DefineType);
            //需要转换到的数据类型
            xmlWriter.WriteStartElement("CastDataType");
            // Both attributes are always written; a cast with no length writes toTypeLength="0",
            // and a non-VarChar target still writes its stored length.
            xmlWriter.WriteAttributeString("toDataType", CastParam.DataType.ToString());
            //绑定类型长度
            xmlWriter.WriteAttributeString("toTypeLength", CastTypeLength.ToString());
            xmlWriter.WriteEndElement();
            //定义项
            xmlWriter.WriteStartElement("CastObject");
            // Recurses, so a cast of a cast produces nested DBCastItem elements.
            _defineItem.WriteXml(ref xmlWriter);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();
        }
        #endregion

        #region 获取在界面上显示的String
        /// <summary>
        /// 获取在界面上显示的String
        /// </summary>
        /// <returns></returns>
        public override string GetShowText()
        {
            // With VarChar and length 20 the expression is "VarChar(20)"; with any other type, or
            // with length 0, only the type name is used.
            String castExpress = String.Empty;
            //如果有转换长度，就要添加类型长度
            if (CastTypeLength != 0 && CastParam.DataType.ToString().Equals("VarChar"))
            {
                castExpress = _castParam.DataType.ToString() + "(" + CastTypeLength + ")";
            }
            else
            {
                castExpress = _castParam.DataType.ToString();
            }
            // An unnamed or constant operand is rendered through its own GetShowText, so nested
            // casts expand recursively. A named item contributes just its display name, as in
            // "CAST( Salary AS VarChar(20) )".
            if (_defineItem.ItemShowName.Equals(String.Empty)
               || _defineItem.DefineType.Equals(AllItemType.Constant))
            {
                return "CAST( " + _defineItem.GetShowText() + " AS " + castExpress + " )";
            }
            else
            {
                return "CAST( " + _defineItem.ItemShowName + " AS " + castExpress + " )";
            }
        }
        #endregion

        #region 获取系统内部使用的唯一标识字符串
        /// <summary>
        /// 获取系统内部使用的唯一标识字符串
        /// </summary>
        /// <returns></returns>
        public override string GetShowIdStr()
        {
            // Repeats the type-expression logic of GetShowText and GainSql; a change to the length
            // rule must be made in all three.
            String castExpress = String.Empty;
            //如果有转换长度，就要添加类型长度
            if (CastTypeLength != 0 && CastParam.DataType.ToString().Equals("VarChar"))
            {
                castExpress = _castParam.DataType.ToString() + "(" + CastTypeLength + ")";
            }
            else
            {
                castExpress = _castParam.DataType.ToString();
            }
            // An unnamed or constant operand is expanded recursively, as in the display text.
            if (_defineItem.ItemShowName.Equals(String.Empty)
                || _defineItem.DefineType.Equals(AllItemType.Constant))
            {
                return "CAST( " + _defineItem.GetShowIdStr() + " AS " + castExpress + " )";
            }
            else
            {
                // A named operand is referenced as "@" plus its ItemId instead of its display
                // name, giving for example "CAST( @Amount AS Int )".
                return "CAST( @" + _defineItem.ItemId + " AS " + castExpress + " )";
            }
        }
        #endregion

        #region 返回数据项名
        /// <summary>
        /// 返回数据项名
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the base ItemName, so list boxes and string concatenation show the item's
            // name, not the CAST text.
            return ItemName;
        }
        #endregion

        #region 获取所有可能用到的表
        /// <summary>
        /// 获取所有可能用到的表
        /// </summary>
        /// <returns></returns>
        public override List<String> GainTable()
        {
            // The cast introduces no tables of its own; all come from the wrapped item.
            return _defineItem.GainTable();
        }
        #endregion

        #region 获取数据项转换信息（在转换期间不允许运算）
        /// <summary>
        /// 获取数据项转换信息（在转换期间不允许运算）
        /// </summary>
        public override string GainSql()
        {
            // Unlike the display and id strings, the operand here is always the wrapped item's
            // SQL, whether or not it has a name.
            String castExpress = String.Empty;


            //如果有转换长度，就要添加类型长度
            if (CastTypeLength != 0 && CastParam.DataType.ToString().Equals("VarChar"))
            {
                castExpress = _castParam.DataType.ToString() + "(" + CastTypeLength + ")";
            }
            else
            {
                castExpress = _castParam.DataType.ToString();
            }

            // For example, VarChar with length 10 around an operand whose SQL is "t.code" yields
            // "CAST( t.code AS VarChar(10) )".
            return "CAST( " + _defineItem.GainSql() + " AS " + castExpress + " )";
        }
        #endregion

        #region 检查引用
        /// <summary>
        /// 检查引用
        /// </summary>
        /// <returns></returns>
        public override bool CheckReference(DBItem itemNeedCheck)
        {
            // Matching this item's own id counts as a reference.
            if (ItemId.Equals(itemNeedCheck.ItemId))
            {
                return true;
            }
            else if (DefineItem.ItemId.Equals(itemNeedCheck.ItemId) && !DefineItem.DefineType.Equals(AllItemType.Atom))
            {
                return true;
            }
            else
            {
                return DefineItem.CheckReference(itemNeedCheck);
            }
        }
        #endregion

        #region 获取数据项层次结构信息
        public override void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY,
            ref List<DbItemStruct> listDbItemStruct)
        {
            // Records this cast as one node, linked to its parent and placed at the parent's
            // coordinates.
            DbItemStruct dbItemStructTemp = new DbItemStruct();
            dbItemStructTemp.parentDbItem = parentDbItem;
            dbItemStructTemp.dbItem = this;
            dbItemStructTemp.hLevel = parentHLevelX;
            dbItemStructTemp.vLevel = parentVLevelY;

            List<String> tables = GainTable();
            foreach (String table in tables)
            {
                // Indexer assignment, so a table name repeated by GainTable is stored once instead
                // of throwing.
                dbItemStructTemp.dicTables[table] = "";
            }

            // This node is added before the recursion, so in the list a cast always precedes the
            // nodes of the item it wraps.
            listDbItemStruct.Add(dbItemStructTemp);

            // The wrapped item gets this cast as its parent and the same levels, so a cast adds no
            // depth of its own.
            DefineItem.GetDbItemStruct(this, parentHLevelX, parentVLevelY, ref  listDbItemStruct);
        }
        #endregion

        #region 是否含有逻辑运算
        /// <summary>
        /// 是否含有逻辑运算
        /// </summary>
        /// <returns></returns>
        public override bool HasLogicExpress()
        {
            // A cast adds no logic operator, so the answer comes entirely from the wrapped item.
            return DefineItem.HasLogicExpress();
        }
        #endregion
    }
}
