/*
 * Declares the input parameters for the report built on IFDOfInvoiceBasedInterestList by
 * overriding DoInit from CommCustWithProjOptPOPS. After the base initialisation it registers 24
 * NECOPOPForInput entries. Seven are required: the four transaction and due date bounds,
 * TraBaseDate, MonthlyInterestRate and FXType. Five are flagged as dynamic components with a
 * pmvtLowest package render rule: InterestRatesInConditions, GroupingOnFXType,
 * ListByInternalAccountingType, ListOnCompanyFXType and FXType. FXType is the most heavily
 * configured entry, with a code ID, a code validation and a lookup in addition to the required
 * check.
 */
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    using UI = Dorlevel.Core.UI;

    /// <summary>
    /// Faturaya Dayalı Gecikmiş Tahsilatlar İçin Faiz Hesapla Raporu
    /// </summary>
    public class IFDOfInvoiceBasedInterestListPOPS : Common.CommCustWithProjOptPOPS<DAL.Core.Customer.Reports.IFDOfInvoiceBasedInterestList>
    {
        #region  Method(s)

        /// <summary>
        /// Calls base.DoInit before adding keys, so the base class setup is in place first.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // A single local is reassigned to a new NECOPOPForInput before each Add. Validations,
            // NDSType and render rules therefore stay on the entry they were set for.
            UI.NECOPOPForInput nEcoPopForInput = null;
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraLowerDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraUpperDate", nEcoPopForInput);

            // Unlike the transaction list report, both due-date bounds here are required. They
            // share LanguageResource(5, 612).
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 612);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("DueLowerDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 612);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("DueUpperDate", nEcoPopForInput);

            // TraBaseDate is required here and uses LanguageResource(5, 552). This differs from
            // the resource the compound interest report gives the same key.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 552);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraBaseDate", nEcoPopForInput);

            // OpeningBaseDate is optional and has only a label resource.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1838);
            this.Add("OpeningBaseDate", nEcoPopForInput);

            // MonthlyInterestRate is required. Its NDSType is set explicitly to Data.NDSType.None.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 403);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            nEcoPopForInput.NDSType = Data.NDSType.None;
            this.Add("MonthlyInterestRate", nEcoPopForInput);

            // EarlyPaymentInterestRate also sets NDSType to None but, unlike MonthlyInterestRate,
            // has no required validation.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2216);
            nEcoPopForInput.NDSType = Data.NDSType.None;
            this.Add("EarlyPaymentInterestRate", nEcoPopForInput);

            // OptionForLatePay, StartInvoiceDueDay, EndInvoiceDueDay, ReportWithSummary and
            // NotAffectedByEarlyPay are plain optional entries with only a label resource.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 553);
            this.Add("OptionForLatePay", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1276);
            this.Add("StartInvoiceDueDay", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1277);
            this.Add("EndInvoiceDueDay", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 485);
            this.Add("ReportWithSummary", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1275);
            this.Add("NotAffectedByEarlyPay", nEcoPopForInput);

            // InterestRatesInConditions is the first dynamic entry. IsDynamicComponent is set and
            // a POPPackageRender(pmvtLowest) render rule is added.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1722);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("InterestRatesInConditions", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1252);
            this.Add("ExcludePayRecordsAfterBaseDate", nEcoPopForInput);

            // CorrespondingAccountsBaseDateType, AgingListingType, BasedOperation and
            // InvoiceSituation are optional and not dynamic. AgingListingType is dynamic in the
            // customer transaction list report but not here.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2172);
            this.Add("CorrespondingAccountsBaseDateType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 449);
            this.Add("AgingListingType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2378);
            this.Add("BasedOperation", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1361);
            this.Add("InvoiceSituation", nEcoPopForInput);

            // GroupingOnFXType, ListByInternalAccountingType and ListOnCompanyFXType each repeat
            // the dynamic-flag and pmvtLowest render pattern. PageBreakOnCustGrouping sits between
            // them as a plain entry.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1505);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("GroupingOnFXType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1127);
            this.Add("PageBreakOnCustGrouping", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 448);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("ListByInternalAccountingType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1612);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("ListOnCompanyFXType", nEcoPopForInput);

            // FXType gets two validations: POPRequiredValidation is added first, then
            // POPCodeIDValidation.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 320);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            // CodeID must be assigned before the next line, because POPCodeIDValidation is
            // constructed from nEcoPopForInput.CodeID. Swapping the two lines would pass the
            // property's earlier value to the validation.
            nEcoPopForInput.CodeID = Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION;
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPCodeIDValidation(nEcoPopForInput.CodeID)));
            // The lookup uses KUR_LU with column names "SIRA" and "ISIM", passed as given. FXType
            // is then also made a dynamic component with the pmvtLowest render rule.
            nEcoPopForInput.LookUps.Add(new UI.POPForLookUp(Catalog.Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("FXType", nEcoPopForInput);
        }

        #endregion
    }
}
