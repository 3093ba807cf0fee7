/*
 * Sets up a report UI on the customer filter base: the generic arguments supply the parameter and
 * data types, and the overrides give the catalog type name, the caption and false answers to the
 * common order and common filter hooks.
 */
using System;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DateIntervalAgingSummaryUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfCustomerDateIntervalAgingSummaryReportPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfDateIntervalAgingSummaryReportID>
    {
        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_DCDATEINTERVALAGINGSUMMARY;
            }
        }

        /// <summary>
        /// Expression Builder' daki gözüken başlık
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(5, 180);
            }
        }

        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        /// <summary>
        /// Like the order hook above, this answers false on every call and reads no state.
        /// </summary>
        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }

    }
}
