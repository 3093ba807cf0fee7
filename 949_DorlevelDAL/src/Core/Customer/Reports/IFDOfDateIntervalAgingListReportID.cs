/*
 * Input data for a date-interval aging list report. It adds a date range, a balance filter and
 * printing options to CustomerAgingCommonInputData. Each property is a typed entry in the
 * inherited key-value store, under a key written as a literal string. Stored values depend on
 * those key strings, not on the property names. BeginDate and EndDate are not checked against each
 * other here.
 */
using Dorlevel.DAL.Core.Customer.Reports.Common;
using System;

namespace Dorlevel.DAL.Core.Customer.Reports
{
	[Serializable]
	public class IFDOfDateIntervalAgingListReportID : CustomerAgingCommonInputData
	{
		public DateTime EndDate { 
			get { return GetValue<DateTime>("EndDate"); } 
			set { SetValue<DateTime>("EndDate", value); } 
		}

		public DateTime BeginDate { 
			get { return GetValue<DateTime>("BeginDate"); } 
			set { SetValue<DateTime>("BeginDate", value); } 
		}

		public bool CheckCurrBalance { 
			get { return GetValue<bool>("CheckCurrBalance"); } 
			set { SetValue<bool>("CheckCurrBalance", value); } 
		}

		/// <summary>
		/// BalanceFXType is a byte, unlike the int FXType used by PAgingDAL and ResultAgingDAL.
		/// </summary>
		public byte BalanceFXType { 
			get { return GetValue<byte>("BalanceFXType"); } 
			set { SetValue<byte>("BalanceFXType", value); } 
		}

		public double BalanceAmount { 
			get { return GetValue<double>("BalanceAmount"); } 
			set { SetValue<double>("BalanceAmount", value); } 
		}

		public bool ListOnlyOverdued { get { return GetValue<bool>("ListOnlyOverdued"); } set { SetValue<bool>("ListOnlyOverdued", value); } }

		/// <summary>
		/// The key "Listpendingchecks" is all lower case after the first letter. Reads and writes
		/// must use exactly this spelling.
		/// </summary>
		public bool Listpendingchecks { get { return GetValue<bool>("Listpendingchecks"); } set { SetValue<bool>("Listpendingchecks", value); } }

		public bool CustDesc1 { get { return GetValue<bool>("CustDesc1"); } set { SetValue<bool>("CustDesc1", value); } }

		public bool CustDesc2 { get { return GetValue<bool>("CustDesc2"); } set { SetValue<bool>("CustDesc2", value); } }

		public bool CustDesc3 { get { return GetValue<bool>("CustDesc3"); } set { SetValue<bool>("CustDesc3", value); } }

		public bool PrintGroupCodes { get { return GetValue<bool>("PrintGroupCodes"); } set { SetValue<bool>("PrintGroupCodes", value); } }

		/// <summary>
		/// CaharDesc is the only string option in this class, and its key is spelled exactly as
		/// written.
		/// </summary>
		public string CaharDesc { get { return GetValue<string>("CaharDesc"); } set { SetValue<string>("CaharDesc", value); } }

		public bool PageBreakOnCustGrouping {
			get { return GetValue<bool>("PageBreakOnCustGrouping"); }
			set { SetValue<bool>("PageBreakOnCustGrouping", value); }
		}

	}
}
