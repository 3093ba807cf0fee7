/*
 * Defines an input grid over CRMCariAdayFirsatPOPS, tied to the CRM_CUSTOMERCANDOPPUI business
 * object type rather than the candidate type used by the other candidate screens. GridColumns
 * names seventeen entries from NECOPOPS by key and yields them in a fixed order. The caption comes
 * from the CRM resource group.
 */
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.Catalog;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;

using DMCRM = Dorlevel.Catalog.Catalogs.DM.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMCariAdayFirsatGridUI : InputGridNECOUI<CRMCariAdayFirsatPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return DMCRM.CRM_CUSTOMERCANDOPPUI; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 355); }//id: 355 Cari Aday Firsat
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The sequence is rebuilt on each enumeration and keeps this order: SelectRecord,
                // DoSaleActivity and ChangeRecord come first, then the record data, and the two
                // date entries come last.
                yield return NECOPOPS["SelectRecord"];
                yield return NECOPOPS["DoSaleActivity"];
                yield return NECOPOPS["ChangeRecord"];
                yield return NECOPOPS["RECORDTYPEASSTRING"];
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["LeadOppDesc"];
                yield return NECOPOPS["SALESLEVELCODEDESC"];
                yield return NECOPOPS["SalesValue"];
                yield return NECOPOPS["Probability"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["CrmUserCode"];
                yield return NECOPOPS["CrmUserName"];
                yield return NECOPOPS["MarketingActivityCode"];
                yield return NECOPOPS["MarketingActivityName"];
                yield return NECOPOPS["CAUSEOFLOSSCODEDESC"];
                yield return NECOPOPS["EstimatedClosingDate"];
                yield return NECOPOPS["CloseDate"];
            }
        }
    }
}
