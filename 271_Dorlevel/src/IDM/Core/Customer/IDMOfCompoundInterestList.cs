/*
 * Supplies the caption, report class and default input for the customer compound interest list.
 * The base date defaults to today and the transaction range to the whole current calendar year.
 * The monthly interest rate comes from the customer module parameter, and company name, page
 * number and time stamp printing are turned on.
 */
using System;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.IDM.Core.Customer;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;

namespace Dorlevel.IDM.Core.Customer
{
	#region IDMOfCompoundInterestList
	public class IDMOfCompoundInterestList : RDMOfTSCommon<IFDOfCompoundInterestList>
	{
        protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(
					5,
					601);
		}

        public override string ReportClassName
        {
            get { return Report.Core.Customer.CUSTOMER_COMPOUND_INTEREST_LIST; }
        }

        protected override void DoSetDefaultValues(IFDOfCompoundInterestList inputData)
        {
            // Building the date from year, month and day gives today at midnight, the same value
            // as DateTime.Today.
            inputData.TraBaseDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            inputData.TraStartDate = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.TraEndDate = new DateTime(DateTime.Today.Year, 12, 31);
			CARIPARAMDAL carip = null;
			using (RCServiceFactory<IPageBLLManager> sf = BllServiceFactory.CreateInstance<IPageBLLManager>())
			{
				// The module parameter must be a CARIPARAMDAL; otherwise carip is null and reading
				// Interest throws.
				carip = sf.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;
				inputData.MonthlyInterestRate = carip.Interest;
			}

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;      
		}
	} 
	#endregion //IDMOfCompoundInterestList
}
