/*
 * Represents a literal constant in a tree of items that builds SQL text. It holds a raw value and
 * a type flag. Only the flag values "1" (text) and "2" (number) are acted on. GainSql is the one
 * place the SQL literal is formed, and GetShowText reuses it. ToString and WriteXml give a
 * labelled and a serialized form of the same two fields. As a leaf, the item reports no tables and
 * no logic condition, adds a single entry to a structure list, and refers only to items with its
 * own ItemId.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// 常量
    /// </summary>
    [Serializable]
    public class DBConstantItem : DBItem
    {
        /// <summary>
        /// Raw text of the constant; GainSql decides from the type flag and the text whether it is
        /// quoted or written as a number.
        /// </summary>
        private string _constantValue;
        /// <summary>
        /// ToString and GainSql branch on this flag, and only on the values "1" and "2".
        /// </summary>
        private string _constantType;//常量类型1 字符 2 数值
        public string ConstantValue
        {
            get
            {
                return this._constantValue;
            }
            set
            {
                // A null assignment is ignored and the old value stays. Only the constructor,
                // which skips this check, can store null here.
                if (value != null)
                {
                    this._constantValue = value;
                }
            }
        }

        /// <summary>
        /// Hides the base property with a getter only, so code holding a DBConstantItem reference
        /// cannot rename the item through it.
        /// </summary>
        public new string ItemName
        {
            get { return base.ItemName; }
        }

        /// <summary>
        /// The constructor sets base.IsAtom, so the base property is settable. This read-only
        /// hiding property only blocks that through a DBConstantItem-typed reference.
        /// </summary>
        public new Boolean IsAtom
        {
            get { return base.IsAtom; }
        }

        public string ConstantType
        {
            get
            {
                return this._constantType;
            }
            set
            {
                // Any other value, including null, is silently ignored and the previous type is
                // kept.
                if ("1".Equals(value) ||
                    "2".Equals(value))
                {
                    this._constantType = value;
                }
            }
        }

        /// <summary>
        /// Stores value and type as given, without the null and range checks the setters apply. The
        /// base constructor takes defineType before dataType, the reverse of this signature's
        /// order.
        /// </summary>
        public DBConstantItem(string itemId,
                              string itemName,
                              string dataType,
                              
                              string constantValue, 
                              string constantType, string defineType)
            : base(itemId,itemName,defineType,dataType)
        {
            this._constantValue = constantValue;
            this._constantType = constantType;
            base.IsAtom = true;
            // The display name starts equal to the item name.
            ItemShowName = ItemName;
        }

        /// <summary>
        /// The value gets a text label for type "1" and a number label for type "2". Any other flag
        /// gives null rather than text. Example: type "2" with value "3.5" gives the number label
        /// followed by 3.5.
        /// </summary>
        public override string ToString()
        {
            if (this._constantType.Equals("1"))
            {
                return String.Format("字符:{0}", ConstantValue);
            }
            else if (this._constantType.Equals("2"))
            {
                return String.Format("数字:{0}", ConstantValue);
            }
            return null;
        }

        /// <summary>
        /// Writes one empty DBConstantItem element with six attributes, one for each constructor
        /// argument. The attributes are written in a different order from the constructor's
        /// parameters.
        /// </summary>
        public override void WriteXml(ref XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("DBConstantItem");
            xmlWriter.WriteAttributeString("itemId", this.ItemId);
            xmlWriter.WriteAttributeString("itemName", this.ItemName);
            xmlWriter.WriteAttributeString("dataType", this.DataType);
            xmlWriter.WriteAttributeString("constantValue", this._constantValue);
            xmlWriter.WriteAttributeString("constantType", this._constantType);
            xmlWriter.WriteAttributeString("defineType", this.DefineType);
            xmlWriter.WriteEndElement();
        }

        public override string GetShowIdStr()
        {
            return String.Format(" @{0} ", this.ItemId);
        }

        /// <summary>
        /// Pads the SQL literal with one space on each side. Example: text constant O'Neil shows as
        /// " 'O''Neil' ".
        /// </summary>
        public override string GetShowText()
        {
            return String.Format(" {0} ",
                                 this.GainSql());
        }

        /// <summary>
        /// Returns an empty list: a constant uses no table.
        /// </summary>
        public override List<string> GainTable()
        {
            //常量无关系配置
            return new List<string>();
        }

        /// <summary>
        /// 获得常量sql值
        /// </summary>
        /// <returns></returns>
        public override string GainSql()
        {
            // A string constant is quoted and has its quotes doubled. Example: O'Neil becomes
            // 'O''Neil'. A null value becomes ''. A numeric constant is written as the number it
            // holds; text that is no number is quoted like a string.
            decimal number;
            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent, but no thousands separator. For type "2", " 12 " gives 12, and "1.50"
            // gives 1.50 because decimal keeps the scale. "1,000" falls to the quoted branch as
            // '1,000'. InvariantCulture makes the point the decimal mark on any machine culture.
            if (this._constantType.Equals("1") || !decimal.TryParse(this._constantValue, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return "'" + (this._constantValue ?? string.Empty).Replace("'", "''") + "'";
            }
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Matches by ItemId alone, so two constants with equal values but different IDs do not
        /// refer to each other.
        /// </summary>
        public override bool CheckReference(DBItem itemNeedCheck)
        {
            return this.ItemId.Equals(itemNeedCheck.ItemId);
        }

        /// <summary>
        /// 将出自同一个对象(support)的所有部件按照规则构造为一个节点，并将该节点加入到List中
        /// </summary>
        /// <param name="parentDbItem"></param>
        /// <param name="parentHLevelX"></param>
        /// <param name="parentVLevelY"></param>
        /// <param name="listDbItemStruct"></param>
        public override void GetDbItemStruct(
            DBItem parentDbItem,  /* 上级item */            
            int parentHLevelX,
            int parentVLevelY,
            ref List<Brilator.KMS.Common.Struct.DbItemStruct> listDbItemStruct)
        {
            // A constant is a leaf, so it adds exactly one entry at the parent's horizontal and
            // vertical levels, unchanged, and does not recurse.
            Brilator.KMS.Common.Struct.DbItemStruct dbItemStruct=new Brilator.KMS.Common.Struct.DbItemStruct();
            dbItemStruct.parentDbItem = parentDbItem;
            dbItemStruct.dbItem = this;
            dbItemStruct.hLevel = parentHLevelX;
            dbItemStruct.vLevel = parentVLevelY;
            listDbItemStruct.Add(dbItemStruct);
        }

        /// <summary>
        /// 该item或者下级item是否含有逻辑关系
        /// </summary>
        /// <returns></returns>
        public override bool HasLogicExpress()
        {
            //常量不含有逻辑条件
            return false;
        }

    }
}
