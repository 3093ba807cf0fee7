/*
 * Defines one shared lookup configuration for template records and two concrete lookups that reuse
 * it unchanged. The abstract generic class fixes the caption, four grid columns and the sort
 * column, while each subclass only chooses the record type, so a change to the base changes both
 * lookups.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Common;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.Common
{
    /// <summary>
    /// The type argument must derive from TblBelgeSablonBasePOPS; it names the record type.
    /// </summary>
    public abstract class TblBelgeSablonBaseLUUI<gtDAL> : LookupUI<gtDAL> where gtDAL : TblBelgeSablonBasePOPS
    {
        public override LanguageResource GetCaption()
        {
            // Unlike the other lookups here, this caption uses the single-argument
            // LanguageResource constructor with no form type.
            return new LanguageResource(4512);
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["TemplateID"];
                yield return NECOPOPS["TemplateDescription"];
                yield return NECOPOPS["DocumentType"];
                yield return NECOPOPS["DocumentTypeDescription"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["TemplateID"];
            }
        }
    }

    public class TblBelgeSablonLUUI : TblBelgeSablonBaseLUUI<POPS.Core.Common.TblBelgeSablonPOPS>
    {
    }

    public class BelgeSablonLUUI : TblBelgeSablonBaseLUUI<POPS.Core.Common.BelgeSablonPOPS>
    {
    }
}
