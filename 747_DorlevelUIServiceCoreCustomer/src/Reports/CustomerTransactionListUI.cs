/*
 * Configures the customer transaction list report on the CustomerFilterUI base with its filter and
 * data types. It adds one helper that asks the business layer whether a user has an email.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Common;
using Dorlevel.Core;
namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class CustomerTransactionListUI : CustomerFilterUI<IFDOfCustomerTransactionListPOPS, IFDOfCustomerTransactionList>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_TRANSACTION_LIST; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageGroup.CUSTOMER, 1602); }
        }

        /// <summary>
        /// This calls the common user-email catalog entry rather than this report's key, and
        /// unboxes the result to bool.
        /// </summary>
        public bool CheckUserEmailExists(int userID)
        {
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.USEREMAIL_CONTROL_DM, "UserEmailExists", new object[] { userID });
        }
    }
}
