/*
 * Configures a report UI on the customer filter base with its own parameter and data types,
 * catalog type name and caption, and overrides both the common order and common filter hooks to
 * answer false.
 */
using System;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DateIntervalAgingListUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfCustomerDateIntervalAgingListReportPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfDateIntervalAgingListReportID>
    {
        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_DCDATEINTERVALAGINGLIST;
            }
        }

        /// <summary>
        /// Expression Builder' daki gözüken başlık
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new Dorlevel.Core.LanguageResource(5, 178);
            }
        }

        /// <summary>
        /// Both hooks return a constant false, so the report's answer never depends on parameters
        /// or instance state.
        /// </summary>
        protected override bool DoGetAllowCommonOrder()
        {
            return false;
        }

        protected override bool DoGetAllowCommonFilter()
        {
            return false;
        }
    }
}
