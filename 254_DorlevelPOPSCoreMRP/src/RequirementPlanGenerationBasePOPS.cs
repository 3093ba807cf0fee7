/*
 * Builds the entry set for requirement plan generation with the same layering as the planning
 * classes. The base class adds the shared keys and passes its caller's type to NECOPOPS. Each
 * subclass supplies its own type, runs base.DoInit, then adds either StartDate and EndDate or the
 * single ConstantStartDate.
 */
using System;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.MRP
{
    public class RequirementPlanGenerationBasePOPS : NECOPOPS
    {
        /// <summary>
        /// The subclass picks the type, so both variants share this one list of keys.
        /// </summary>
        public RequirementPlanGenerationBasePOPS(Type MRPParamDALType)
            : base(MRPParamDALType)
        { }

        protected override void DoInit()
        {
            #region Özel opsler
            Add("PlanningType", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1593) });
            Add("BaseDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 314) });
            Add("ProductType", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 2238) });
            Add("DateBeforeStart", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1092) });
            // The start and end order number keys share resource 318, so both draw their label
            // from the same resource.
            Add("StartOrderNo", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 318) });
            Add("EndOrderNo", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 318) });
            Add("SeperateByOrder", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 999) });

            Add("RevisionField", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1030) });
            Add("OrderType", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 2239) });
            Add("OnlyConfirmedOrders", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 1733) });


            #endregion
        }
    }

    public class RequirementPlanGenerationPOPS : RequirementPlanGenerationBasePOPS
    {
        public RequirementPlanGenerationPOPS()
            : base(typeof(IDOfRequirementPlanGeneration))
        {
        }

        protected override void DoInit()
        {
            // Runs first so the shared keys are in place before StartDate and EndDate are added.
            base.DoInit();

            Add("StartDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 355) });
            Add("EndDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 356) });
        }
    }

    public class RequirementPlanGenerationAJMPOPS : RequirementPlanGenerationBasePOPS
    {
        public RequirementPlanGenerationAJMPOPS()
            : base(typeof(IDOfRequirementPlanGenerationAJM))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // Reuses resource 355, the one StartDate uses in the sibling class, in place of a date
            // range.
            Add("ConstantStartDate", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 355) });
        }
    }
}
