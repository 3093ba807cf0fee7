/*
 * Builds input-option metadata for customer debit/credit aging reports in three layers. The
 * generic base first runs the interval-aging common setup, then adds currency auto-conversion
 * options plus SMS and e-mail sending. The list and summary classes each call the base and append
 * their own print or export flags. Each entry is a NECOPOPForInput keyed by a property name of the
 * report ID type, with an explicit OrderIndex that is independent of the order of the Add calls.
 * For example, the conversion flag is added third but carries 41, ahead of the date at 42 and the
 * rate at 43.
 */
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer.Reports.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    public class IFDOfCustDebCreditAgingBasePOPS<idType> : CustomerAgingWithIntervalsCommonPOPS<idType>
        where idType : IFDOfCustDebCreditAgingBase
    {
        protected override void DoInit()
        {
            // The common interval options are registered first, and the entries below go into the
            // same collection after them. A subclass that calls base.DoInit therefore gets both
            // sets.
            base.DoInit();
            NECOPOPForInput pPop = null;
            pPop = new NECOPOPForInput();
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_AUTO_FX_DATE);
            pPop.OrderIndex = 42;
            // Both the date and the rate carry required validation; the TL conversion flag, which
            // sits just before them by index, carries none.
            pPop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));

            // The keys use nameof on IFDOfCustDebCreditAgingBase members, which idType derives
            // from, so every closed subclass shares these key strings.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingBase.AutoFXDate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_AUTO_FX_RATE);
            pPop.OrderIndex = 43;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            // NDSType.Amount tags the rate as an amount-type numeric value; the date above sets no
            // NDSType.
            pPop.NDSType = Dorlevel.Data.NDSType.Amount;
            pPop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingBase.AutoFXRate), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_AUTO_FX_TL_CONVERSION);
            // Index 41 is just below the date (42) and the rate (43), so by index the conversion
            // flag comes first of the three.
            pPop.OrderIndex = 41;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingBase.AutoTLConversion), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.AUTO_SEND_SMS);
            // SMS takes 50 and e-mail takes 31, far apart in index although they are added one
            // after the other. Across this file the indices 19, 20, 22, 28, 30, 31, 41 to 47 and
            // 50 never repeat, so a new option needs an unused number.
            pPop.OrderIndex = 50;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingBase.SendSMS), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.AUTO_SEND_MAIL);
            pPop.OrderIndex = 31;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingBase.SendEmail), pPop);
        }
    }

    /// <summary>
    /// The list variant adds seven print and layout options after the base ones, at indices 20, 22,
    /// 28, 30, 44, 45 and 46. Of these, only the branch-code option is dynamic with a package
    /// render rule.
    /// </summary>
    public class IFDOfCustDebCreditAgingListPOPS : IFDOfCustDebCreditAgingBasePOPS<IFDOfCustDebCreditAgingList>
    {
        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pPop = null;
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource(
                (int)Catalogs.Language.Core.Customer.Customer,
                (int)CUSTOMER_LANGUAGE_IDS.REPORT_PRINT_WEIGHTED_TOTAL);
            // These flags attach no validation or render data, so they keep whatever defaults
            // NECOPOPForInput has.
            pPop.OrderIndex = 20;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PrintWeightedTotal), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_PRINT_GROUP_CODE);
            pPop.OrderIndex = 22;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PrintGroupCodes), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.INSTALLMENT_CATEGORY);
            pPop.OrderIndex = 28;
            // CaharDesc is labelled with the installment-category language resource.
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.CaharDesc), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.BREAK_NEW_PAGE_ON_EACH_CUSTOMER_GROUPING);
            pPop.OrderIndex = 30;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PageBreakOnCustGrouping), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.PRINT_CUSTOMER_DETAILS);
            pPop.OrderIndex = 44;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PrintCustomerDetails), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.PRINT_BRANCH_CODE);
            pPop.OrderIndex = 45;
            // The branch-code option is the only one in this class given the dynamic flag and the
            // pmvtLowest render rule, matching the base-class options.
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PrintBranchCode), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.PRINT_INVOICE_DETAILS);
            pPop.OrderIndex = 46;
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList.PrintInvoiceDetails), pPop);

            
        }
    }

    /// <summary>
    /// The summary variant adds two dynamic, package-rendered options: the payment-day write-back
    /// at 19 and the extra fields at 47.
    /// </summary>
    public class IFDOfCustDebCreditAgingSummaryPOPS : IFDOfCustDebCreditAgingBasePOPS<IFDOfCustDebCreditAgingSummary>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pPop = null;
            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_WRITE_PAYMENT_DAY_TO_USER_DEFINED_FIELD);
            // 19 is the lowest index set anywhere in this file, below the list variant's lowest,
            // 20.
            pPop.OrderIndex = 19;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingSummary.WritePaymentDaysToUserDefinedFields), pPop);

            pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource((int)Catalogs.Language.Core.Customer.Customer, (int)CUSTOMER_LANGUAGE_IDS.REPORT_INSERT_EXTRA_FIELDS);
            pPop.OrderIndex = 47;
            pPop.IsDynamicComponent = true;
            pPop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add(nameof(DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingSummary.ExtraFieldsToUse), pPop);
        }

    }
}
