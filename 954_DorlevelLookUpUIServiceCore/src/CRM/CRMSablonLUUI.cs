/*
 * Overrides LookupUI<CRMSablonPOPS> to set the caption and the grid columns of a CRMSablonPOPS
 * lookup, picking each column from NECOPOPS by its key.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.LookUpUIService.Core.CRM
{
    public class CRMSablonLUUI : LookupUI<CRMSablonPOPS>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(42, 428);
        }
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // This getter is an iterator, so the NECOPOPS lookups run again on every
                // enumeration; TemplateCode is yielded before TemplateName.
                yield return NECOPOPS["TemplateCode"];
                yield return NECOPOPS["TemplateName"];
            }
        }
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["TemplateName"];
            }
        }
    }
}
