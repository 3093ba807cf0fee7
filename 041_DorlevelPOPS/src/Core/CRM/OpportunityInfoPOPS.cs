/*
 * Declares two input entries for IDOfOpportunityInfo, a count and a total, both labelled with
 * two-part resources starting at 42.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.CRM
{
    public class OpportunityInfoPOPS : NECOPOPS
    {
        public OpportunityInfoPOPS()
            : base(typeof(IDOfOpportunityInfo))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForInput tmpPOP;

            tmpPOP = new NECOPOPForInput();
            tmpPOP.LanguageResource = new LanguageResource(42, 190);
            Add("NumOfOpportunities", tmpPOP);

            tmpPOP = new NECOPOPForInput();
            tmpPOP.LanguageResource = new LanguageResource(42, 193);
            // Only TotalAmount is given NDSType.Amount, and NumOfOpportunities has no NDSType set
            // here.
            tmpPOP.NDSType = NDSType.Amount;
            Add("TotalAmount", tmpPOP);
        }
    }
}
