/*
 * Configures the inputs of the debit/credit balance list report after the common
 * customer-with-project setup. It adds transaction date bounds, due-date bounds, a transaction
 * type range and three print or filter flags. Each pair of bounds is registered as two keys that
 * share one label. Only the sub-code printing flag is dynamic with a package render rule.
 */
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports.Common;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    public class IFDOfDebitCreditBalanceListPOPS : CommCustWithProjOptPOPS<IFDOfDebitCreditBalanceList>
    {
        protected override void DoInit()
        {
            // The common options are registered first; the entries below add to that set.
            base.DoInit();
            NECOPOPForInput pPop = null;
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRANSACTION_LOWER_DATE);
            // Both transaction date bounds carry required validation, while the due-date bounds
            // below carry none.
            pPop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.TraLowerDate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRANSACTION_LOWER_DATE);
            pPop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.TraUpperDate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.DUE_DATE_LOWER_LIMIT);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.DueLowerDate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.DUE_DATE_LOWER_LIMIT);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.DueUpperDate), pPop);


            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRAN_TYPES);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.BeginTraType), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.TRAN_TYPES);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.EndTraType), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.INCLUDE_ZERO_BALANCED);
            // The zero-balance flag and the last-date flag below have no validation or render
            // data.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.IncludeZeroBalanced), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_PRINT_LAST_INVOICE_OR_PAY_DATE);
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.PrintLastInvoiceOrPayDate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_PRINT_CUST_SUB_CODES);
            // The sub-code flag is the only entry in this class marked dynamic with a pmvtLowest
            // render rule.
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfDebitCreditBalanceList.PrintWithCustomerSubCodes), pPop);
		}
    }
}
