/*
 * Defines a lookup over MaliAnaGPOPS records whose grid shows MainCode and MainName, sorted by
 * MainCode, with its caption drawn from a language resource.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using System.Collections.Generic;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CostAccounting;

namespace Dorlevel.LookUpUIService.Core.CostAccounting
{
    public class MaliAnaGLUUI : LookupUI<MaliAnaGPOPS>
    {
        public override LanguageResource GetCaption()
        {
            // The caption is identified by a pair of numbers rather than a literal string.
            return new LanguageResource(1, 1807);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["MainCode"];
                yield return NECOPOPS["MainName"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["MainCode"];
            }
        }
    }
}
