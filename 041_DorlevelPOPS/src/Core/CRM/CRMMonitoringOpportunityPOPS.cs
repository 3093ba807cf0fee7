/*
 * Composes the monitoring screen from two nested entry sets: OpportunityInfoPOPS under
 * OpportunityInfo, and CRMFirsatUIPOPS under the key CRMOpportunityScrDAL.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMMonitoringOpportunityPOPS : NECOPOPS
    {
        public CRMMonitoringOpportunityPOPS()
            : base(typeof(IDOfCRMMonitoringOpportunity))
        {
        }

        protected override void DoInit()
        {
            Add("OpportunityInfo", new OpportunityInfoPOPS());
            Add("CRMOpportunityScrDAL", new CRMFirsatUIPOPS());
        }
    }
}
