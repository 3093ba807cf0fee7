/*
 * Registers two named entries, each paired with a NECOPOPForDAL that carries its own
 * LanguageResource, for the type handed to the base constructor.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.MRP
{
    public class MRPProcessAJMPOPS : NECOPOPS
    {
        public MRPProcessAJMPOPS()
            : base(typeof(IDOfMRPProcessAJM)) { }

        protected override void DoInit()
        {
            // Each entry pairs a key string with a new NECOPOPForDAL, so the two entries share no
            // object.
            Add("PrepareDocumentforAllTemplates", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 2237) });
            Add("PrepareRequirementPlan", new NECOPOPForDAL() { LanguageResource = new LanguageResource(16, 2240) });
        }
    }
}
