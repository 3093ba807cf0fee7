/*
 * Supplies a LookupUI over OzelKod2POPS with a caption from a fixed language resource pair, plus
 * the NECOPOPS entries for its grid and order columns.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class Customer_Special_Code2LUUI : LookupUI<OzelKod2POPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(1, 2992);
        }
 
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Looked up by string key on each enumeration; SpecialCode leads here and is also
                // the only GridOrderColumns entry.
                yield return NECOPOPS["SpecialCode"];
                yield return NECOPOPS["SpecialCodeExplanation"];
                yield return NECOPOPS["AccountCode"];
                yield return NECOPOPS["ReferenceCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["SpecialCode"];
            }
        }
    }
}
