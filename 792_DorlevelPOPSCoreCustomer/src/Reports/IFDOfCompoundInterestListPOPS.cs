/*
 * Declares the input parameters for the report built on IFDOfCompoundInterestList by overriding
 * DoInit from CommCustWithProjOptPOPS. DoInit runs the base initialisation first. It then
 * registers seven NECOPOPForInput entries by key, each with its own LanguageResource. Four of them
 * carry a required validation: the three date keys and MonthlyInterestRate.
 */
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Customer.Reports
{
    using UI = Dorlevel.Core.UI;

    /// <summary>
    /// Vadeye Göre Gecikmiş Tahsilatlar İçin Faiz Hesapla Raporu
    /// </summary>
    public class IFDOfCompoundInterestListPOPS : Common.CommCustWithProjOptPOPS<DAL.Core.Customer.Reports.IFDOfCompoundInterestList>
    {
        #region  Method(s)

        /// <summary>
        /// Runs base.DoInit before any Add call, so the base class finishes its own setup before
        /// the report-specific keys are registered on this instance.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // One local is reused, but a new NECOPOPForInput is created before each Add. Settings
            // made on one entry therefore never leak into the next key.
            UI.NECOPOPForInput nEcoPopForInput = null;
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 446);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraBaseDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 532);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraStartDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 533);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("TraEndDate", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 403);
            nEcoPopForInput.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation()));
            this.Add("MonthlyInterestRate", nEcoPopForInput);

            // ReportWithSummary and AcceptAsDueDates get only a label resource; no validation is
            // added to their ValidationList.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 485);
            this.Add("ReportWithSummary", nEcoPopForInput);

            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 602);
            this.Add("AcceptAsDueDates", nEcoPopForInput);

            // UseFXValues is the only entry in this report flagged IsDynamicComponent and given a
            // POPPackageRender rule for PackageMajorVersionType.pmvtLowest.
            nEcoPopForInput = new UI.NECOPOPForInput();
            nEcoPopForInput.LanguageResource = new LanguageResource(5, 603);
            nEcoPopForInput.IsDynamicComponent = true;
            nEcoPopForInput.RenderList.Add(new UI.POPRenderData(new UI.POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("UseFXValues", nEcoPopForInput);
        }

        #endregion
    }
}
