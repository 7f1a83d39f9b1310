/*
 * One condition row of a report definition. It links a report and a report item to a calculation
 * method and its value, a joining operator, an order number and left and right bracket counts. All
 * fields can be set freely. Strings default to empty, the two parent ids default to "0", and the
 * integers default to 0.
 */
namespace Brilator.KMS.Common.ReportDefine
{
	using System;

	/// <summary>
	/// ReportInfoWhere 条件表
	/// </summary>
	[Serializable]
	public class ReportInfoWhere
	{

		/// <summary>
		/// Seq, HasLeftBra and HasRightBra are plain integers with no range check; nothing here
		/// limits the bracket fields to 0 or 1.
		/// </summary>
		private int _seq = 0;
		private int _hasLeftBra = 0;
		private int _hasRightBra = 0;

		private string _reportId = string.Empty;

		/// <summary>
		/// 报表ID
		/// </summary>
		public string ReportId
		{
			get
			{
			    return _reportId;
			}
			set
			{
				_reportId = value;
			}
		}

		private string _defineId = string.Empty;

		/// <summary>
		/// 报表项目ID
		/// </summary>
		public string DefineId
		{
			get
			{
				return _defineId;
			}
			set
			{
				_defineId = value;
			}
		}

		private string _calId = string.Empty;

		/// <summary>
		/// 计算方式ID
		/// </summary>
		public string CalId
		{
			get
			{
				return _calId;
			}
			set
			{
				_calId = value;
			}
		}

		private string _calValue = string.Empty;

		/// <summary>
		/// 计算值
		/// </summary>
		public string CalValue
		{
			get
			{
				return _calValue;
			}
			set
			{
				_calValue = value;
			}
		}

		private string _joinId = string.Empty;

		/// <summary>
		/// 连接符ID
		/// </summary>
		public string JoinId
		{
			get
			{
				return _joinId;
			}
			set
			{
				_joinId = value;
			}
		}

		/// <summary>
		/// 顺序号
		/// </summary>
		public int Seq
		{
			get
			{
			    return _seq;
			}
			set
			{
				_seq = value;
			}
		}

		/// <summary>
		/// 左括号
		/// </summary>
		public int HasLeftBra
		{
			get
			{
				return _hasLeftBra;
			}
			set
			{
				_hasLeftBra = value;
			}
		}

		/// <summary>
		/// 右括号
		/// </summary>
		public int HasRightBra
		{
			get
			{
				return _hasRightBra;
			}
			set
			{
				_hasRightBra = value;
			}
		}

		/// <summary>
		/// Defaults to "0" rather than empty, like CalValueparentID below, so a new row never
		/// carries an empty parent id.
		/// </summary>
		private string _parentItemID = "0";

		/// <summary>
		/// 父报表项ID
		/// </summary>
		public string   ParentItemID
		{
			get
			{
				return _parentItemID;
			}
			set
			{
				_parentItemID = value;
			}
		}

		// 该ID在表中为非空，默认赋值为0
		private string _calValueparentID = "0";
		public string CalValueparentID
		{
			get
			{
				return _calValueparentID;
			}
			set
			{
				_calValueparentID = value;
			}
		}
	}
}
