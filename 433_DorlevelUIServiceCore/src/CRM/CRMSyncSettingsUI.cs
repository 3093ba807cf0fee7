/*
 * Reads and writes a user's sync settings by passing a user id or a settings object to InvokeBll
 * against the sync settings type.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSyncSettingsUI : TSNECOUI<CRMSyncSettingsPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SYNCSETTINGSDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 2436); }
        }

        /// <summary>
        /// Returns null when the result is not a CRMSYNCPRMDAL.
        /// </summary>
        public CRMSYNCPRMDAL GetSettingOfUser(short netUserID)
        {
            object returnValue = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SYNCSETTINGSDM, "GetSettingOfUser", netUserID);

            return returnValue as CRMSYNCPRMDAL;
        }

        /// <summary>
        /// Saving and updating call distinct operations, SaveSetting and UpdateSetting, with the
        /// same argument. The caller decides which one applies.
        /// </summary>
        public void SaveSettings(CRMSYNCPRMDAL settings)
        {
            this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SYNCSETTINGSDM, "SaveSetting", settings);
        }

        public void UpdateSettings(CRMSYNCPRMDAL settings)
        {
            this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SYNCSETTINGSDM, "UpdateSetting", settings);
        }
    }
}
