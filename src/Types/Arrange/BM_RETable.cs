/*
 * Result records for attendance periods. The base type holds the period and a new length. Work
 * results add the begin and end records, check statuses, time lengths and adjusted times; sign-in
 * and summary results add one or two records.
 */
using Brilator.KMS.Domain;
using Brilator.KMS.Types.Arrange;

namespace Brilator.KMS.Types.Arrange
{
	[System.Serializable]
	public class PeriodResultBase:Brilator.KMS.Domain.InfoBase
	{
		public PeriodBase Period = null;
		public short NewPrdLen = 0;
	}

	[System.Serializable]
	public class RcdRet:Brilator.KMS.Domain.InfoBase
	{
		public long RcdID = 0;
		/// <summary>
		/// Time fields default to AttRuleInfo.MINDAY rather than DateTime.MinValue, so an unset
		/// time compares equal to that rule value.
		/// </summary>
		public System.DateTime RcdTime = Rules.AttRuleInfo.MINDAY;
	}

	[System.Serializable]
	public class PeriodResultWork:PeriodResultBase
	{
		public RcdRet BeginRcd = null;
		public RcdRet EndRcd = null;
		public short BeginChkStatus = 0;
		public short EndChkStatus = 0;
		public short WorkTimeLen = 0;
		public short LackTimeLen = 0;
		public short LateTimeLen = 0;
		public short EarlyTimeLen = 0;
		public System.DateTime NewBeginTime = Rules.AttRuleInfo.MINDAY;
		public System.DateTime NewEndTime = Rules.AttRuleInfo.MINDAY;
	}

	[System.Serializable]
	public class PeriodResultSignin:PeriodResultBase
	{
		public RcdRet Rcd = null;
	}

	[System.Serializable]
	public class PeriodResultSum:PeriodResultBase
	{
		public RcdRet BeginRcd = null;
		public RcdRet EndRcd = null;
	}
}
