/*
 * Overrides LookupUI<StMuhDetayPOPS> to set up a StMuhDetayPOPS lookup: a caption from a
 * LanguageResource, four grid columns and one order column, all picked from NECOPOPS by key.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory 
{
    public class StMuhDetayLUUI : LookupUI<StMuhDetayPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 496);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {                
                // The four keys are yielded in this order, and the iterator repeats all four
                // NECOPOPS lookups each time the sequence is enumerated.
                yield return NECOPOPS["AccountDetailCode"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["PurchaseAccountCode"];
                yield return NECOPOPS["SalesAccountCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["AccountDetailCode"];
            }
        }
    }
}
