/*
 * Thin business-layer entry point for CRM synchronization. Each sync call builds a fresh
 * SyncCenter from the logon details and password and delegates to it, so nothing is kept between
 * calls. The settings check reads the user's stored synchronization parameters.
 */
using Dorlevel.Core.CRM.ExchangeIntegration;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Packages;
using System.Collections.Generic;

namespace Dorlevel.BLL.Core.CRM.ExchangeIntegration
{
    public class CRMSynchronizationBLL : NECO.DRAVEVIA
    {
        public DAL.Core.CRM.CRMSYNCLOGDAL StartSynchronization(LogonDetail logDetail, string password, bool deleteItemsFromCRM)
        {
            SyncCenter sC = new SyncCenter(logDetail, password);
            // The delete flag must be set before StartSynchronization runs, because the same
            // SyncCenter instance performs the run.
            sC.DeleteCRMItems = deleteItemsFromCRM;
            return sC.StartSynchronization();
        }

        public List<DAL.Core.CRM.UICRMSatAktDAL> GetPrivateOutlookActivities(LogonDetail logDetail, string password, string startDate, string endDate)
        {
            SyncCenter sC = new SyncCenter(logDetail, password);
            return sC.GetPrivateOutlookActivities(logDetail, startDate, endDate);
        }

        public bool IsSyncSettingsDone(short netUserID)
        {
            using (CRMSyncSettingsDM crmSyncSettings = new CRMSyncSettingsDM())
            {
                DAL.Core.CRM.CRMSYNCPRMDAL settings = crmSyncSettings.GetSettingOfUser(netUserID);
                // Settings count as done only when an object came back and its Found flag is set.
                // A returned but unfound record yields false.
                return Dorlevel.Core.RCCoreLib.Assigned(settings) && settings.Found;
            }
        }
    }
}
