/*
 * Defines the customer debit/credit aging list report by its caption resource and report class
 * name. Its default input values come from CustDebCreditAgingCommonFuncs. The summary report
 * shares that helper, so changing it changes the defaults of both reports.
 */
using Dorlevel.DM.Core.Common;
using Dorlevel.DAL.Core.Common.Reports;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;

namespace Dorlevel.IDM.Core.Customer
{
    public class DebitCreditAgingListIDM : RDMOfTSCommon<IFDOfCustDebCreditAgingList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(5, 174);
        }

        public override string ReportClassName
        {
            get
            {
                return Catalogs.Report.Core.Customer.DEBIT_CREDIT_AGING_LIST;
            }
        }

        protected override void DoSetDefaultValues(IFDOfCustDebCreditAgingList inputData)
        {
            // A new helper instance is made on each call. It holds no state.
            new CustDebCreditAgingCommonFuncs().PrepareDefaultCommonValues(inputData);
        }
    }
}
