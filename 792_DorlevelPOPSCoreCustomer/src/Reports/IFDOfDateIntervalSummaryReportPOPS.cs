/*
 * Extends the common customer-with-project options of the date interval summary report with three
 * entries. These are a base date, a due-date limit date and an opening-transactions flag, at
 * OrderIndex 40, 41 and 42.
 */
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports.Common;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    public class IFDOfDateIntervalSummaryReportPOPS : CommCustWithProjOptPOPS<IFDOfDateIntervalSummaryReport>
    {
        protected override void DoInit()
        {
            // The base setup runs first. The three entries are then added with consecutive
            // indices, and none of them attaches a validation here.
            base.DoInit();
            NECOPOPForInput pPop = null;

                pPop = new NECOPOPForInput();
                pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.BASE_DATE);
                pPop.OrderIndex = 40;
                this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDateIntervalSummaryReport.BaseDate), pPop);

                pPop = new NECOPOPForInput();
                pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.DUE_DATE_LIMIT_DATE);
                pPop.OrderIndex = 41;
                this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDateIntervalSummaryReport.LimitDate), pPop);

                pPop = new NECOPOPForInput();
                pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.INCLUDE_OPENING_TRAN);
                pPop.OrderIndex = 42;
                this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDateIntervalSummaryReport.IncludeOpeningTransactions), pPop);
        }
    }
}
