/*
 * Configures a lookup over MuGrupPOPS records: a caption from a resource, three grid columns and a
 * single order column, each picked from the inherited NECOPOPS collection by string key.
 */
#region Usings
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Accounting;
using System.Collections.Generic;
using Dorlevel.POPS.Core;
#endregion

namespace Dorlevel.LookUpUIService.Core.Accounting
{
    public class MuGrupLUUI : LookupUI<MuGrupPOPS>
    {
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // The caption comes from entry 2216 of the accounting resource set rather than from a
            // literal string.
            return new Dorlevel.Core.LanguageResource(CoreResources.AccountingResx, 2216);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["GroupName"];
                yield return NECOPOPS["GroupNameinEnglish"];
                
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
