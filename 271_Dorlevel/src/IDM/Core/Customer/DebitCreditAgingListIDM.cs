/*
 * Supplies the debit/credit aging list report's caption resource, catalog class name and input
 * defaults to the RDMOfTSCommon base. Defaults start with the shared debit/credit settings,
 * including the interest rate read through a service call, and then turn on the weighted total and
 * customer details.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.IDM.Core.Customer
{
        public class DebitCreditAgingListIDM : RDMOfTSCommon<IFDOfCustDebCreditAgingList>
        {

                protected override LanguageResource DoGetReportCaptionLangRes()
                {
                        return new LanguageResource(5, 174);
                }

                #region DataProps

                public override string ReportClassName
                {
                        get { return Catalogs.Report.Core.Customer.DEBIT_CREDIT_AGING_LIST; }
                }

                #endregion

                protected override void DoSetDefaultValues(IFDOfCustDebCreditAgingList inputData)
                {
                        // Runs first, so the list-only flags below are added on top of the shared
                        // values.
                        new CustDebCreditAgingCommonFuncs().PrepareDefaultCommonValues(inputData);

                        #region ReportInputs

                        inputData.PrintWeightedTotal = true;
                        inputData.PrintCustomerDetails = true;

                        #endregion
                }
        }
}
