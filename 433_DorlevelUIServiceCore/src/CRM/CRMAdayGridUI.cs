/*
 * Defines the grid screen for candidate records of CRMAdayUIPOPS. GridColumns picks twelve entries
 * out of NECOPOPS by key, and the two overrides tie the grid to the CRM_CRMCANDIDATEUI business
 * object type and to a caption from the CRM resource group.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

using DMCRM = Dorlevel.Catalog.Catalogs.DM.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAdayGridUI : GridNECOUI<CRMAdayUIPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Being an iterator, this sequence is rebuilt on each enumeration, and its order
                // is exactly the yield order, so moving a line moves that entry.
                yield return NECOPOPS["SelectCustomer"];
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["SalesLevelDescription"];
                yield return NECOPOPS["SalesValues"];
                yield return NECOPOPS["Probability"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["MarketingActivityName"];
                yield return NECOPOPS["LossCauseDescription"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return DMCRM.CRM_CRMCANDIDATEUI; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1860); }//id: 1860 aday
        }
    }
}
