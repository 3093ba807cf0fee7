/*
 * Declares the input parameters for the report built on IFDOfCustomerTransactionSummary by
 * overriding DoInit from CommCustWithProjOptPOPS. After the base initialisation it registers six
 * NECOPOPForInput entries. Only the two transaction-date bounds are required, and none of the
 * entries is marked dynamic.
 */
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    using UI = Dorlevel.Core.UI;

    /// <summary>
    /// Cari İşlem Özeti İçin Faiz Hesapla Raporu
    /// </summary>
    public class IFDOfCustomerTransactionSummaryPOPS : Common.CommCustWithProjOptPOPS<DAL.Core.Customer.Reports.IFDOfCustomerTransactionSummary>
    {
        #region  Method(s)

        /// <summary>
        /// Base initialisation runs first. Each key then gets a newly created NECOPOPForInput
        /// before this.Add, so no settings are shared between entries.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            UI.NECOPOPForInput nEcoPopForInput = null;
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            // TraLowerDate and TraUpperDate both use LanguageResource(5, 484), and each carries
            // its own POPRequiredValidation.
            this.Add("TraLowerDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 484);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraUpperDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 461);
            this.Add("BeginTraType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 461);
            this.Add("EndTraType", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 485);
            this.Add("ReportWithSummary", nEcoPopForInput);

            // ListInventoryThatOnlyHaveTransaction is added with no LanguageResource or
            // validation.
            nEcoPopForInput = new UI.NECOPOPForInput();
            this.Add("ListInventoryThatOnlyHaveTransaction", nEcoPopForInput);
        }

        #endregion

    }
}
