/*
 * Builds the entry set for material requirement planning by layering Add calls through a DoInit
 * override chain. The base class registers the shared keys and forwards whichever type its caller
 * supplies to NECOPOPS. Its two subclasses fix that type, call base.DoInit first, then add their
 * own date keys. One subclass adds StartDate and EndDate, the other adds ConstantStartDate.
 */
using System;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.MRP
{
    public class MaterialRequirementPlanningBasePOPS : NECOPOPS
    {
        /// <summary>
        /// Takes the type from the subclass rather than fixing it, so the same shared keys serve
        /// both subclass variants.
        /// </summary>
        public MaterialRequirementPlanningBasePOPS(Type MRPParamDALType)
            : base(MRPParamDALType)
        {
        }

        /// <summary>
        /// Registers the keys both subclasses need; each subclass override runs this body through
        /// base.DoInit before adding its own entries.
        /// </summary>
        protected override void DoInit()
        {
            Add("CheckMinimumStock", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 879) });
            Add("CheckMaterialBalance", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 880) });
            Add("CheckProductBalance", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 881) });
            Add("CheckProductOrder", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 906) });
            Add("CheckPurchaseOrder", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 907) });
            Add("CheckPurchaseRequisition", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 2097) });
            Add("SupportGenericConfigurationCode", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1156) });
            Add("DonotCheckConfigurationCodes", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1157) });
            // The start and end keys of each product order range share one resource, 908 for the
            // included range and 909 for the excluded one, so their labels come from the same
            // resource.
            Add("ProductOrderStartNumber", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 908) });
            Add("ProductOrderEndNumber", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 908) });
            Add("ProductOrderExcStartNumber", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 909) });
            Add("ProductOrderExcEndNumber", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 909) });

            Add("IsDetailed", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 903) });
            Add("SelectedCompanyList", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 903) });
        }
    }

    public class MaterialRequirementPlanningPOPS : MaterialRequirementPlanningBasePOPS
    {
        public MaterialRequirementPlanningPOPS()
            : base(typeof(IDOfMaterialRequirementPlanning))
        {
        }

        protected override void DoInit()
        {
            // Calling the base first means the shared keys are added before the date keys; an
            // override that skipped this call would register only the two date keys.
            base.DoInit();

            Add("StartDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 355) });
            Add("EndDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 356) });
        }
    }

    public class MaterialRequirementPlanningAJMPOPS : MaterialRequirementPlanningBasePOPS
    {
        public MaterialRequirementPlanningAJMPOPS()
            : base(typeof(IDOfMaterialRequirementPlanningAJM))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // Replaces the StartDate and EndDate pair with a single key that uses the same
            // resource, 355, as StartDate.
            Add("ConstantStartDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 355) });
        }
    }
}
