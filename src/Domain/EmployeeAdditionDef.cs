/*
 * Describes one extra employee field: its name, numeric id and data type.
 */
using System;

using Brilator.KMS.Types;

namespace Brilator.KMS.Domain
{
	// 员工信息增项定义
	[Serializable ]
	public class EmployeeAdditionDef
	{

		/// <summary>
		/// A short constant, while DefID is a long. Comparing the two widens the constant to -1L.
		/// </summary>
		public static readonly short NEW_Def_ID = -1;
		// 增项名称
		private string defName = "";
		public string DefName
		{
			get { return defName; }
			set { defName = value; }
		}


		// 增项ID
		private long defID;
		public long DefID
		{
			get { return defID; }
			set { defID = value; }
		}


		// 增项的数据类型
		private STAFF_ADD_TYPE defType;
		public STAFF_ADD_TYPE DefType
		{
			get { return defType; }
			set { defType = value; }
		}

	}
}
