/*
 * Input data for a date-interval aging summary report. It adds print flags and a BeginDate/EndDate
 * range to CustomerAgingWithIntervalsCommonID. Each key matches its property name. BeginDate and
 * EndDate use the same keys as the list report's input, although the two classes derive from
 * different bases.
 */
using Dorlevel.DAL.Core.Customer.Reports.Common;
using System;


namespace Dorlevel.DAL.Core.Customer.Reports
{
	[Serializable]
	public class IFDOfDateIntervalAgingSummaryReportID : CustomerAgingWithIntervalsCommonID
	{
		public bool PrintSalesManCode { get { return GetValue<bool>("PrintSalesManCode"); } set { SetValue<bool>("PrintSalesManCode", value); } }

		public bool PrintCustDesc2 { get { return GetValue<bool>("PrintCustDesc2"); } set { SetValue<bool>("PrintCustDesc2", value); } }

		public bool PrintCustDesc3 { get { return GetValue<bool>("PrintCustDesc3"); } set { SetValue<bool>("PrintCustDesc3", value); } }

		public bool PrintCustomerAddress {
			get { return GetValue<bool>("PrintCustomerAddress"); }
			set { SetValue<bool>("PrintCustomerAddress", value); }
		}

		/// <summary>
		/// Neither date is checked against the other, so an EndDate earlier than BeginDate is
		/// stored as given.
		/// </summary>
		public DateTime BeginDate { get { return GetValue<DateTime>("BeginDate"); } set { SetValue<DateTime>("BeginDate", value); } }

		public DateTime EndDate { get { return GetValue<DateTime>("EndDate"); } set { SetValue<DateTime>("EndDate", value); } }

		public bool PrintPrevTotal {
			get { return GetValue<bool>("PrintPrevTotal"); }
			set { SetValue<bool>("PrintPrevTotal", value); }
		}
	}
}
