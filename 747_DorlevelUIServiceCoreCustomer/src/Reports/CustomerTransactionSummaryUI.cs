/*
 * Configures the customer transaction summary report on the CustomerFilterUI base, with its own
 * key and caption.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Common;
using Dorlevel.Core;
namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class CustomerTransactionSummaryUI : CustomerFilterUI<IFDOfCustomerTransactionSummaryPOPS, IFDOfCustomerTransactionSummary>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_TRANSACTION_SUMMARY; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageGroup.CUSTOMER, 483); }
        }

        /// <summary>
        /// This hook returns false here. The list and interest report classes do not override it
        /// and keep the base behavior.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
