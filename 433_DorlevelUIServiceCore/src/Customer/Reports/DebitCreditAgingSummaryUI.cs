/*
 * A customer report filter screen that fixes CustomerFilterUI's type parameters to the
 * debit-credit aging summary POPS and input data types. It also supplies the screen's IDM business
 * object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Common;


namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DebitCreditAgingSummaryUI : CustomerFilterUI<IFDOfCustDebCreditAgingSummaryPOPS, IFDOfCustDebCreditAgingSummary>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Customer.CUSTOMER_DCAGINGSUMMARY; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is the TAHSILATODEMEAGINGLIST entry of the Customer module's
                // resources.
                return new LanguageResource((int)Modules.Customer, (int)CustomersResources.TAHSILATODEMEAGINGLIST);
            }
        }
    }
}
