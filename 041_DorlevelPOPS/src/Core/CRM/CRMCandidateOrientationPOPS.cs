/*
 * Builds the candidate orientation screen by passing the candidate-opportunity data interface to
 * the base class, then adds one extra input to the inputs the base class sets up.
 */
using Dorlevel.Workflow;
using Dorlevel.Core.UI;
using Dorlevel.Core;


namespace Dorlevel.POPS.Core.CRM
{
    public class CRMCandidateOrientationPOPS : CRMBaseOrientationPOPS
    {
        // CandOppNewOwner is a field of the candidate screen's own input data.
        public CRMCandidateOrientationPOPS()
            : base(typeof(Dorlevel.DAL.Core.CRM.IDOfCRMCandOppOrientation))
        {
        }

        protected override void DoInit()
        {
            // The base initialisation runs first, so the new-owner input is added after the
            // inherited fields.
            base.DoInit();
            NECOPOPForInput candOppNewOwner = new NECOPOPForInput();
            candOppNewOwner.LanguageResource = new Dorlevel.Core.LanguageResource(42, 1234);
            this.Add("CandOppNewOwner", candOppNewOwner);
        }
    }
}
