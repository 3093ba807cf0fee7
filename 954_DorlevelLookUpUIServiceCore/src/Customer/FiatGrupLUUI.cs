/*
 * Overrides LookupUI<FiatGrupPOPS> to give a FiatGrupPOPS lookup its caption, two grid columns and
 * one order column, each read from NECOPOPS by key.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer
{
    public class FiatGrupLUUI : LookupUI<FiatGrupPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(5, 2059);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The yield order sets the sequence order, GroupCode then Description, and both
                // lookups run again on each enumeration.
                yield return NECOPOPS["GroupCode"];

                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["GroupCode"];
            }
        }
    }
}
