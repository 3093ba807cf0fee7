/*
 * Supplies the caption, report class and default input for the customer invoice based interest
 * list. By default it ages by record date on the debit side, matches corresponding accounts by due
 * date and selects unpaid invoices. It reads the monthly interest rate from the customer module
 * parameter and turns on company name, page number and time stamp printing.
 */
using System;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.WCF;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Catalog;
using Dorlevel.IDM.Core.Customer;

namespace Dorlevel.IDM.Core.Customer
{
	#region IDMOfInvoiceBasedInterestList
	public class IDMOfInvoiceBasedInterestList : RDMOfTSCommon<IFDOfInvoiceBasedInterestList>
	{
		#region Override
		#region DoGetReportCaptionLangRes
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(
					5,
					549);
		}
		#endregion //DoGetReportCaptionLangRes

		#region ReportClassName
		public override string ReportClassName
		{
			get { return Report.Core.Customer.CUSTOMER_INVOICE_BASED_INTEREST_LIST; }
		}
		#endregion //ReportClassName

		#region DoSetDefaultValues
		protected override void DoSetDefaultValues(IFDOfInvoiceBasedInterestList inputData)
		{
			inputData.AgingListingType = DateTypeKV.RecordDate;
			inputData.BasedOperation = DebitCredit.Debit;
			inputData.CorrespondingAccountsBaseDateType = DateTypeKV.DueDate;
			inputData.InvoiceSituation = InvoiceSituationType.Unpaid;
			CARIPARAMDAL carip = null;
			using (RCServiceFactory<IPageBLLManager> sf = BllServiceFactory.CreateInstance<IPageBLLManager>())
			{
				// The module parameter must be a CARIPARAMDAL; otherwise carip is null and reading
				// Interest throws.
				carip = sf.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;
				inputData.MonthlyInterestRate = carip.Interest;
			}
			inputData.StartInvoiceDueDay = 0;
			inputData.EndInvoiceDueDay = 0;
			// The transaction and due date ranges both cover January 1 to December 31 of the
			// current year, taken from DateTime.Today when defaults are set.
			inputData.TraLowerDate = new DateTime(DateTime.Today.Year, 1, 1);
			inputData.TraUpperDate = new DateTime(DateTime.Today.Year, 12, 31);
			inputData.DueLowerDate = new DateTime(DateTime.Today.Year, 1, 1);
			inputData.DueUpperDate = new DateTime(DateTime.Today.Year, 12, 31);
			// Today's date at midnight, equal to DateTime.Today.
			inputData.TraBaseDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
			inputData.Printer.PrintCompanyName = true;
			inputData.Printer.PrintPageNumber = true;
			inputData.Printer.PrintTimeStamp = true;
		} 
		#endregion DoSetDefaultValues
		#endregion //Override
	} 
	#endregion //IDMOfInvoiceBasedInterestList
}
