/*
 * Defines the lookup for CRMSatAktLUPOPS records, with a localized caption, five grid columns
 * picked from NECOPOPS by name, and a sort on SalesActivityCode only.
 */
namespace Dorlevel.LookUpUIService.Core.CRM
{
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.BLL.Core.CRM;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using Dorlevel.Core.UI;

    public class CRMSalesActivityLUUI : LookupUI<CRMSatAktLUPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1265);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // Each name must match a property known to NECOPOPS, and it is looked up only when the
            // sequence is enumerated, not when the property is read.
            get
            {
                yield return NECOPOPS["SalesActivityCode"];
                yield return NECOPOPS["SalesActivityName"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["InternalSalesActivityMadeToType"];
                yield return NECOPOPS["SalesActivityType"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SalesActivityCode"];
            }
        }
    }
}
