/*
 * Adds the monthly-summary report options after the common customer-with-project setup. These are
 * a transaction type range, a required year, a month range, a listing type, a summary flag and a
 * filter for items with transactions. No entry here sets OrderIndex or a render rule.
 */
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports.Common;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    public class IFDOfCustomerTransactionMonthlySummaryPOPS : CommCustWithProjOptPOPS<IFDOfCustomerTransactionMonthlySummary>
    {
        protected override void DoInit()
        {
            // Runs the common setup first, so its entries are already in the collection before
            // these are added.
            base.DoInit();
            NECOPOPForInput pPop = null;

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRAN_TYPES);
            // The begin and end transaction types are separate keys that both take the TRAN_TYPES
            // label.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.BeginTraType), pPop);
            
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRAN_TYPES);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.EndTraType), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.YEAR);
            pPop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The pattern describes four consecutive digits, and MaxLength caps the input at four
            // characters. Together with the required check, this shapes the year as four digits,
            // for example 2024.
            pPop.ValidationList.Add(new POPValidationData(new POPRegularExpressionValidation(@"[0-9][0-9][0-9][0-9]")));
            pPop.MaxLength = 4;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.Year), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Catalog.Core, (int)CATALOG_LANGUAGE_IDS.BEGINMONTH);
            // Both month bounds take their label from the Catalog.Core language set with
            // BEGINMONTH, not from the Customer set.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.BeginMonth), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Catalog.Core, (int)CATALOG_LANGUAGE_IDS.BEGINMONTH);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.EndMonth), pPop); 

            pPop = new NECOPOPForInput();
            // No language resource is assigned, so the label depends on what NECOPOPForInput
            // provides by default; the same holds for the last entry.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.AgingListingType), pPop);
           
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_WITH_SUMMARY);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.ReportWithSummary), pPop);

            pPop = new NECOPOPForInput();
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustomerTransactionMonthlySummary.ListInventoryThatOnlyHaveTransaction), pPop);
        }
    }
}
