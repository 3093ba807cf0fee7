/*
 * Configures a report UI on the customer filter base with its own parameter and data types,
 * catalog type name and caption, and overrides the common order hook so that it answers false.
 */
using System;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class CustomerTransactionMonthlySummaryUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummaryPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary>
    {
        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_TRANSACTION_MONTHLY_SUMMARY;
            }

        }

        /// <summary>
        /// Expression Builder' daki gözüken başlık
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(5, 460);
            }
        }

        /// <summary>
        /// Answers false on every call and reads no instance state, so any base logic that consults
        /// this hook sees it disabled for this report.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }
    }
}
