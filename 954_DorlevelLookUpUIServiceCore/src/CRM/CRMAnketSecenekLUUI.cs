/*
 * Defines a lookup over CRMAnkSecenekPOPS records, with a caption taken from language resource
 * (42, 1143), a grid of OptionCode and Weight, and ordering by OptionCode alone.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMAnketSecenekLUUI : LookupUI<CRMAnkSecenekPOPS> {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 1143);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each enumeration of this iterator looks both columns up in NECOPOPS again, in
                // the order they are yielded.
                yield return NECOPOPS["OptionCode"];
                yield return NECOPOPS["Weight"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["OptionCode"];
            }
        }
    }
}
