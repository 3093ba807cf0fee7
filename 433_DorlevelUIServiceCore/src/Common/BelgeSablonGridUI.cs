/*
 * Describes a template-picking grid whose columns are three named page properties and whose
 * business object is the document template data object.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.UIService.Core.Common
{
    public class BelgeSablonGridUI : InputGridNECOUI<UIBelgeSablonPOPS>
    {
        #region public overrides
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // This is an iterator, so the lookups run each time the sequence is enumerated,
                // and the yield order is the column order.
                yield return ((NECOPOPS)NECOPOPS)["SelectTemplate"];
                yield return ((NECOPOPS)NECOPOPS)["TemplateCode"];
                yield return ((NECOPOPS)NECOPOPS)["TemplateName"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Common.UIDOC_TEMPLATE_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(4515); //Belge Şablonu
            }
        }
        #endregion
    }
}
