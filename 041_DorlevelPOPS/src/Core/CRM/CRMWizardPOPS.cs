/*
 * Defines one entry, Description, bound to IDOfCRMWizard through the constructor and made required
 * by a POPRequiredValidation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMWizardPOPS : NECOPOPS
    {
        public CRMWizardPOPS()
            : base(typeof(IDOfCRMWizard))
        { }

        protected override void DoInit()
        {
            NECOPOPForDAL pop = new NECOPOPForDAL
            {
                LanguageResource = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 30),
            };
            // The validation is attached to pop before Add, so the entry is registered with it
            // already in place.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("Description", pop);
        }
    }
}
