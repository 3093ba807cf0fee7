/*
 * Builds the filter form shared by the CPN reports. After the inherited TSFilterPOPS setup, it
 * creates twelve NECOPOPForInput entries and registers each under its own key. Each entry gets a
 * language resource and an OrderIndex from 1 to 12, which matches the order in which entries are
 * added. Some entries also get a length limit, a required-value validation, a package-based
 * renderer with dynamic-component marking, or a multi-select lookup. A subclass that overrides
 * DoInit must call this version first for these keys to exist.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.Common
{
    /// <summary>
    /// idType is constrained to CPNFilterInputData or a subclass and is handed on to TSFilterPOPS.
    /// </summary>
    public class CPNFilterInputDataPOPS<idType> : Dorlevel.POPS.Core.Common.TSFilterPOPS<idType> where idType : CPNFilterInputData
    {
        protected override void DoInit()
        {
            base.DoInit();

            // One local is reused, but each block assigns a fresh instance before setting
            // anything, so no settings carry over from one entry to the next.
            NECOPOPForInput pop = null;

            #region CPNNumberLowerBound
            pop = new NECOPOPForInput();
            // The lower and upper number bounds share resource pair (9, 636) and the same
            // MaxLength of 15. The due date bounds likewise share (9, 637).
            pop.LanguageResource = new LanguageResource(9, 636);
            pop.OrderIndex = 1;
            pop.MaxLength = 15;
            this.Add("CPNNumberLowerBound", pop);
            #endregion

            #region CPNNumberUpperBound
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 636);
            pop.OrderIndex = 2;
            pop.MaxLength = 15;
            this.Add("CPNNumberUpperBound", pop);
            #endregion

            #region DueDateLowerBound
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 637);
            pop.OrderIndex = 3;
            // Only the two due date bounds get a POPRequiredValidation here; the CPN number bounds
            // have no validation.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DueDateLowerBound", pop);
            #endregion

            #region DueDateUpperBound
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 637);
            pop.OrderIndex = 4;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("DueDateUpperBound", pop);
            #endregion

            #region State
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 697);
            pop.OrderIndex = 5;
            this.Add("State", pop);
            #endregion

            #region Order
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 683);
            pop.OrderIndex = 6;
            this.Add("Order", pop);
            #endregion

            #region ReportCode
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 557);
            pop.OrderIndex = 7;
            // ReportCode has a MaxLength of 1, the tightest limit in this method.
            pop.MaxLength = 1;
            this.Add("ReportCode", pop);
            #endregion

            #region IncludeBranches
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 1234);
            pop.OrderIndex = 8;
            // IncludeBranches, GroupingOnProjectCode and ProjectCode are the only entries here
            // marked dynamic. Each also gets a POPPackageRender at pmvtLowest.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("IncludeBranches", pop);

            #endregion

            #region PrintBankInfo
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(9, 1056);
            pop.OrderIndex = 9;
            this.Add("PrintBankInfo", pop);
            #endregion

            #region PrintRemainderAmount
            pop = new NECOPOPForInput();
            pop.OrderIndex = 10;
            // This is the only two-argument resource in this method whose first number is 7; all
            // the others start with 9.
            pop.LanguageResource = new LanguageResource(7, 1078);
            this.Add("PrintRemainderAmount", pop);
            #endregion

            #region GroupingOnProjectCode 
            pop = new NECOPOPForInput();
            // GroupingOnProjectCode and ProjectCode use the single-argument LanguageResource
            // constructor.
            pop.LanguageResource = new LanguageResource(2143);
            pop.OrderIndex = 11;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("GroupingOnProjectCode", pop);
            #endregion

            #region ProjectCode
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(1851);
            pop.OrderIndex = 12;
            // The lookup uses the ACC_PROJECT_CODE catalog paired with "PROJE_KODU". With multiple
            // selection enabled, the MaxLength of 15 still applies to this input.
            pop.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "PROJE_KODU"));
            pop.ShowLookUpAsMultipleSelection = true;
            pop.MaxLength = 15;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("ProjectCode", pop);
            #endregion
        }
    }
}
