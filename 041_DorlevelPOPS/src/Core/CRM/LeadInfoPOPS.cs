/*
 * Registers the single input field TotalCandidate for the IDOfLeadInfo view, which
 * CRMMonitoringLeadPOPS nests under LeadInfo.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class LeadInfoPOPS : NECOPOPS
    {
        public LeadInfoPOPS()
            : base(typeof(IDOfLeadInfo))
        { }
        protected override void DoInit()
        {
            Add("TotalCandidate", new NECOPOPForInput { LanguageResource = new Dorlevel.Core.LanguageResource(42, 233) });
        }
    }
}
