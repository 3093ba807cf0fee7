/*
 * Supplies the caption, report class and default input for the customer debit/credit balance list.
 * The defaults cover every transaction type from TransferFromOldYear through Miscellaneous and the
 * whole current calendar year. They also turn on company name, page number and time stamp
 * printing.
 */
using System;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Customer;


namespace Dorlevel.IDM.Core.Customer
{
	#region IDMOfDebitCreditBalanceList
	public class IDMOfDebitCreditBalanceList : RDMOfTSCommon<IFDOfDebitCreditBalanceList>
	{
		#region Overrides
		#region DoGetReportCaptionLangRes
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(
					5,
					168);
		}
		#endregion //DoGetReportCaptionLangRes

		#region ReportClassName
		public override string ReportClassName
		{
			get { return Report.Core.Customer.CUSTOMER_DEBIT_CREDIT_BALANCE_LIST; }
		}
		#endregion //ReportClassName

		#region DoSetDefaultValues
		protected override void DoSetDefaultValues(IFDOfDebitCreditBalanceList inputData)
        {
            inputData.BeginTraType = CustomerTransactionType.TransferFromOldYear;
            inputData.EndTraType =   CustomerTransactionType.Miscellaneous;
            // January 1 to December 31 of the year of DateTime.Today, worked out again each time
            // defaults are set.
            inputData.TraLowerDate = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.TraUpperDate = new DateTime(DateTime.Today.Year, 12, 31);
			// All three print options are on by default.
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		}
		#endregion DoSetDefaultValues
		#endregion //Overrides
	}
	#endregion //IDMOfDebitCreditBalanceList
}
