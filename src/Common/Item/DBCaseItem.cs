/*
 * Models a SQL CASE expression as a report item: an optional selector item plus an ordered list of
 * DBCaseWhen branches. That one list drives every output: the XML form, the table list, reference
 * checks, the item-structure walk and three text forms (SQL, id text and display text). All three
 * text forms follow one rule: a branch whose GainSql starts with ELSE is moved to just before END.
 * The XML form keeps plain list order.
 */
namespace Brilator.KMS.Common.Item
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Xml;

	using Brilator;
	using Brilator.KMS.Report;
	using Brilator.KMS.Common.Struct;

	[Serializable]
	public class DBCaseItem : DBItem
	{

		#region Private Variables Declare

		private DBItem _expressItem;

		/// <summary>
		/// Case的表达式(除Case/When表示的比较表达式外，其他的一律是正确)，
		/// Sql生成的时候不体现（已经在逻辑表达式中体现）。
		/// </summary>
		public DBItem CaseItem
		{
			get
			{
				return _expressItem;
			}
			set
			{
				_expressItem = value;
			}
		}

		#endregion

		#region Private Method Declare

		/// <summary>
		/// List order is output order. AddCase sets it by putting branches that have a
		/// ValueDefineItem at the front.
		/// </summary>
		private List<DBCaseWhen> _caseWhen = new List<DBCaseWhen>();

		#endregion

		#region Constructor Declare

		/// <summary>
		/// Passes defineType before dataType to the base, which is the reverse of this
		/// constructor's parameter order. The show name starts out equal to the item name.
		/// </summary>
		public DBCaseItem(string itemId, string itemName, string dataType, DBItem expressItem, string defineType)
			: base(itemId, itemName, defineType, dataType)
		{
			_expressItem = expressItem;
			base.ItemShowName = base.ItemName;
		}

		#endregion

		#region Public Method Declare

		/// <summary>
		/// 没有Case语句时，返回null
		/// </summary>
		public DBCaseWhen[] CaseWhen
		{
			get
			{
				if (_caseWhen.Count != 0)
				{
					return _caseWhen.ToArray();
				}
				return null;
			}
		}

		/// <summary>
		/// Hides the base member with a read-only view; code that holds a DBItem reference still
		/// reaches the base member.
		/// </summary>
		public new string ItemName
		{
			get
			{
				return base.ItemName;
			}
		}

		public new bool IsAtom
		{
			get
			{
				return base.IsAtom;
			}
		}

		/// <summary>
		/// A branch already in the list (by Equals) is ignored. A branch without a ValueDefineItem
		/// is appended, and one with it goes to the front, so such branches end up newest first:
		/// adding A (none), then B and C (both set) gives C, B, A.
		/// </summary>
		public void AddCase(DBCaseWhen caseWhen)
		{
			if (!_caseWhen.Contains(caseWhen))
			{
				if (caseWhen.ValueDefineItem == null)
				{
					_caseWhen.Add(caseWhen);
				}
				else
				{
					_caseWhen.Insert(0, caseWhen);
				}
			}
		}

		public void DelCase(DBCaseWhen caseWhen)
		{
			_caseWhen.Remove(caseWhen);
		}

		#endregion

		#region Public Override Method Declare

		public override string ToString()
		{
			return base.ItemName;
		}

		/// <summary>
		/// 往AccountCondItem.Item元素中写入Case节点的数据
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteXml(ref XmlWriter xmlWriter)
		{
			// Writes four attributes, then a Case child holding the selector (empty when there is
			// none), then each branch in list order with no ELSE reordering, then an empty End
			// marker.
			xmlWriter.WriteStartElement("DBCaseItem");

			xmlWriter.WriteAttributeString("itemId", this.ItemId);
			xmlWriter.WriteAttributeString("itemName", this.ItemName);
			xmlWriter.WriteAttributeString("dataType", this.DataType);
			xmlWriter.WriteAttributeString("defineType", this.DefineType);

			xmlWriter.WriteStartElement("Case");
			if (this._expressItem != null)
			{
				// 递归写入表达式数据
				this._expressItem.WriteXml(ref xmlWriter);
			}
			xmlWriter.WriteEndElement();

			foreach (DBCaseWhen caseWhen in this._caseWhen)
			{
				caseWhen.WriteXml(ref xmlWriter);
			}

			xmlWriter.WriteStartElement("End");
			xmlWriter.WriteEndElement();


			xmlWriter.WriteEndElement();
		}

		/// <summary>
		/// Branch tables come first, then the selector's. A table used in several places is listed
		/// more than once.
		/// </summary>
		public override List<string> GainTable()
		{
			List<string> result = new List<string>();

			foreach (DBCaseWhen caseWhen in this._caseWhen)
			{
				result.AddRange(caseWhen.GainTable());
			}

			if (this._expressItem != null)
			{
				result.AddRange(this._expressItem.GainTable());
			}

			return result;
		}

		/// <summary>
		/// 获得Sql语句
		/// </summary>
		/// <returns></returns>
		public override string GainSql()
		{
			// Example: branches "WHEN x THEN 1", "ELSE 0", "WHEN y THEN 2" give " CASE  WHEN x
			// THEN 1  WHEN y THEN 2 ELSE 0 END ".
			StringBuilder strSql = new StringBuilder(" CASE ");
			string elseSql = string.Empty;

			// The selector is not written: it already stands in the WHEN conditions.
			// Any branch whose SQL starts with ELSE is held back and emitted just before END; if
			// several do, only the last is kept.
			foreach (DBCaseWhen dbCaseWhen in this._caseWhen)
			{
				if (dbCaseWhen.GainSql().Trim().StartsWith("ELSE"))
				{
					elseSql = dbCaseWhen.GainSql();
				}
				else
				{
					strSql.Append(string.Format(" {0} ", dbCaseWhen.GainSql()));
				}
			}

			strSql.Append(elseSql);
			strSql.Append(" END ");

			return strSql.ToString();

		}

		/// <summary>
		/// 返回获得Sql语句的Sql片段
		/// </summary>
		/// <returns></returns>
		public override string GetShowIdStr()
		{
			StringBuilder strSql = new StringBuilder(" CASE ");
			string elseSql = string.Empty;

			if (this._expressItem != null)
			{
				// A named, non-constant selector is written as @ followed by its ItemId. An
				// unnamed or constant one gives its own id text. ItemShowName must not be null
				// here.
				if (!_expressItem.ItemShowName.Equals(string.Empty) && !_expressItem.DefineType.Equals(AllItemType.Constant))
				{
					strSql.Append(string.Format(" @{0}  ", _expressItem.ItemId));
				}
				else
				{
					strSql.Append(string.Format("{0} ", _expressItem.GetShowIdStr()));
				}
			}

			foreach (DBCaseWhen dbCaseWhen in this._caseWhen)
			{
				// The ELSE test still uses GainSql rather than this method's own text, so this
				// text is reordered exactly as the SQL is.
				if (dbCaseWhen.GainSql().Trim().StartsWith("ELSE"))
				{
					elseSql = dbCaseWhen.GetShowIdStr();
				}
				else
				{
					strSql.Append(string.Format("{0} ", dbCaseWhen.GetShowIdStr()));
				}
			}

			strSql.Append(elseSql);
			strSql.Append(" END ");

			return strSql.ToString();

		}

		/// <summary>
		/// 返回获得Sql语句的显示的Sql片段
		/// </summary>
		/// <returns></returns>
		public override string GetShowText()
		{
			StringBuilder strSql = new StringBuilder(" CASE ");
			string elseSql = string.Empty;

			if (this._expressItem != null)
			{
				// The reverse of the test in GetShowIdStr: a named, non-constant selector shows
				// its show name, and any other selector shows its own display text.
				if (_expressItem.ItemShowName.Equals(string.Empty) || _expressItem.DefineType.Equals(AllItemType.Constant))
				{
					strSql.Append(string.Format("{0} ", _expressItem.GetShowText()));
				}
				else
				{
					strSql.Append(string.Format(" {0}  ", _expressItem.ItemShowName));
				}
			}

			foreach (DBCaseWhen dbCaseWhen in this._caseWhen)
			{
				if (dbCaseWhen.GainSql().Trim().StartsWith("ELSE"))
				{
					elseSql = dbCaseWhen.GetShowText();
				}
				else
				{
					strSql.Append(string.Format("{0} ", dbCaseWhen.GetShowText()));
				}
			}

			strSql.Append(elseSql);
			strSql.Append(" END ");

			return strSql.ToString();

		}

		/// <summary>
		/// 检查被检查对象的ItemId在当前项目中是否存在（充分）
		/// （如：嵌套依赖，表达式依赖，Case...When依赖，父依赖，多级依赖）
		/// </summary>
		/// <param name="itemNeedCheck"></param>
		/// <returns></returns>
		public override bool CheckReference(DBItem itemNeedCheck)
		{
			// 特征自身
			if (base.ItemId.Equals(itemNeedCheck.ItemId))
			{
				return true;
			}

			// 表达式依赖
			if (CaseItem != null)
			{
				// && binds before ||. The result is true when the selector's own id matches and
				// its type is not Atom, or when the selector's CheckReference finds the item at
				// any depth.
				if (CaseItem.ItemId.Equals(itemNeedCheck.ItemId) && !CaseItem.DefineType.Equals(AllItemType.Atom)
					|| CaseItem.CheckReference(itemNeedCheck))
				{
					return true;
				}
			}

			// Case...When依赖
			foreach (DBCaseWhen caseWhen in _caseWhen)
			{
				if (caseWhen.CheckReference(itemNeedCheck))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Adds this item first, then walks the selector and each branch in order. Each child gets
		/// this item as its parent and the same level values, so no level is increased.
		/// </summary>
		public override void GetDbItemStruct(DBItem parentDbItem, int parentHLevelX, int parentVLevelY, ref List<DbItemStruct> listDbItemStruct)
		{
			DbItemStruct dbItemStruct = new DbItemStruct();
			dbItemStruct.parentDbItem = parentDbItem;
			dbItemStruct.dbItem = this;
			dbItemStruct.hLevel = parentHLevelX;
			dbItemStruct.vLevel = parentVLevelY;

			//采集此Item使用的所有表
			List<string> tempList = GainTable();
			foreach (string tableName in tempList)
			{
				// GainTable can list a table once for each branch; the dictionary keeps it once.
				dbItemStruct.dicTables[tableName] = "";
			}

			listDbItemStruct.Add(dbItemStruct);

			if (this.CaseItem != null)
			{
				this.CaseItem.GetDbItemStruct(this, parentHLevelX, parentVLevelY, ref listDbItemStruct);
			}

			foreach (DBCaseWhen caseWhen in _caseWhen)
			{
				caseWhen.GetDbItemStruct(this, parentHLevelX, parentVLevelY, ref listDbItemStruct);
			}
		}

		/// <summary>
		/// A CASE item reports no logic expression of its own; its conditions sit inside the
		/// branches.
		/// </summary>
		public override bool HasLogicExpress()
		{
			return false;
		}

		#endregion

	}
}
