/*
 * Describes the aging summary report filter over IFDOfCustDebCreditAgingSummaryPOPS. It matches
 * the aging list filter apart from the business object name and caption: it uses the inherited
 * customer fields and turns off the common filter and ordering.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Customer.Common;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    /// <summary>
    /// Cari Hesap Borc Alacak Yaslandirma Toplu Liste
    /// </summary>
    public class DebitCreditAgingSummaryUI : CustomerFilterUI<IFDOfCustDebCreditAgingSummaryPOPS, IFDOfCustDebCreditAgingSummary>
    {

        #region properties
        /// <summary>
        /// Nesnenin Bll karsiligi
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                // The name comes from the IDM catalog, like the aging list, but it selects the
                // summary object.
                return Catalogs.IDM.Core.Customer.CUSTOMER_DCAGINGSUMMARY;
            }
        }

        /// <summary>
        /// Nesnenin dilden alinacak basligi
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                // The caption is entry 176 of the Customer module. The aging list uses 174.
                return new LanguageResource(AllModulesContext.Customer, 176);
            }
        }



        #endregion

        /// <summary>
        /// Overrides the base's true, so the summary report does not offer the common ordering.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Overrides the base's true in the same way, so the common filter is hidden here too.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

    }
}
