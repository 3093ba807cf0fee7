/*
 * Composes the IDOfCRMMonitoringActivity field set from two nested sets. ActivityInfo holds an
 * ActivityInfoPOPS and CRMActDAL holds a UICRMonitoringAktPOPS, both newly created in DoInit.
 */
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.Core;
namespace Dorlevel.POPS.Core.CRM
{
    public class CRMMonitoringActivityPOPS : NECOPOPS
    {
        public CRMMonitoringActivityPOPS() :
            base(typeof(Dorlevel.DAL.Core.CRM.IDOfCRMMonitoringActivity)) { }

        protected override void DoInit()
        {
            Add("ActivityInfo", new ActivityInfoPOPS());
            Add("CRMActDAL", new UICRMonitoringAktPOPS());
        }
    }
}
