/*
 * Builds the filter form for the IFDOfLegalCPNList report on top of TSFilterPOPS. It registers
 * five NECOPOPForInput entries: required lower and upper print dates, two plain inputs, and one
 * dynamic, package-rendered entry. Unlike CPNFilterInputDataPOPS, no OrderIndex or MaxLength is
 * set on any of them.
 */
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes.Reports
{
    public class IFDOfLegalCPNListPOPS : TSFilterPOPS<IFDOfLegalCPNList>
    {

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForInput pop = null;

            #region PrintDateLowerBound
            pop = new NECOPOPForInput();
            // Both print date bounds share resource pair (7, 759), and both carry a
            // POPRequiredValidation.
            pop.LanguageResource = new LanguageResource(7, 759);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("PrintDateLowerBound", pop);
            #endregion

            #region PrintDateUpperBound
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(7, 759);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("PrintDateUpperBound", pop);
            #endregion

            #region PrintingType
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(7, 1033);
            this.Add("PrintingType", pop);
            #endregion

            #region PrintingOpening
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(7, 754);
            this.Add("PrintingOpening", pop);
            #endregion
            
            #region LookForChartOfAccounts
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(7, 757);
            // LookForChartOfAccounts is the only entry here marked dynamic and given a
            // POPPackageRender at pmvtLowest.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(Packages.PackageMajorVersionType.pmvtLowest)));
            this.Add("LookForChartOfAccounts", pop);
            #endregion
        }
    }
}
