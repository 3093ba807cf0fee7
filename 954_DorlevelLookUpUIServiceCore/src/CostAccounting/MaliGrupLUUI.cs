/*
 * Configures the MaliGrupPOPS lookup on the LookupUI base, with a language-resource caption, code
 * and name columns, and sorting by code.
 */
using Dorlevel.Core.UI;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CostAccounting;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CostAccounting;

namespace Dorlevel.LookUpUIService.Core.CostAccounting
{
    public class MaliGrupLUUI : LookupUI<MaliGrupPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(28, 1218);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Fields are fetched from NECOPOPS by string key, so each key must match a name
                // that collection knows.
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["Name"];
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
