/*
 * Shares its business object type and caption with CRMPazAltAktUI but binds UICRMPazAltAktPOPS and
 * adds two screen actions, one for the notes grid and one for the activity, labelled by CRM
 * resources 1847 and 1846.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core.UI.Actions;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
    public class UICRMPazAltAktUI : TSNECOUI<UICRMPazAltAktPOPS>
    {
       
         public const string OPEN_MARKETING_ACTIVITY_NOTES = "OpenMarketingActivityNotesGrid";
         public const string OPEN_MARKETING_ACTIVITY = "OpenMarketingActivity";

        public override string BusinessObjectTypeName
        {
            get { return CRM_MARKETINGACTIVITYNOTESCRDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 148); }
        }


        protected override void DoPrepareActionsData(
          IBusinessControlContainer cc,
          Dictionary<string, UIActionData> list)
        {

            // The base runs first so its actions are already in the list; the indexer then sets
            // these two keys, replacing rather than throwing if the base added either ID.
            base.DoPrepareActionsData(cc, list);

            list[OPEN_MARKETING_ACTIVITY_NOTES] = new UIActionData(OPEN_MARKETING_ACTIVITY_NOTES)
            {
                Group = "",
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1847)
            };

            list[OPEN_MARKETING_ACTIVITY] = new UIActionData(OPEN_MARKETING_ACTIVITY)
            {
                Group = "",
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1846)
            };
        }
    }
}
