/*
 * Supplies the debit/credit aging summary report's caption resource, catalog class name and input
 * defaults to the RDMOfTSCommon base.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.IDM.Core.Customer
{
        public class DebitCreditAgingSummaryIDM : RDMOfTSCommon<IFDOfCustDebCreditAgingSummary>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 176);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.DEBIT_CREDIT_SUMMARY_LIST; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfCustDebCreditAgingSummary inputData)
                {
                        // The defaults are exactly the shared debit/credit values, including the
                        // interest rate from the customer module parameter; the summary adds
                        // nothing of its own.
                        new CustDebCreditAgingCommonFuncs().PrepareDefaultCommonValues(inputData);
                }
        }
}
