/*
 * Defines the customer debit/credit aging summary report and the helper that sets defaults for
 * both aging reports. The defaults are a window from today to the end of the year, a 365-day year,
 * the debit side, operation dates for both the interval and the listing, underdue records
 * included, and seven days per interval. The monthly interest rate is read from the customer
 * module parameters through a service channel that is opened and closed for each call.
 */
namespace Dorlevel.IDM.Core.Customer
{
    using System;
    using Dorlevel.DM.Core.Common;
    using Dorlevel.DAL.Core.Common.Reports;
    using Dorlevel.IDM.Core.Common;
    using Dorlevel.DAL.Core.Customer.Reports;
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.Date;
    using Dorlevel.DAL.Core.Customer.Reports.Common;
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.WCF;
    using Dorlevel.WCF.WFDMService;
    using Dorlevel.Database;

    public class DebitCreditAgingSummaryIDM : RDMOfTSCommon<IFDOfCustDebCreditAgingSummary>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(5, 176);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Customer.DEBIT_CREDIT_SUMMARY_LIST;
            }
        }

        protected override void DoSetDefaultValues(IFDOfCustDebCreditAgingSummary inputData)
        {
            new CustDebCreditAgingCommonFuncs().PrepareDefaultCommonValues(inputData);
        }
    }

    /// <summary>
    /// Takes the shared base input type, so both the list and the summary input objects can pass
    /// through the same method.
    /// </summary>
    class CustDebCreditAgingCommonFuncs
    {
        public void PrepareDefaultCommonValues(IFDOfCustDebCreditAgingBase inputData)
        {
            //- Base: TODAY
            inputData.BaseDate = DateTime.Today;

            //- Limit: End of this year
            inputData.LimitDate = DateCoreLib.EndOfYear;

            //- Day in year
            inputData.DayInYear = 365;

            //- Monthly interest rate
            using (RCServiceFactory<IPageBLLManager> bll = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The service channel lives only for this lookup. The interest rate is copied from
                // the customer parameter record returned for the current logon.
                CARIPARAMDAL supp = bll.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;
                inputData.MonthInterestRate = supp.Interest;
            }

            //- Debit Credit
            inputData.DebitCredit = DebitCredit.Debit;
            
            //- Date Interval Type
            inputData.DateIntervalTypeKV = DateTypeKV.OpDate;

            //- Listing Type
            inputData.AgingListingType = DateTypeKV.OpDate;

            //- Include underdue records
            inputData.IncludeUnderdueRecords = true;

            //- Day Count in Interval
            inputData.DayCountInInterval = 7;
        }
    }
}
