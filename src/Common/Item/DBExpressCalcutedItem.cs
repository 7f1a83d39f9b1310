/*
 * Represents a binary node of an item expression tree: an operator plus left and right operand
 * items, each of which can be another node or a leaf. Each tree-wide operation calls the same
 * method on both operands and joins the results around the operator's name. This covers SQL text,
 * display text, ID text, the table list, the reference check, the structure list, the logic check
 * and XML. For the text forms, PriorityOfExpress compares operator levels from Priority to decide
 * whether a child node is wrapped in parentheses, so the output keeps the tree's grouping.
 */
using System;
using System.Collections.Generic;

using Brilator.KMS.Common.Report;
using Brilator.KMS.Report;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// DBItemT类型中的计算表达式类型
    /// </summary>
    [Serializable]
    public class DBExpressCalcutedItem : DBItem
    {
        /// <summary>
        /// The node's own copy of the operator. Its name is the text placed between the operands
        /// and the key that Priority and HasLogicExpress look up.
        /// </summary>
        private DBExpressCalcuted _expressCalcuted;

        /// <summary>
        /// Both operands must be non-null, because every rendering, table, reference and structure
        /// method dereferences them without a check.
        /// </summary>
        private DBItem _leftItem;

        private DBItem _rightItem;

        private string _hperio;
        private string _vperio;
        /// <summary>
        /// 计算表达式
        /// </summary>
        public DBExpressCalcuted ExpressCalcuted
        {
            get { return _expressCalcuted; }
            set { _expressCalcuted = value; }
        }

        /// <summary>
        /// 左子树
        /// </summary>
        public DBItem LeftItem
        {
            get { return _leftItem; }
            set { _leftItem = value; }
        }

        /// <summary>
        /// 右子树
        /// </summary>
        public DBItem RightItem
        {
            get { return _rightItem; }
            set { _rightItem = value; }
        }

        /// <summary>
        /// 表达式名称
        /// </summary>
        public string ItemName
        {
            // Hides the base ItemName with a read-only view of the same value.
            get { return base.ItemName; }
        }
        /// <summary>
        /// 横坐标计量周期
        /// </summary>
        public string Hperio
        {
            get { return _hperio; }
            set { _hperio = value; }
        }
        /// <summary>
        /// 纵坐标计量周期
        /// </summary>
        public string Vperio
        {
            get { return _vperio; }
            set { _vperio = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="itemId">表达式Id</param>
        /// <param name="itemName">表达式名称</param>
        /// <param name="dataType">表达式数据类型</param>
        /// <param name="expressCalcuted">表达式计算类型</param>
        /// <param name="leftItem">左子树</param>
        /// <param name="rightItem">右子树</param>
        /// <param name="defineType">自定义类型</param>
        public DBExpressCalcutedItem(string itemId, string itemName, string dataType, DBExpressCalcuted expressCalcuted, DBItem leftItem, 
            DBItem rightItem, string defineType)
            : base(itemId, itemName,defineType, dataType)
        {
            // Builds a new operator object from the argument's ID, name and show value, so the
            // node does not share the caller's instance. A null expressCalcuted throws here.
            _expressCalcuted = new DBExpressCalcuted(expressCalcuted.ExpressCalcutedId, expressCalcuted.ExpressCalcutedName, expressCalcuted.ExpressCalcutedShow);
            _leftItem = leftItem;
            _rightItem = rightItem;
            // The given name becomes the show name. An empty itemName therefore makes parents
            // expand this node's full text instead of referring to it by name or @ID.
            IsAtom = false;
            ItemShowName = itemName;
        }


        #region 方法覆盖
        public override string ToString()
        {
            return base.ItemName;
        }

        #endregion
        /// <summary>
        /// 将数据写入xml文件
        /// </summary>
        /// <param name="xmlWriter">xml写入对象，即定义中的xml</param>
        public override void WriteXml(ref System.Xml.XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("DBExpressCalcutedItem");
            // Only ID, name, data type and define type are written as attributes. The operator is
            // a child element holding just its ID, and each operand nests its own element inside a
            // LeftItem or RightItem wrapper, so the XML mirrors the tree.
            xmlWriter.WriteAttributeString("itemId", ItemId);
            xmlWriter.WriteAttributeString("itemName", ItemName);
            xmlWriter.WriteAttributeString("dataType", DataType);
            xmlWriter.WriteAttributeString("defineType", DefineType);

            xmlWriter.WriteStartElement("ExpressCal");
            xmlWriter.WriteAttributeString("ExpressCalcutedId", _expressCalcuted.ExpressCalcutedId);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("LeftItem");
            // A nested node writes its whole subtree here, recursively.
            _leftItem.WriteXml(ref xmlWriter);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteStartElement("RightItem");
            _rightItem.WriteXml(ref xmlWriter);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndElement();
        }
        /// <summary>
        /// 获取显示类型ID的字符串表达
        /// </summary>
        /// <returns>字符串表达</returns>
        public override string GetShowIdStr()
        {
            string itemLeft;
            // Brackets are considered only for Express-type operands, and the cast expects those
            // to be DBExpressCalcutedItem instances. PriorityOfExpress reads the child's operator,
            // so any other object there fails.
            if (_leftItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_leftItem as DBExpressCalcutedItem, this, false))
            {
                // An unnamed child node is expanded through its own GetShowIdStr and wrapped in
                // brackets. A named child becomes " @ID ", a single token that needs no brackets.
                if (_leftItem.ItemShowName.Equals(String.Empty)||_leftItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemLeft = String.Format("({0})", _leftItem.GetShowIdStr());
                }
                else
                {
                    itemLeft = String.Format(" @{0} ", _leftItem.ItemId);
                }
            }
            else
            {
                // No bracketing is needed here: unnamed operands and constants are expanded in
                // place, and named ones become " @ID ".
                if (_leftItem.ItemShowName.Equals(String.Empty) || _leftItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemLeft = _leftItem.GetShowIdStr();
                }
                else
                {
                    itemLeft = String.Format(" @{0} ", _leftItem.ItemId);
                }
            }
            string itemRight;
            if (_rightItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_rightItem as DBExpressCalcutedItem, this, true))
            {
                if (_rightItem.ItemShowName.Equals(String.Empty) || _rightItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemRight = String.Format("({0})", _rightItem.GetShowIdStr());
                }
                else
                {
                    itemRight = String.Format(" @{0} ", _rightItem.ItemId);
                }
                
            }
            else
            {
                if (_rightItem.ItemShowName.Equals(String.Empty) || _rightItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemRight = _rightItem.GetShowIdStr();
                }
                else
                {
                    itemRight = String.Format(" @{0} ", _rightItem.ItemId);
                }
            }
            // Example: left " @A1 ", operator "+" and right " @B2 " give " @A1  +  @B2 ", with two
            // spaces on each side from the padding plus this join.
            return itemLeft + " " + _expressCalcuted.ExpressCalcutedName + " " + itemRight;
        }

        /// <summary>
        /// 返回SQL字符串
        /// </summary>
        /// <returns>SQL字符串</returns>
        public override string GainSql()
        {
            string itemLeft;
            // Unlike the display forms, SQL always expands child nodes in full. Only the
            // bracketing depends on operator priority.
            if (_leftItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_leftItem as DBExpressCalcutedItem, this, false))
            {
                itemLeft = String.Format("({0})", _leftItem.GainSql());
            }
            else
            {
                itemLeft = _leftItem.GainSql();
            }
            string itemRight;
            if (_rightItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_rightItem as DBExpressCalcutedItem, this, true))
            {
                itemRight = String.Format("({0})", _rightItem.GainSql());
            }
            else
            {
                itemRight = _rightItem.GainSql();
            }
            // Trace: for (a + b) * c with atoms in table T, the left child is level 3 under level
            // 4 and gives "(T.a + T.b) * T.c". For a - (b - c), the right child ties at level 3
            // and is bracketed. For (a - b) - c, the left child ties and is not bracketed, giving
            // "T.a - T.b - T.c".
            return itemLeft + " " + _expressCalcuted.ExpressCalcutedName + " " + itemRight;
        }
        /// <summary>
        /// 表达式中的使用的明细表名
        /// </summary>
        /// <returns>明细名表名</returns>
        public override List<string> GainTable()
        {
            List<string> retList = new List<string>();
            // Left tables come first, then right ones, and duplicates are kept, e.g. a + b over
            // one table T gives [T, T].
            _leftItem.GainTable().ForEach(retList.Add);
            _rightItem.GainTable().ForEach(retList.Add);
            return retList;
        }
        /// <summary>
        /// 返回显示名称的字符串表达
        /// </summary>
        /// <returns>显示名称的字符串表达</returns>
        public override string GetShowText()
        {
            // Follows the same structure as GetShowIdStr, but a named operand appears as its
            // ItemShowName padded with spaces rather than as @ID.
            string itemLeft;
            if (_leftItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_leftItem as DBExpressCalcutedItem, this, false))
            {
                if (_leftItem.ItemShowName.Equals(String.Empty)||_leftItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemLeft = String.Format("({0})", _leftItem.GetShowText());
                }
                else
                {
                    itemLeft = String.Format(" {0} ", _leftItem.ItemShowName);
                }
            }
            else
            {
                if (_leftItem.ItemShowName.Equals(String.Empty) || _leftItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemLeft = _leftItem.GetShowText();
                }
                else
                {
                    itemLeft = String.Format(" {0} ", _leftItem.ItemShowName);
                }
            }
            string itemRight;
            if (_rightItem.DefineType.Equals(AllItemType.Express) && PriorityOfExpress(_rightItem as DBExpressCalcutedItem, this, true))
            {
                if (_rightItem.ItemShowName.Equals(String.Empty) || _rightItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemRight = String.Format("({0})", _rightItem.GetShowText());
                }
                else
                {
                    itemRight = String.Format(" {0} ", _rightItem.ItemShowName);
                }
            }
            else
            {
                if (_rightItem.ItemShowName.Equals(String.Empty) || _rightItem.DefineType.Equals(AllItemType.Constant))
                {
                    itemRight = _rightItem.GetShowText();
                }
                else
                {
                    itemRight = String.Format(" {0} ", _rightItem.ItemShowName);
                }
            }
            return itemLeft + " " + _expressCalcuted.ExpressCalcutedName + " " + itemRight;
        }

        /// <summary>
        /// 比较计算的优先级
        /// </summary>
        /// <param name="itemChild">子级</param>
        /// <param name="itemParent">父级</param>
        /// <param name="isRightChild">是否右子树</param>
        /// <returns>子级优先级是否小于父级（右子树为不大于），是则加括号</returns>
        private static bool PriorityOfExpress(DBExpressCalcutedItem itemChild, DBExpressCalcutedItem itemParent, bool isRightChild)
        {
            int child = Priority(itemChild.ExpressCalcuted.ExpressCalcutedName);
            int parent = Priority(itemParent.ExpressCalcuted.ExpressCalcutedName);
            // A right operand of the same level is bracketed too: a - (b - c) is not a - b - c.
            return child < parent || (isRightChild && child == parent);
        }

        /// <summary>
        /// 运算符的优先级：* / 高于 + -，高于比较，高于 and，高于 or
        /// </summary>
        private static int Priority(string expressCalcutedName)
        {
            // Example: "a * b" as the left child of "+" is 4 against 3, so it gets no brackets; "a
            // + b" under "*" is 3 against 4, so it is bracketed. Comparisons such as ">" or "=",
            // and any unlisted name, fall to level 2.
            switch (expressCalcutedName)
            {
                case "*":
                case "/":
                    return 4;
                case "+":
                case "-":
                    return 3;
                case "and":
                    return 1;
                case "or":
                    return 0;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// 检查指标引用
        /// </summary>
        /// <param name="itemNeedCheck">需要检查的指标项</param>
        /// <returns>是否有引用情况存在</returns>
        public override bool CheckReference(DBItem itemNeedCheck)
        {
            // A match on this node's own ID counts as a reference, so checking a node against
            // itself returns true.
            if (ItemId.Equals(itemNeedCheck.ItemId))
            {
                return true;
            }
            else
            {
                // A direct operand with the ID counts only when it is not an atom. A matching atom
                // is ignored, and its own CheckReference also returns false.
                if ((LeftItem.ItemId.Equals(itemNeedCheck.ItemId) && !LeftItem.DefineType.Equals(AllItemType.Atom))
                    || (RightItem.ItemId.Equals(itemNeedCheck.ItemId) && !RightItem.DefineType.Equals(AllItemType.Atom)))
                {
                    return true;
                }
                // Recurses into both subtrees so a match at any depth is found, and the || stops
                // at the first true.
                if (LeftItem.CheckReference(itemNeedCheck) || RightItem.CheckReference(itemNeedCheck))
                {
                    return true;
                }
                return false;
            }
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
            // GainTable may list a table twice; the dictionary keeps it once.
            Struct.DbItemStruct dis = new Struct.DbItemStruct();
            // The entry keeps the parent's levels. The operands below then get this node as their
            // parent and the same levels unchanged.
            dis.parentDbItem = parentDbItem;
            dis.dbItem = this;
            dis.hLevel = parentHLevelX;
            dis.vLevel = parentVLevelY;
            List<string> lstT = GainTable();
            foreach (string tn in lstT)
            {
                dis.dicTables[tn] = "";
            }
            // Added before the operands, so the list comes out in pre-order. For (a + b) * c the
            // order is the * node, the + node, a, b, c.
            listDbItemStruct.Add(dis);
            LeftItem.GetDbItemStruct(this, parentHLevelX, parentVLevelY, ref listDbItemStruct);
            RightItem.GetDbItemStruct(this, parentHLevelX, parentVLevelY, ref listDbItemStruct);
        }
        /// <summary>
        /// 是否存在逻辑项的表达式
        /// </summary>
        /// <returns></returns>
        public override bool HasLogicExpress()
        {
            // A logic operator anywhere in the tree makes the result true. Subtrees are checked
            // before this node's own operator.
            if (LeftItem.HasLogicExpress())
            {
                return true;
            }
            if (RightItem.HasLogicExpress())
            {
                return true;
            }
            // Comparisons, and, and or count as logic, while +, -, * and / do not. So a * b
            // returns false unless an operand holds a logic node.
            if (ExpressCalcuted.ExpressCalcutedName.Equals(">") || ExpressCalcuted.ExpressCalcutedName.Equals(">=") || ExpressCalcuted.ExpressCalcutedName.Equals("<")
                || ExpressCalcuted.ExpressCalcutedName.Equals("<=") || ExpressCalcuted.ExpressCalcutedName.Equals("=")
                || ExpressCalcuted.ExpressCalcutedName.Equals("!=") || ExpressCalcuted.ExpressCalcutedName.Equals("or") || ExpressCalcuted.ExpressCalcutedName.Equals("and"))
            {
                return true;
            }
            return false;

        }
    }
}
