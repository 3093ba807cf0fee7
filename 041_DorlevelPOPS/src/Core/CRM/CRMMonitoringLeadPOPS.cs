/*
 * Builds a composite set for the IDOfCRMMonitoringLead view whose two entries are whole nested
 * sets: LeadInfoPOPS under LeadInfo and CRMAdayUIPOPS under CRMLeadScrDAL.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMMonitoringLeadPOPS : NECOPOPS
    {
        public CRMMonitoringLeadPOPS() : base(typeof(IDOfCRMMonitoringLead)) { }
        protected override void DoInit()
        {
            Add("LeadInfo", new LeadInfoPOPS());
            Add("CRMLeadScrDAL", new CRMAdayUIPOPS());
        }
    }
}
