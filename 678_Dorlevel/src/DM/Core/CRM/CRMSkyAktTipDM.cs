/*
 * Looks up complaint activity types by primary key, either to test that a code exists or to read
 * its description.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMSkyAktTipDM : ReportingGroupDM<CRMSkyAktTipDAL>
    {
        public bool ControlActivityType(string ActivityType)
        {
            CRMSkyAktTipDAL exists = fillByPKValues(new object[] { ActivityType });
            // A code counts as existing when the key lookup returns a non-empty record.
            return !exists.IsEmpty;
        }

        public string GetActivityTypeDescription(string ActivityCode)
        {
            ReportingGroupDAL thisItem = fillByPKValues(new object[] { ActivityCode });
            return thisItem.Description;
        }
    }
}
