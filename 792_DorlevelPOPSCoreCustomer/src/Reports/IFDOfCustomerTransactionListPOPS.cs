/*
 * Declares the input parameters for the report built on IFDOfCustomerTransactionList by overriding
 * DoInit from CommCustWithProjOptPOPS. After the base initialisation, DoInit registers 23
 * NECOPOPForInput entries by key. Only TraLowerDate and TraUpperDate get a required validation.
 * Five entries are flagged as dynamic components with a pmvtLowest package render rule:
 * AgingListingType, PrintAccountDetail, PrintWithCustomerSubCodes, SendSMS and SendEmail. Every
 * other entry carries at most a label resource.
 */
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    using UI = Dorlevel.Core.UI;

    /// <summary>
    /// Cari İşlemler Listesi İçin Faiz Hesapla Raporu
    /// </summary>
    public class IFDOfCustomerTransactionListPOPS : Common.CommCustWithProjOptPOPS<DAL.Core.Customer.Reports.IFDOfCustomerTransactionList>
    {
        #region  Method(s)

        /// <summary>
        /// Calls base.DoInit first so the base setup is complete before these keys are added. Every
        /// entry below is a fresh NECOPOPForInput configured and then passed to this.Add under its
        /// key.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // The variable is reassigned to a new instance before each Add. No entry shares state
            // with the previous one, even though the same local name is used throughout.
            UI.NECOPOPForInput nEcoPopForInput = null;
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            // The lower and upper transaction dates form the only required pair. Both use the same
            // LanguageResource(5, 484), so they share one label resource.
            this.Add("TraLowerDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraUpperDate", nEcoPopForInput);

            // The due-date bounds reuse one resource, LanguageResource(5, 612), for both ends.
            // Unlike the transaction dates, they have no required validation.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 612);
            this.Add("DueLowerDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 612);
            this.Add("DueUpperDate", nEcoPopForInput);

            // BeginTraType and EndTraType likewise share LanguageResource(5, 461) and are
            // optional.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 461);
            this.Add("BeginTraType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 461);
            this.Add("EndTraType", nEcoPopForInput);

            // AgingListingType is the first dynamic entry. IsDynamicComponent is set to true and a
            // POPRenderData wrapping POPPackageRender(pmvtLowest) is appended to its RenderList.
            // The same three-step pattern repeats for each later dynamic key.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 449);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("AgingListingType", nEcoPopForInput);

            // IncludeWithoutTraBetweenDateInterval, TraDesc and the print options that follow are
            // plain entries: a label resource and nothing else.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1310);
            this.Add("IncludeWithoutTraBetweenDateInterval", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1285);
            this.Add("TraDesc", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 519);
            this.Add("PrintInvoiceDetail", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2280);
            this.Add("PrintReportCode2", nEcoPopForInput);

            // PrintInvoiceDetailSameRow is registered without a LanguageResource, validation or
            // render rule.
            nEcoPopForInput = new UI.NECOPOPForInput();
            this.Add("PrintInvoiceDetailSameRow", nEcoPopForInput);

            // PrintAccountDetail gets the same dynamic flag and pmvtLowest render rule as
            // AgingListingType.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1954);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("PrintAccountDetail", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 522);
            this.Add("PrintInvoiceDesc", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1957);
            this.Add("PrintOnlyGrossAmount", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2341);
            this.Add("PrintQuantity2", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 520);
            this.Add("PrintPNoteOrCheck", nEcoPopForInput);

            // PrintWithCustomerSubCodes is the third dynamic entry, set up the same way.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1515);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("PrintWithCustomerSubCodes", nEcoPopForInput);       

            // ListInventoryThatOnlyHaveTransaction, like PrintInvoiceDetailSameRow, is added with
            // no LanguageResource or other settings.
            nEcoPopForInput = new UI.NECOPOPForInput();
            this.Add("ListInventoryThatOnlyHaveTransaction", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 521);
            this.Add("GroupingOnDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1127);
            this.Add("PageBreakOnCustGrouping", nEcoPopForInput);

            // SendSMS and SendEmail close the list. Both are dynamic components with the
            // pmvtLowest package render rule.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 2256);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("SendSMS", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 1319);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("SendEmail", nEcoPopForInput);
        }

        #endregion
    }
}
