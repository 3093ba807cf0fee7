/*
 * A customer report filter screen that fixes CustomerFilterUI's type parameters to the
 * date-interval aging summary POPS and input data types. It also supplies the screen's IDM
 * business object name and caption.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Common;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DateIntervalAgingSummaryUI : CustomerFilterUI<IFDOfCustomerDateIntervalAgingSummaryReportPOPS, IFDOfDateIntervalAgingSummaryReportID>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.Customer.CUSTOMER_DCDATEINTERVALAGINGSUMMARY; }
        }

        public override LanguageResource Caption
        {
            get
            {
                // The caption is the PREMISSORYNOTEAGINGSUMMARY entry of the Customer module's
                // resources.
                return new LanguageResource((int)Modules.Customer, (int)CustomersResources.PREMISSORYNOTEAGINGSUMMARY);
            }
        }
    }
}
