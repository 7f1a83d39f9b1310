/*
 * Wraps another DBItem in a named database function and renders it as SQL, display text or an ID
 * string of the form " NAME(inner) ". Each method forwards to the wrapped item for its part, so
 * function items can nest. Tables, reference checks and logic-expression checks all come from the
 * inner item, and WriteXml writes the inner item's XML inside this item's own element. The wrapped
 * item is stored as given and used without a null check.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Brilator.KMS.Common.Item
{
    using Report;
    using Brilator.KMS.Report;

    /// <summary>
    /// 暂时用来存储Function的信息，如果Function需要参数的话
    /// 比如说datepart（日期函数），第一个参数为YY,特殊的Function需要特殊的处理
    /// </summary>
    [Serializable]
    public class DBFunctionItem : DBItem
    {
        /// <summary>
        /// The object's own copy, holding only the ID and name of the function passed to the
        /// constructor.
        /// </summary>
        private DBFunction _dbFuncitonInfo;
        private DBItem _functionItem;

        public DBFunction DBFuncitonInfo
        {
            set
            {
                _dbFuncitonInfo = value;
            }
            get
            {
                return _dbFuncitonInfo;
            }
        }

        /// <summary>
        /// Hides rather than overrides the base member and returns the same value, so a call
        /// through a DBItem reference gives the same result.
        /// </summary>
        public new bool IsAtom
        {
            get
            {
                return base.IsAtom;
            }
        }
        public new string ItemName
        {
            get
            {
                return base.ItemName;
            }
        }
        public DBItem FunctionItem
        {
            get
            {
                return _functionItem;
            }
        }

        public DBFunctionItem(string itemId, string itemName, string dataType,DBFunction functionInfo ,DBItem functionItem, string defineType)
            : base(itemId, itemName, defineType, dataType)
        {
            // Copies the ID and name into a new DBFunction, so the caller's object is not kept; a
            // null functionInfo throws here.
            _dbFuncitonInfo = new DBFunction(functionInfo.FunctionId, functionInfo.FunctionName);
            _functionItem = functionItem;

            // The display name starts as the item name. When another DBFunctionItem wraps this
            // one, a non-empty show name makes the outer item refer to it as @ItemId instead of
            // expanding it.
            ItemShowName = itemName;
        }

        public override void WriteXml(ref XmlWriter xmlWriter)
        {
            // Attributes are written before any child element, as XmlWriter requires. The output
            // is this element with four attributes, a FunctionInfo child with the function ID and
            // name, and a FunctionObject child that holds the inner item's own XML.
            xmlWriter.WriteStartElement("DBFunctionItem");
            xmlWriter.WriteAttributeString("itemId",ItemId);
            xmlWriter.WriteAttributeString("itemName",ItemName);
            xmlWriter.WriteAttributeString("dataType",DataType);
            xmlWriter.WriteAttributeString("defineType",DefineType);
            
            xmlWriter.WriteStartElement("FunctionInfo");
            xmlWriter.WriteAttributeString("FunctionId",_dbFuncitonInfo.FunctionId);
            xmlWriter.WriteAttributeString("FunctionName", _dbFuncitonInfo.FunctionName);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("FunctionObject");
            _functionItem.WriteXml(ref xmlWriter);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndElement();    
        }
        
        public override String ToString()
        {
            return base.ItemName;
        }

        public override string GetShowIdStr()
        {
            // Unnamed or constant inner items are expanded in place, and named ones are referenced
            // by ID. Example: SUM over an item with ID A1 and show name Amount gives " SUM( @A1 )
            // ", while a constant inside gives " SUM(" plus the constant's own ID string plus ")
            // ".
            if (_functionItem.ItemShowName.Equals(string.Empty) || _functionItem.DefineType.Equals(AllItemType.Constant))
            {
                return  " " + _dbFuncitonInfo.FunctionName + "(" + _functionItem.GetShowIdStr() + ") ";
            }
            else
            {
                return " " + _dbFuncitonInfo.FunctionName + "( " + "@" + _functionItem.ItemId + " ) ";
            }
        }

        public override string GetShowText()
        {
            // Makes the same choice as GetShowIdStr, but a named inner item appears as its show
            // name, for example " SUM( Amount ) ".
            if (_functionItem.ItemShowName.Equals(string.Empty) || _functionItem.DefineType.Equals(AllItemType.Constant))
            {
                return " " + _dbFuncitonInfo.FunctionName + "(" + _functionItem.GetShowText() + ") ";
            }
            else
            {
                return " " + _dbFuncitonInfo.FunctionName + "( " + _functionItem.ItemShowName + " ) ";
            }
        }

        public override string GainSql()
        {
            // Always expands the inner SQL, whatever the show name. For example, SUM over MAX over
            // x gives " SUM( MAX(" plus x's SQL plus ") ) ".
            return " " + _dbFuncitonInfo.FunctionName + "(" + _functionItem.GainSql() + ") ";
        }
        
        public override List<string> GainTable()
        {
            return _functionItem.GainTable();
        }

        public override bool CheckReference(DBItem itemNeedCheck)
        {
            // A match on this item's own ID counts as a reference.
            if (ItemId.Equals(itemNeedCheck.ItemId))
            {
                return true;
            }

            // An inner item with the checked ID counts directly only when it is not an atom; in
            // every other case the inner item's own CheckReference decides.
            if (FunctionItem.ItemId.Equals(itemNeedCheck.ItemId) && !FunctionItem.DefineType.Equals(AllItemType.Atom))
            {
                return true;
            }

            return FunctionItem.CheckReference(itemNeedCheck);
        }

        /// <summary>
        /// 展开项
        /// </summary>
        /// <param name="parentDbItem"></param>
        /// <param name="listDbItemStruct"></param>
        public override void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<Struct.DbItemStruct> listDbItemStruct)
        {
            // Builds one entry for this item at the parent's horizontal level and one vertical
            // level deeper.
            Struct.DbItemStruct structDbItem = new Struct.DbItemStruct();
            structDbItem.parentDbItem = parentDbItem;
            structDbItem.dbItem = this;
            structDbItem.hLevel = parentHLevelX;
            structDbItem.vLevel = parentVLevelY + 1;

            List<string> listTables = GainTable();
            foreach (string strTable in listTables)
            {
                // The dictionary keys collapse duplicate table names, and every value is an empty
                // string.
                structDbItem.dicTables[strTable] = "";
            }
            
            // The entry is added before the recursion, so this item comes before its inner item's
            // entries in the list.
            listDbItemStruct.Add(structDbItem);

            // The inner item gets this item as its parent and this item's levels as its starting
            // point.
            FunctionItem.GetDbItemStruct(this, structDbItem.hLevel, structDbItem.vLevel, ref listDbItemStruct);
        }

        public override bool HasLogicExpress()
        {
            // Forwards to the inner item, since the function wrapper adds no logic expression of
            // its own.
            return FunctionItem.HasLogicExpress();
        }
    }
}
