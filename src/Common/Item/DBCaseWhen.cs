/*
 * Models one clause of a CASE expression. It is either a WHEN condition with its THEN value, or an
 * ELSE clause made by passing no value item, whose single item then sits in the condition slot.
 * Every output (XML, display IDs, display text, SQL, table list, reference check, structure list)
 * is built by delegating to the one or two DBItem children and joining their results, so the
 * clause adds only keywords and padding. Whether the value item is null is the only switch between
 * the two forms. Every method calls into the condition item without a check, so it must never be
 * null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Brilator.KMS.Common.Struct;
using Brilator.KMS.Report;

namespace Brilator.KMS.Common.Item
{
    ///<summary> case when then when then else end项目类</summary>
    [Serializable]
    public class DBCaseWhen
    {
        ///<summary> when <BoolDefineItem>  </summary>
        private DBItem _boolDefineItem;
        ///<summary>   THEN  <ValueDefineItem> </summary>
        private DBItem _valueDefineItem;
        ///<summary> case when then when then else end项目的逻辑函数类型类</summary>
        private string _defineId;

        ///<summary> case when then when then else end项目的逻辑函数类型</summary>
        public string DefineId
        {
            // Set by the constructor and only handed back; no other member here reads it.
            get { return _defineId; }
        }

        ///<summary> when <BoolDefineItem>  </summary>
        public DBItem BoolDefineItem
        {
            get { return _boolDefineItem; }
        }

        ///<summary>   THEN  <ValueDefineItem> </summary>
        public DBItem ValueDefineItem
        {
            get { return _valueDefineItem; }
        }

        ///<summary>  true是else类型 false表示When类型</summary>
        public bool IsElse
        {
            // An ELSE clause keeps its result in BoolDefineItem, so for ELSE that slot holds a
            // value, not a condition.
            get { return (null == _valueDefineItem); }
        }

        ///<summary> case when then when then else end项目构造函数</summary>
        ///<param name="boolDefineItem"> when <BoolDefineItem> </param>
        ///<param name="valueDefineItem"> THEN  <ValueDefineItem></param>
        ///<param name="defineId"> case when then when then else end项目的逻辑函数类型
        ///</param>
        public DBCaseWhen(DBItem boolDefineItem, DBItem valueDefineItem, string defineId)
        {
            // Nothing is validated: passing null for valueDefineItem is how an ELSE clause is
            // made, and boolDefineItem must be non-null because every method calls into it.
            _defineId = defineId;
            _boolDefineItem = boolDefineItem;
            _valueDefineItem = valueDefineItem;
        }

        ///<summary>输出字符XML</summary>
        ///<param name="xmlWriter"> xml格式输出   </param>
        public void WriteXml(ref XmlWriter xmlWriter)
        {
            // WHEN clauses write a WhenThen element with named BoolDefineItem and ValueDefineItem
            // children. ELSE clauses write an Else element holding the item directly, so a reader
            // tells the two forms apart by element name.
            if (_valueDefineItem != null)
            {
                xmlWriter.WriteStartElement("WhenThen");
                xmlWriter.WriteStartElement("BoolDefineItem");
                _boolDefineItem.WriteXml(ref xmlWriter);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("ValueDefineItem");
                _valueDefineItem.WriteXml(ref xmlWriter);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
            else
            {
                xmlWriter.WriteStartElement("Else");
                _boolDefineItem.WriteXml(ref xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        ///<summary>获取显示ID字符串 </summary>
        ///<returns>显示ID字符串   </returns>
        public string GetShowIdStr()
        {
            StringBuilder retStr = new StringBuilder();
            if (_valueDefineItem == null)
            {
                // Each fragment starts and ends with a space, so consecutive clauses can be joined
                // without extra separators.
                retStr.Append(" ELSE " + _boolDefineItem.GetShowIdStr() + " ");

            }
            else if (_boolDefineItem.ItemShowName.Equals(String.Empty) || _boolDefineItem.DefineType.Equals(Brilator.KMS.Report.AllItemType.Constant))
            {
                // A condition with no display name, or a constant, is expanded in place through
                // its own ID string.
                retStr.Append(" WHEN " + _boolDefineItem.GetShowIdStr() + " THEN " + _valueDefineItem.GetShowIdStr() + " ");
            }
            else if (!_boolDefineItem.ItemShowName.Equals(String.Empty))
            {
                // Any other condition (one with a display name that is not a constant) is shown as
                // a reference by ItemId: an item with ItemId 12 gives " WHEN @12 THEN <value> ".
                retStr.Append(" WHEN @" + _boolDefineItem.ItemId + " THEN " + _valueDefineItem.GetShowIdStr() + " ");

            }
            return retStr.ToString();
        }

        ///<summary> 根据用户解析的字符串获取显示字符串</summary>
        ///<returns> 显示字符串 </returns>
        public string GetShowText()
        {
            StringBuilder retStr = new StringBuilder();
            if (_valueDefineItem == null)
            {
                retStr.Append(" ELSE " + _boolDefineItem.GetShowText() + " ");

            }
            else if (_boolDefineItem.ItemShowName.Equals(String.Empty) || _boolDefineItem.DefineType.Equals(Brilator.KMS.Report.AllItemType.Constant))
            {
                retStr.Append(" WHEN " + _boolDefineItem.GetShowText() + " THEN " + _valueDefineItem.GetShowText() + " ");
            }
            else if (!_boolDefineItem.ItemShowName.Equals(String.Empty))
            {
                // A named condition shows its display name instead of its expanded text, matching
                // the @ItemId reference form used in GetShowIdStr.
                retStr.Append(" WHEN " + _boolDefineItem.ItemShowName + " THEN " + _valueDefineItem.GetShowText() + " ");

            }
            return retStr.ToString();
        }

        ///<summary>根据用户解析的字符串获取项目输出的表名   </summary>
        ///<returns>项目输出的表名   </returns>
        public List<string> GainTable()
        {
            List<string> ret = new List<string>();
            // Condition tables come first, then value tables. Duplicates are not removed, so a
            // table used by both items appears twice.
            ret.AddRange(_boolDefineItem.GainTable());
            if (_valueDefineItem != null)
            {
                ret.AddRange(_valueDefineItem.GainTable());
            }
            return ret;
        }

        ///<summary>获取CaseWhen逻辑函数的SQL语句 </summary>
        ///<returns> SQL语句  </returns>
        public string GainSql()
        {
            StringBuilder retStr = new StringBuilder();
            if (_valueDefineItem == null)
            {
                retStr.Append(" ELSE " + _boolDefineItem.GainSql() + " ");

            }
            else
            {
                // Unlike the two display methods, SQL always expands the condition item in full,
                // whatever its display name or type.
                retStr.Append(" WHEN " + _boolDefineItem.GainSql() + " THEN " + _valueDefineItem.GainSql() + " ");
            }
            return retStr.ToString();
        }

        ///<summary>判断当前caseWhen类型项目是否引用 itemNeedCheck项目</summary>
        ///<param name="itemNeedCheck"> caseWhen是否引用的项目 </param>
        ///<returns> 是否引用该项目 </returns>
        public bool CheckReference(DBItem itemNeedCheck)
        {
            // This short-circuits: the value item is checked only when the condition item does not
            // already reference itemNeedCheck, and it is skipped for ELSE clauses.
            return BoolDefineItem.CheckReference(itemNeedCheck) || (ValueDefineItem != null && ValueDefineItem.CheckReference(itemNeedCheck));
        }

        ///<summary>获取单个CaseWhen项目结构 </summary>
        ///<param name="parentDbItem"> 父亲项目 </param>
        ///<param name="parentHLevelX">父亲所在层的x坐标   </param>
        ///<param name="parentVLevelY">父亲y层属性坐标   </param>
        ///<param name="listDbItemStruct"> 项目结构列表 </param>
        public void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
        {
            // Both children are added under the caller's parent and coordinates, so the clause
            // itself adds no node or level of its own to the structure list.
            BoolDefineItem.GetDbItemStruct(parentDbItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            if (ValueDefineItem != null)
            {
                ValueDefineItem.GetDbItemStruct(parentDbItem, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            }
        }
    }
}
