/*
 * Grid UI for marketing activity note records that lists its grid columns and adds two actions to
 * whatever actions the base class prepares. One action returns to the marketing activity and the
 * other creates a new note. The action keys are public constants, so other code can look up these
 * actions by the same strings.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMPazAltAktGridUI : InputGridNECOUI<UICRMPazAltAktPOPS>
    {
        public const string NEW_MARKETING_ACTIVITY_NOTE = "NewMarketingActivityNote";
        public const string RETURN_TO_MARKETING_ACTIVITY = "ReturnToMarketingActivity";

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["OpenRecordButton"];
                yield return NECOPOPS["MarketingActivityCode"];
                yield return NECOPOPS["MarketingActivityNoteCode"];
                yield return NECOPOPS["ActivityOwnerUserName"];
                yield return NECOPOPS["MarketingActivityNoteDescription"];
                yield return NECOPOPS["BeginDate"];
                yield return NECOPOPS["EndDate"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYNOTESCRDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 1715); }
        }

        protected override void DoPrepareActionsData(Dorlevel.Core.UI.IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            // The base entries go in first, and writing through the dictionary indexer then
            // replaces any base entry with the same key instead of throwing as Add would.
            base.DoPrepareActionsData(cc, list);
            
            list[RETURN_TO_MARKETING_ACTIVITY] = new UIActionData(RETURN_TO_MARKETING_ACTIVITY) { Group = "", Description = new LanguageResource(42, 1846) };
            list[NEW_MARKETING_ACTIVITY_NOTE] = new UIActionData(NEW_MARKETING_ACTIVITY_NOTE) { Group = "", Description = new LanguageResource(42, 1850) };
        }
    }
}
