/*
 * Defines a CRM candidate selection grid that picks its columns by key from the NECOPOPS
 * collection and binds the grid to a catalog business object type and a localised caption.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAdayCariSecGridUI : GridNECOUI<CRMAdayCariSecUIPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            // Because this is an iterator, each enumeration looks NECOPOPS up afresh, one entry
            // per yield, and the columns come out in exactly this order.
            get
            {
                yield return this.NECOPOPS["SelectLeadRecord"];
                yield return this.NECOPOPS["Description"];
                yield return this.NECOPOPS["CustomerName"];
                yield return this.NECOPOPS["SalesLevelDescription"];
                yield return this.NECOPOPS["SalesValues"];
                yield return this.NECOPOPS["Probability"];
                yield return this.NECOPOPS["STATUSASSTRING"];
                yield return this.NECOPOPS["UserName"];
                yield return this.NECOPOPS["MarketingActivityName"];
                yield return this.NECOPOPS["LossCauseDescription"];
            }
        }

        public override string BusinessObjectTypeName {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCANDIDATEUI;
            }
        }

        public override Dorlevel.Core.LanguageResource Caption {
            get
            {
                // Each read builds a new LanguageResource from two enum values cast to int.
                return new Dorlevel.Core.LanguageResource((int)Dorlevel.Core.CBelge.Gnl_Aday,
                    (int)Dorlevel.Core.CLanguageItem.gr_MenuItem_Candidate);
            }
        }
    }
}
